/*
 * Stores 1 under PlayerPrefs key "2Lock4" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class Unlock2Level3 : MonoBehaviour
{

    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("2Lock4", 1);
        }
    }
}
