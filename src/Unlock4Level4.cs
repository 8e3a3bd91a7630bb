/*
 * Stores 1 under PlayerPrefs key "4Lock5" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class Unlock4Level4 : MonoBehaviour
{

    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("4Lock5", 1);
        }
    }
}
