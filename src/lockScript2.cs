/*
 * Checks nine PlayerPrefs flags, "2Lock2" to "2Lock10", every frame and deactivates Lock2 to
 * Lock10 one by one as each flag reads 1. Nothing here reactivates an object, so once hidden it
 * stays hidden even if its flag is cleared.
 */
using UnityEngine;

public class lockScript2 : MonoBehaviour {

    /// <summary>
    /// Nine Inspector objects; each is only dereferenced when its own flag equals 1, so an
    /// unassigned field matters only once that flag is set.
    /// </summary>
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

        // A missing key returns 0, so the object keeps its scene state until exactly 1 is saved.
        if (PlayerPrefs.GetInt("2Lock2") == 1)
        {
           Lock2.SetActive(false);
        }

        if (PlayerPrefs.GetInt("2Lock3") == 1)
        {
            Lock3.SetActive(false);
        }

        if (PlayerPrefs.GetInt("2Lock4") == 1)
        {
            Lock4.SetActive(false);
        }

        if (PlayerPrefs.GetInt("2Lock5") == 1)
        {
            Lock5.SetActive(false);
        }

        if (PlayerPrefs.GetInt("2Lock6") == 1)
        {
            Lock6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("2Lock7") == 1)
        {
            Lock7.SetActive(false);
        }

        if (PlayerPrefs.GetInt("2Lock8") == 1)
        {
            Lock8.SetActive(false);
        }

        if (PlayerPrefs.GetInt("2Lock9") == 1)
        {
            Lock9.SetActive(false);
        }

        if (PlayerPrefs.GetInt("2Lock10") == 1)
        {
            Lock10.SetActive(false);
        }
    }
}
