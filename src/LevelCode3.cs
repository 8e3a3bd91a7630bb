/*
 * Drives a ten-level picker. Each public LevelN method shows LoadingPannel, hides Pannel and
 * schedules the private LeN to run three seconds later. LeN then stores N under the PlayerPrefs
 * key "3Level", activates the Nth level object and hides LoadingPannel again. Start resets that
 * key to 0, so a reader of "3Level" such as LevelSelectionCode3 sees no level chosen until some
 * LeN has run. Back leaves for the scene named "Loading".
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class LevelCode3 : MonoBehaviour
{
    public GameObject LoadingPannel;


    public GameObject L1;
    public GameObject L2;
    public GameObject L3;
    public GameObject L4;
    public GameObject L5;
    public GameObject L6;
    public GameObject L7;
    public GameObject L8;
    public GameObject L9;
    public GameObject L10;
    public GameObject Pannel;
    /// <summary>
    /// Static, so one value is shared by every LevelCode3 instance and outlives scene loads; Start
    /// sets it to true.
    /// </summary>
    public static bool OnlyOnce1 = false;

    void Start()
    {
        // Overwrites any earlier saved choice with 0, which matches none of the values 1 to 10
        // that LevelSelectionCode3 acts on.
        PlayerPrefs.SetInt("3Level", 0);
        OnlyOnce1 = true;
    }




    void Update()
    {

    }
    /// <summary>
    /// Reached by name through Invoke in Level1 after its 3-second delay; the stored value 1 is
    /// what makes LevelSelectionCode3 activate its Lev1.
    /// </summary>
    void Le1()
    {

        PlayerPrefs.SetInt("3Level", 1);
        L1.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le2()
    {
        PlayerPrefs.SetInt("3Level", 2);
        L2.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le3()
    {
        PlayerPrefs.SetInt("3Level", 3);
        L3.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le4()
    {
        PlayerPrefs.SetInt("3Level", 4);
        L4.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le5()
    {
        PlayerPrefs.SetInt("3Level", 5);
        L5.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le6()
    {
        PlayerPrefs.SetInt("3Level", 6);
        L6.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le7()
    {
        PlayerPrefs.SetInt("3Level", 7);
        L7.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le8()
    {
        PlayerPrefs.SetInt("3Level", 8);
        L8.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le9()
    {
        PlayerPrefs.SetInt("3Level", 9);
        L9.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le10()
    {
        PlayerPrefs.SetInt("3Level", 10);
        L10.SetActive(true);
        LoadingPannel.SetActive(false);
    }

    /// <summary>
    /// Invoke looks Le1 up by its name at run time, so renaming Le1 without changing this string
    /// means the level is never shown. For the 3.0 seconds in between, LoadingPannel stays visible.
    /// </summary>
    public void Level1()
    {
        LoadingPannel.SetActive(true);
        Invoke("Le1", 3.0f);
        Pannel.SetActive(false);


    }
    public void Level2()
    {
        LoadingPannel.SetActive(true);
        Invoke("Le2", 3.0f);
        Pannel.SetActive(false);
    }
    public void Level3()
    {
        LoadingPannel.SetActive(true);
        Invoke("Le3", 3.0f);
        Pannel.SetActive(false);

    }
    
    public void Level4()
    {
        LoadingPannel.SetActive(true);
        Invoke("Le4", 3.0f);
        Pannel.SetActive(false);
    }
    public void Level5()
    {
        LoadingPannel.SetActive(true);
        Invoke("Le5", 3.0f);
        Pannel.SetActive(false);
    }
    public void Level6()
    {
        LoadingPannel.SetActive(true);
        Invoke("Le6", 3.0f);
        Pannel.SetActive(false);

    }
    public void Level7()
    {
        LoadingPannel.SetActive(true);
        Invoke("Le7", 3.0f);
        Pannel.SetActive(false);

    }
    public void Level8()
    {
        LoadingPannel.SetActive(true);
        Invoke("Le8", 3.0f);
        Pannel.SetActive(false);

    }
    public void Level9()
    {
        LoadingPannel.SetActive(true);
        Invoke("Le9", 3.0f);
        Pannel.SetActive(false);

    }
    public void Level10()
    {
        LoadingPannel.SetActive(true);
        Invoke("Le10", 3.0f);
        Pannel.SetActive(false);

    }
    /// <summary>
    /// Loads the scene by its name, "Loading", which has to match a scene included in the build.
    /// </summary>
    public void Back()
    {
        Application.LoadLevel("Loading");




    }






}
