/*
 * On every frame, reads nine PlayerPrefs flags, "6Lock2" to "6Lock10", and deactivates the object
 * with the same suffix when its flag equals 1. Objects are only ever switched off here, never back
 * on, so an object stays hidden even if its flag is later reset.
 */
using UnityEngine;

public class LockScript6 : MonoBehaviour {

    public GameObject Lock2;
    public GameObject Lock3;
    public GameObject Lock4;
    public GameObject Lock5;
    public GameObject Lock6;
    public GameObject Lock7;
    public GameObject Lock8;
    public GameObject Lock9;
    public GameObject Lock10;

    // Update is called once per frame
    void Update () {

        // An unsaved key reads as 0 and fails this test, so the object keeps its scene state. Only
        // the exact value 1 hides it; 2 or -1 do not.
        if (PlayerPrefs.GetInt("6Lock2") == 1)
        {
           Lock2.SetActive(false);
        }

        if (PlayerPrefs.GetInt("6Lock3") == 1)
        {
            Lock3.SetActive(false);
        }

        if (PlayerPrefs.GetInt("6Lock4") == 1)
        {
            Lock4.SetActive(false);
        }

        if (PlayerPrefs.GetInt("6Lock5") == 1)
        {
            Lock5.SetActive(false);
        }

        if (PlayerPrefs.GetInt("6Lock6") == 1)
        {
            Lock6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("6Lock7") == 1)
        {
            Lock7.SetActive(false);
        }

        if (PlayerPrefs.GetInt("6Lock8") == 1)
        {
            Lock8.SetActive(false);
        }

        if (PlayerPrefs.GetInt("6Lock9") == 1)
        {
            Lock9.SetActive(false);
        }

        if (PlayerPrefs.GetInt("6Lock10") == 1)
        {
            Lock10.SetActive(false);
        }
    }
}
