/*
 * Stores 1 under PlayerPrefs key "Lock8" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class UnlockLevel7 : MonoBehaviour
{
    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("Lock8", 1);
        }
    }
}
