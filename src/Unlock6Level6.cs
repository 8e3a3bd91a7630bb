/*
 * Stores 1 under PlayerPrefs key "6Lock7" when a "Player"-tagged collider enters.
 */
using UnityEngine;

public class Unlock6Level6 : MonoBehaviour
{

    void OnTriggerEnter(Collider Col)
    {
        if (Col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("6Lock7", 1);
        }
    }
}
