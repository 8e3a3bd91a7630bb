/*
 * Stores 1 under PlayerPrefs key "6Lock5" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class Unlock6Level4 : MonoBehaviour
{

    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("6Lock5", 1);
        }
    }
}
