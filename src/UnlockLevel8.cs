/*
 * Stores 1 under PlayerPrefs key "Lock9" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class UnlockLevel8 : MonoBehaviour
{
    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("Lock9", 1);
        }
    }
}
