/*
 * Keeps the level objects in step with the choice that LevelCode3 stores under the PlayerPrefs key
 * "3Level". On each frame, a value N from 1 to 10 makes LevN the only active object among Lev1 to
 * Lev10 and sets AudioListener.volume to 1. After LevelCode3.Start writes 0, and before any of its
 * LeN methods runs, no branch matches here. Any value outside 1 to 10 leaves every object as it
 * was.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelSelectionCode3 : MonoBehaviour
{
    /// <summary>
    /// Each field answers to one stored value: Lev1 to 1 and Lev10 to 10. All ten are needed
    /// because every branch sets each of them.
    /// </summary>
    public GameObject Lev1;
    public GameObject Lev2;
    public GameObject Lev3;
    public GameObject Lev4;
    public GameObject Lev5;
    public GameObject Lev6;
    public GameObject Lev7;
    public GameObject Lev8;
    public GameObject Lev9;
    public GameObject Lev10;




    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Polling in Update means that a value written by LevelCode3's Le1 to Le10 takes effect on
        // the next frame, without any direct call between the two classes. Example: Le7 writes 7,
        // and the next Update activates Lev7 and deactivates the other nine.
        if (PlayerPrefs.GetInt("3Level") == 1)
        {
            // Set on every frame while the key is in range, so a lower volume set elsewhere lasts
            // at most until the next frame.
            AudioListener.volume = 1;
            Lev1.gameObject.SetActive(true);
            Lev2.gameObject.SetActive(false);
            Lev3.gameObject.SetActive(false);
            Lev4.gameObject.SetActive(false);
            Lev5.gameObject.SetActive(false);
            Lev6.gameObject.SetActive(false);
            Lev7.gameObject.SetActive(false);
            Lev8.gameObject.SetActive(false);
            Lev9.gameObject.SetActive(false);
            Lev10.gameObject.SetActive(false);




        }
        // The checks are separate ifs rather than else-if. Only one of them can pass, because no
        // branch writes the key.
        if (PlayerPrefs.GetInt("3Level") == 2)
        {
            AudioListener.volume = 1;
            Lev1.gameObject.SetActive(false);
            Lev2.gameObject.SetActive(true);
            Lev3.gameObject.SetActive(false);
            Lev4.gameObject.SetActive(false);
            Lev5.gameObject.SetActive(false);
            Lev6.gameObject.SetActive(false);
            Lev7.gameObject.SetActive(false);
            Lev8.gameObject.SetActive(false);
            Lev9.gameObject.SetActive(false);
            Lev10.gameObject.SetActive(false);




        }
        if (PlayerPrefs.GetInt("3Level") == 3)
        {
            AudioListener.volume = 1;
            Lev1.gameObject.SetActive(false);
            Lev2.gameObject.SetActive(false);
            Lev3.gameObject.SetActive(true);
            Lev4.gameObject.SetActive(false);
            Lev5.gameObject.SetActive(false);
            Lev6.gameObject.SetActive(false);
            Lev7.gameObject.SetActive(false);
            Lev8.gameObject.SetActive(false);
            Lev9.gameObject.SetActive(false);
            Lev10.gameObject.SetActive(false);




        }
        if (PlayerPrefs.GetInt("3Level") == 4)
        {
            AudioListener.volume = 1;
            Lev1.gameObject.SetActive(false);
            Lev2.gameObject.SetActive(false);
            Lev3.gameObject.SetActive(false);
            Lev4.gameObject.SetActive(true);
            Lev5.gameObject.SetActive(false);
            Lev6.gameObject.SetActive(false);
            Lev7.gameObject.SetActive(false);
            Lev8.gameObject.SetActive(false);
            Lev9.gameObject.SetActive(false);
            Lev10.gameObject.SetActive(false);




        }
        if (PlayerPrefs.GetInt("3Level") == 5)
        {
            AudioListener.volume = 1;
            Lev1.gameObject.SetActive(false);
            Lev2.gameObject.SetActive(false);
            Lev3.gameObject.SetActive(false);
            Lev4.gameObject.SetActive(false);
            Lev5.gameObject.SetActive(true);
            Lev6.gameObject.SetActive(false);
            Lev7.gameObject.SetActive(false);
            Lev8.gameObject.SetActive(false);
            Lev9.gameObject.SetActive(false);
            Lev10.gameObject.SetActive(false);




        }
        // Deactivating the nine others on each frame also hides any of them that other code turns
        // on while this value stays stored.
        if (PlayerPrefs.GetInt("3Level") == 6)
        {
            AudioListener.volume = 1;
            Lev1.gameObject.SetActive(false);
            Lev2.gameObject.SetActive(false);
            Lev3.gameObject.SetActive(false);
            Lev4.gameObject.SetActive(false);
            Lev5.gameObject.SetActive(false);
            Lev6.gameObject.SetActive(true);
            Lev7.gameObject.SetActive(false);
            Lev8.gameObject.SetActive(false);
            Lev9.gameObject.SetActive(false);
            Lev10.gameObject.SetActive(false);



        }
        if (PlayerPrefs.GetInt("3Level") == 7)
        {
            AudioListener.volume = 1;
            Lev1.gameObject.SetActive(false);
            Lev2.gameObject.SetActive(false);
            Lev3.gameObject.SetActive(false);
            Lev4.gameObject.SetActive(false);
            Lev5.gameObject.SetActive(false);
            Lev6.gameObject.SetActive(false);
            Lev7.gameObject.SetActive(true);
            Lev8.gameObject.SetActive(false);
            Lev9.gameObject.SetActive(false);
            Lev10.gameObject.SetActive(false);




        }
        if (PlayerPrefs.GetInt("3Level") == 8)
        {
            AudioListener.volume = 1;
            Lev1.gameObject.SetActive(false);
            Lev2.gameObject.SetActive(false);
            Lev3.gameObject.SetActive(false);
            Lev4.gameObject.SetActive(false);
            Lev5.gameObject.SetActive(false);
            Lev6.gameObject.SetActive(false);
            Lev7.gameObject.SetActive(false);
            Lev8.gameObject.SetActive(true);
            Lev9.gameObject.SetActive(false);
            Lev10.gameObject.SetActive(false);




        }
        if (PlayerPrefs.GetInt("3Level") == 9)
        {
            AudioListener.volume = 1;
            Lev1.gameObject.SetActive(false);
            Lev2.gameObject.SetActive(false);
            Lev3.gameObject.SetActive(false);
            Lev4.gameObject.SetActive(false);
            Lev5.gameObject.SetActive(false);
            Lev6.gameObject.SetActive(false);
            Lev7.gameObject.SetActive(false);
            Lev8.gameObject.SetActive(false);
            Lev9.gameObject.SetActive(true);
            Lev10.gameObject.SetActive(false);



        }
        // The highest value handled here. LevelCode3 writes at most 10, and any larger value
        // matches nothing.
        if (PlayerPrefs.GetInt("3Level") == 10)
        {
            AudioListener.volume = 1;
            Lev1.gameObject.SetActive(false);
            Lev2.gameObject.SetActive(false);
            Lev3.gameObject.SetActive(false);
            Lev4.gameObject.SetActive(false);
            Lev5.gameObject.SetActive(false);
            Lev6.gameObject.SetActive(false);
            Lev7.gameObject.SetActive(false);
            Lev8.gameObject.SetActive(false);
            Lev9.gameObject.SetActive(false);
            Lev10.gameObject.SetActive(true);



        }



    }
}
