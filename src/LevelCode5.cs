/*
 * Handles the level choice saved under the PlayerPrefs key "5Level". Each public LevelN removes
 * the admob native banner tagged "Medium", shows LoadingPannel, hides Pannel and queues the
 * private LeN to run after 3 seconds. When LeN runs, it saves N under "5Level", activates object
 * LN and hides LoadingPannel. Start first resets the key to 0. Back shows the "Medium" banner
 * again before switching to the "Loading" scene, so the banner is visible outside this picker and
 * removed inside it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class LevelCode5 : MonoBehaviour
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
    /// Static, so one value is shared by every LevelCode5 and kept across scene loads; Start sets
    /// it to true.
    /// </summary>
    public static bool OnlyOnce1 = false;

    void Start()
    {
        // Resets the stored choice so a value left over from an earlier session or visit is not
        // read as the current level.
        PlayerPrefs.SetInt("5Level", 0);
        OnlyOnce1 = true;
    }




    void Update()
    {

    }
    /// <summary>
    /// Only Level1 reaches this, by name through Invoke. It writes 1 first and then swaps the
    /// loading panel for L1; the other LeN methods do the same with their own number.
    /// </summary>
    void Le1()
    {

        PlayerPrefs.SetInt("5Level", 1);
        L1.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le2()
    {
        PlayerPrefs.SetInt("5Level", 2);
        L2.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le3()
    {
        PlayerPrefs.SetInt("5Level", 3);
        L3.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le4()
    {
        PlayerPrefs.SetInt("5Level", 4);
        L4.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le5()
    {
        PlayerPrefs.SetInt("5Level", 5);
        L5.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le6()
    {
        PlayerPrefs.SetInt("5Level", 6);
        L6.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le7()
    {
        PlayerPrefs.SetInt("5Level", 7);
        L7.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le8()
    {
        PlayerPrefs.SetInt("5Level", 8);
        L8.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le9()
    {
        PlayerPrefs.SetInt("5Level", 9);
        L9.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le10()
    {
        PlayerPrefs.SetInt("5Level", 10);
        L10.SetActive(true);
        LoadingPannel.SetActive(false);
    }

    public void Level1()
    {
		// The "Medium" tag here has to match the one Back uses in showNativeBannerRelative, or the
		// banner shown there is not the one removed.
		admob.Admob.Instance().removeNativeBanner("Medium" );
        LoadingPannel.SetActive(true);
        // The string must match a method name on this component, because Invoke finds the method
        // at run time; the 3.0f delay is in seconds.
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
        // Shows a 580 by 280 native banner anchored at the top centre, tagged "Medium" so the
        // LevelN methods can remove it later.
        admob.Admob.Instance().showNativeBannerRelative( new admob.AdSize (580 , 280 ) , admob.AdPosition.TOP_CENTER , 0 , "ca-app-pub-0000000000000000/0000000000" , "Medium"  );

        // Switches to the scene named "Loading"; that name must exist among the scenes in the
        // build.
        Application.LoadLevel("Loading");

    }






}
