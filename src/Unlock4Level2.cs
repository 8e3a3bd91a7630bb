/*
 * Stores 1 under PlayerPrefs key "4Lock3" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class Unlock4Level2 : MonoBehaviour
{

    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("4Lock3", 1);
        }
    }
}
