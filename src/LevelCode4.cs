/*
 * Runs level selection for the PlayerPrefs key "4Level". A public LevelN call first removes the
 * native banner tagged "Medium" through the admob plugin. It then shows LoadingPannel, hides
 * Pannel and schedules LeN three seconds later. LeN stores N under "4Level", activates the Nth
 * level object and hides LoadingPannel. Start writes 0 to the key when the component starts. Back
 * undoes the ad step by showing the "Medium" banner again, then loads the "Loading" scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class LevelCode4 : MonoBehaviour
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
    /// Static and shared across scene loads. Each LevelCode class declares its own OnlyOnce1, so
    /// setting this one leaves the others untouched.
    /// </summary>
    public static bool OnlyOnce1 = false;

    void Start()
    {
        // Replaces whatever value an earlier visit left under "4Level" with 0, so no level counts
        // as chosen until an LeN method runs.
        PlayerPrefs.SetInt("4Level", 0);
        OnlyOnce1 = true;
    }




    void Update()
    {

    }
    /// <summary>
    /// Called by name through Invoke("Le1", 3.0f) in Level1. Le2 to Le10 follow the same pattern,
    /// each with its own N and LN.
    /// </summary>
    void Le1()
    {

        PlayerPrefs.SetInt("4Level", 1);
        L1.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le2()
    {
        PlayerPrefs.SetInt("4Level", 2);
        L2.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le3()
    {
        PlayerPrefs.SetInt("4Level", 3);
        L3.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le4()
    {
        PlayerPrefs.SetInt("4Level", 4);
        L4.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le5()
    {
        PlayerPrefs.SetInt("4Level", 5);
        L5.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le6()
    {
        PlayerPrefs.SetInt("4Level", 6);
        L6.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le7()
    {
        PlayerPrefs.SetInt("4Level", 7);
        L7.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le8()
    {
        PlayerPrefs.SetInt("4Level", 8);
        L8.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le9()
    {
        PlayerPrefs.SetInt("4Level", 9);
        L9.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le10()
    {
        PlayerPrefs.SetInt("4Level", 10);
        L10.SetActive(true);
        LoadingPannel.SetActive(false);
    }

    /// <summary>
    /// The banner is removed by its tag "Medium", the same tag Back passes when showing it, so the
    /// two strings must be kept identical.
    /// </summary>
    public void Level1()
	{
		admob.Admob.Instance().removeNativeBanner("Medium" );
        LoadingPannel.SetActive(true);
        // Invoke resolves "Le1" by name at run time; renaming the method without this string stops
        // the level from ever appearing.
        Invoke("Le1", 3.0f);
        Pannel.SetActive(false);


    }
    public void Level2()
    {
		admob.Admob.Instance().removeNativeBanner("Medium" );
        LoadingPannel.SetActive(true);
        Invoke("Le2", 3.0f);
        Pannel.SetActive(false);
    }
    public void Level3()
    {
		admob.Admob.Instance().removeNativeBanner("Medium" );
        LoadingPannel.SetActive(true);
        Invoke("Le3", 3.0f);
        Pannel.SetActive(false);

    }
    
    public void Level4()
    {
		admob.Admob.Instance().removeNativeBanner("Medium" );
        LoadingPannel.SetActive(true);
        Invoke("Le4", 3.0f);
        Pannel.SetActive(false);
    }
    public void Level5()
    {
		admob.Admob.Instance().removeNativeBanner("Medium" );
        LoadingPannel.SetActive(true);
        Invoke("Le5", 3.0f);
        Pannel.SetActive(false);
    }
    public void Level6()
    {
		admob.Admob.Instance().removeNativeBanner("Medium" );
        LoadingPannel.SetActive(true);
        Invoke("Le6", 3.0f);
        Pannel.SetActive(false);

    }
    public void Level7()
    {
		admob.Admob.Instance().removeNativeBanner("Medium" );
        LoadingPannel.SetActive(true);
        Invoke("Le7", 3.0f);
        Pannel.SetActive(false);

    }
    public void Level8()
    {
		admob.Admob.Instance().removeNativeBanner("Medium" );
        LoadingPannel.SetActive(true);
        Invoke("Le8", 3.0f);
        Pannel.SetActive(false);

    }
    public void Level9()
    {
		admob.Admob.Instance().removeNativeBanner("Medium" );
        LoadingPannel.SetActive(true);
        Invoke("Le9", 3.0f);
        Pannel.SetActive(false);

    }
    public void Level10()
    {
		admob.Admob.Instance().removeNativeBanner("Medium" );
        LoadingPannel.SetActive(true);
        Invoke("Le10", 3.0f);
        Pannel.SetActive(false);

    }
    public void Back()
    {
        // Requests a native banner of size 580 by 280 at the top centre, tagged "Medium" so that
        // any LevelN method can remove it later.
        admob.Admob.Instance().showNativeBannerRelative( new admob.AdSize (580 , 280 ) , admob.AdPosition.TOP_CENTER , 0 , "ca-app-pub-0000000000000000/0000000000" , "Medium"  );

        // Loads the scene by its name, "Loading", which has to match a scene in the build.
        Application.LoadLevel("Loading");




    }






}
