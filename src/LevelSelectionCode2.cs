/*
 * Shows exactly one of ten level objects according to the integer saved under the PlayerPrefs key
 * "2Level", checking the key again on every frame. For a value N from 1 to 10, Update activates
 * LevN, deactivates the other nine and sets the global AudioListener volume to 1. Any other value,
 * including the 0 that GetInt returns when the key is absent, changes nothing, so the objects keep
 * whatever active state they already had. Start does no setup, so the first Update sets the
 * initial state.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelSelectionCode2 : MonoBehaviour
{
    /// <summary>
    /// Lev1 to Lev10 must all be assigned, because every matching branch touches all ten. A single
    /// missing reference raises an error on each frame that the key is in range.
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
        // The key is read anew in each of the ten checks. Since nothing in between writes it, at
        // most one branch matches per frame. Example: with "2Level" set to 4, only the fourth
        // check passes, leaving Lev4 active and the rest hidden.
        if (PlayerPrefs.GetInt("2Level") == 1)
        {
            // Volume is forced back to 1 on every frame the key is in range, which overrides any
            // other code that lowers AudioListener.volume in the meantime.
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
        // Same pattern for the value 2; each branch differs only in which LevN receives true.
        if (PlayerPrefs.GetInt("2Level") == 2)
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
        if (PlayerPrefs.GetInt("2Level") == 3)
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
        if (PlayerPrefs.GetInt("2Level") == 4)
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
        if (PlayerPrefs.GetInt("2Level") == 5)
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
        // Every branch rewrites all ten states on each frame. An object activated by other code
        // while the key holds a value from 1 to 10 is therefore hidden again on the next frame.
        if (PlayerPrefs.GetInt("2Level") == 6)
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
        if (PlayerPrefs.GetInt("2Level") == 7)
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
        if (PlayerPrefs.GetInt("2Level") == 8)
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
        if (PlayerPrefs.GetInt("2Level") == 9)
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
        // The upper end of the range: values above 10 match no branch and leave the last shown
        // object in place.
        if (PlayerPrefs.GetInt("2Level") == 10)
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
