/*
 * Stores 1 under PlayerPrefs key "Lock5" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class UnlockLevel4 : MonoBehaviour
{

    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("Lock5", 1);
        }
    }
}
