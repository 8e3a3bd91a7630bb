/*
 * Stores 1 under PlayerPrefs key "4Lock4" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class Unlock4Level3 : MonoBehaviour
{

    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("4Lock4", 1);
        }
    }
}
