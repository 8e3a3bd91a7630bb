/*
 * Stores 1 under PlayerPrefs key "Lock10" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class UnlockLevel9 : MonoBehaviour
{
    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("Lock10", 1);
        }
    }
}
