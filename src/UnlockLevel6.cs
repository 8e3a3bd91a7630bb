/*
 * Stores 1 under PlayerPrefs key "Lock7" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class UnlockLevel6 : MonoBehaviour
{
    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("Lock7", 1);
        }
    }
}
