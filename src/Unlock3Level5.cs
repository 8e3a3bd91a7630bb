/*
 * Stores 1 under PlayerPrefs key "3Lock6" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class Unlock3Level5 : MonoBehaviour
{

    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("3Lock6", 1);
        }
    }
}
