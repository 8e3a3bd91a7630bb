/*
 * Stores 1 under PlayerPrefs key "5Lock3" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class Unlock5Level2 : MonoBehaviour
{

    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("5Lock3", 1);
        }
    }
}
