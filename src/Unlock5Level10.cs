/*
 * Stores 1 under PlayerPrefs key "5Lock" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class Unlock5Level10 : MonoBehaviour
{
    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("5Lock", 1);
        }
    }
}
