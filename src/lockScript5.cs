/*
 * Hides objects Lock2 through Lock10 as their PlayerPrefs flags, "5Lock2" through "5Lock10", reach
 * 1, checking all nine on every frame. No line here sets an object active, so hiding is one-way
 * for the life of these objects.
 */
using UnityEngine;

public class lockScript5 : MonoBehaviour {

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

        // Each test is separate, so several flags at 1 hide several objects in the same frame; any
        // value other than 1 leaves the object as it is.
        if (PlayerPrefs.GetInt("5Lock2") == 1)
        {
           Lock2.SetActive(false);
        }

        if (PlayerPrefs.GetInt("5Lock3") == 1)
        {
            Lock3.SetActive(false);
        }

        if (PlayerPrefs.GetInt("5Lock4") == 1)
        {
            Lock4.SetActive(false);
        }

        if (PlayerPrefs.GetInt("5Lock5") == 1)
        {
            Lock5.SetActive(false);
        }

        if (PlayerPrefs.GetInt("5Lock6") == 1)
        {
            Lock6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("5Lock7") == 1)
        {
            Lock7.SetActive(false);
        }

        if (PlayerPrefs.GetInt("5Lock8") == 1)
        {
            Lock8.SetActive(false);
        }

        if (PlayerPrefs.GetInt("5Lock9") == 1)
        {
            Lock9.SetActive(false);
        }

        if (PlayerPrefs.GetInt("5Lock10") == 1)
        {
            Lock10.SetActive(false);
        }
    }
}
