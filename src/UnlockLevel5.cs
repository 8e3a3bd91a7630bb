/*
 * Stores 1 under PlayerPrefs key "Lock6" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class UnlockLevel5 : MonoBehaviour
{
    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("Lock6", 1);
        }
    }
}
