/*
 * Stores 1 under PlayerPrefs key "Lock2" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class UnlockLevel1 : MonoBehaviour
{

    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("Lock2", 1);
        }
    }
}
