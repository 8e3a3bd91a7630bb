/*
 * Stores 1 under PlayerPrefs key "4Lock6" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class Unlock4Level5 : MonoBehaviour
{

    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("4Lock6", 1);
        }
    }
}
