/*
 * Stores 1 under PlayerPrefs key "6Lock9" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class Unlock6Level8 : MonoBehaviour
{

    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("6Lock9", 1);
        }
    }
}
