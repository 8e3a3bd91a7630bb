/*
 * Stores 1 under PlayerPrefs key "4Lock2" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class Unlock4Level1 : MonoBehaviour
{

    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("4Lock2", 1);
        }
    }
}
