/*
 * Stores 1 under PlayerPrefs key "5Lock6" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class Unlock5Level5 : MonoBehaviour
{

    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("5Lock6", 1);
        }
    }
}
