/*
 * Deactivates objects Lock2 to Lock10 on any frame where the matching PlayerPrefs flag, "3Lock2"
 * to "3Lock10", equals 1. The checks are independent, so any mix of flags can be set, and the code
 * has no path that turns an object back on.
 */
using UnityEngine;

public class lockScript3 : MonoBehaviour {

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

        // Polling every frame means a flag saved during the scene takes effect on the next frame.
        // An absent key reads as 0 and leaves Lock2 unchanged.
        if (PlayerPrefs.GetInt("3Lock2") == 1)
        {
           Lock2.SetActive(false);
        }

        if (PlayerPrefs.GetInt("3Lock3") == 1)
        {
            Lock3.SetActive(false);
        }

        if (PlayerPrefs.GetInt("3Lock4") == 1)
        {
            Lock4.SetActive(false);
        }

        if (PlayerPrefs.GetInt("3Lock5") == 1)
        {
            Lock5.SetActive(false);
        }

        if (PlayerPrefs.GetInt("3Lock6") == 1)
        {
            Lock6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("3Lock7") == 1)
        {
            Lock7.SetActive(false);
        }

        if (PlayerPrefs.GetInt("3Lock8") == 1)
        {
            Lock8.SetActive(false);
        }

        if (PlayerPrefs.GetInt("3Lock9") == 1)
        {
            Lock9.SetActive(false);
        }

        if (PlayerPrefs.GetInt("3Lock10") == 1)
        {
            Lock10.SetActive(false);
        }
    }
}
