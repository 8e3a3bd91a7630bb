/*
 * Each frame tests the nine flags "4Lock2" to "4Lock10" and turns off the object of the same
 * number when its flag is exactly 1. Objects are only ever hidden here, so clearing a flag later
 * does not bring its object back.
 */
using UnityEngine;

public class lockScript4 : MonoBehaviour {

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

        // With "4Lock2" at 1, Lock2 is hidden; at 0, the default for an unsaved key, it stays as
        // placed in the scene.
        if (PlayerPrefs.GetInt("4Lock2") == 1)
        {
           Lock2.SetActive(false);
        }

        if (PlayerPrefs.GetInt("4Lock3") == 1)
        {
            Lock3.SetActive(false);
        }

        if (PlayerPrefs.GetInt("4Lock4") == 1)
        {
            Lock4.SetActive(false);
        }

        if (PlayerPrefs.GetInt("4Lock5") == 1)
        {
            Lock5.SetActive(false);
        }

        if (PlayerPrefs.GetInt("4Lock6") == 1)
        {
            Lock6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("4Lock7") == 1)
        {
            Lock7.SetActive(false);
        }

        if (PlayerPrefs.GetInt("4Lock8") == 1)
        {
            Lock8.SetActive(false);
        }

        if (PlayerPrefs.GetInt("4Lock9") == 1)
        {
            Lock9.SetActive(false);
        }

        if (PlayerPrefs.GetInt("4Lock10") == 1)
        {
            Lock10.SetActive(false);
        }
    }
}
