/*
 * Stores 1 under PlayerPrefs key "4Lock8" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class Unlock4Level7 : MonoBehaviour
{

    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("4Lock8", 1);
        }
    }
}
