/*
 * Stores 1 under PlayerPrefs key "Lock4" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class UnlockLevel3 : MonoBehaviour
{
    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("Lock4", 1);
        }
    }
}
