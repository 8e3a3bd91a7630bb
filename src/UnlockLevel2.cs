/*
 * Stores 1 under PlayerPrefs key "Lock3" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class UnlockLevel2 : MonoBehaviour
{

    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("Lock3", 1);
        }
    }
}
