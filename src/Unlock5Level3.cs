/*
 * Stores 1 under PlayerPrefs key "5Lock4" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class Unlock5Level3 : MonoBehaviour
{

    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("5Lock4", 1);
        }
    }
}
