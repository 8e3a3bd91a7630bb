/*
 * Lets the player pick one of ten levels and records the pick under the PlayerPrefs key "6Level".
 * A public LevelN call removes the admob native banner tagged "Medium", swaps Pannel for
 * LoadingPannel, and uses Invoke to run the private LeN three seconds later. LeN writes N, turns
 * on LN and turns off LoadingPannel. Start resets the key to 0 beforehand. Back puts the "Medium"
 * banner back on screen and then loads the "Loading" scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class LevelCode6 : MonoBehaviour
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
    /// Static, so it is shared by all LevelCode6 instances and persists across scene changes. Start
    /// sets it to true each time the component starts.
    /// </summary>
    public static bool OnlyOnce1 = false;

    void Start()
    {
        // Clears any earlier choice to 0, a value outside the 1 to 10 range that the LeN methods
        // write.
        PlayerPrefs.SetInt("6Level", 0);
        OnlyOnce1 = true;
    }




    void Update()
    {

    }
    /// <summary>
    /// Invoked by name from Level1 after 3 seconds. It saves 1 and shows L1, and hiding
    /// LoadingPannel ends the wait that Level1 started.
    /// </summary>
    void Le1()
    {

        PlayerPrefs.SetInt("6Level", 1);
        L1.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le2()
    {
        PlayerPrefs.SetInt("6Level", 2);
        L2.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le3()
    {
        PlayerPrefs.SetInt("6Level", 3);
        L3.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le4()
    {
        PlayerPrefs.SetInt("6Level", 4);
        L4.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le5()
    {
        PlayerPrefs.SetInt("6Level", 5);
        L5.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le6()
    {
        PlayerPrefs.SetInt("6Level", 6);
        L6.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le7()
    {
        PlayerPrefs.SetInt("6Level", 7);
        L7.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le8()
    {
        PlayerPrefs.SetInt("6Level", 8);
        L8.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le9()
    {
        PlayerPrefs.SetInt("6Level", 9);
        L9.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    void Le10()
    {
        PlayerPrefs.SetInt("6Level", 10);
        L10.SetActive(true);
        LoadingPannel.SetActive(false);
    }

    public void Level1()
	{
		// Uses the same "Medium" tag that Back passes when showing the banner; the two must stay
		// the same string.
		admob.Admob.Instance().removeNativeBanner("Medium" );
        LoadingPannel.SetActive(true);
        // Invoke finds "Le1" by name when the delay expires, so renaming the method without
        // updating this string leaves the loading panel up and no level shown.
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
        // Shows a native banner of size 580 by 280 at the top centre, tagged "Medium" so the
        // LevelN methods can remove it.
        admob.Admob.Instance().showNativeBannerRelative( new admob.AdSize (580 , 280 ) , admob.AdPosition.TOP_CENTER , 0 , "ca-app-pub-0000000000000000/0000000000" , "Medium"  );

        // Loads the scene by the name "Loading", which has to be one of the scenes in the build.
        Application.LoadLevel("Loading");





    }






}
