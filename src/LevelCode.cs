/*
 * Level-select screen. Each LevelN button hides Pannel and the native banner and shows
 * LoadingPannel, and three seconds later LeN saves N under the Level preference, activates LN and
 * hides the loading panel. Start writes 0 to that preference, so levelSelectionCode's per-frame
 * check matches no level until one of the LeN methods runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelCode : MonoBehaviour {
	public GameObject LoadingPannel;
	public GameObject L1,L2,L3,L4,L5,L6,L7,L8,L9,L10;
	public GameObject Pannel;
	public static bool OnlyOnce1;
	// Use this for initialization
	void Start () {
		PlayerPrefs.SetInt ("Level", 0);
		OnlyOnce1 = true;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Runs only through Invoke("Le1", 3f), which finds it by name as a string. Renaming it stops
	/// Level1 from finishing the load, and there is no compile error to warn you.
	/// </summary>
	void Le1()
	{
		PlayerPrefs.SetInt ("Level", 1);
		L1.SetActive (true);
		LoadingPannel.SetActive (false);
	}
	void Le2()
	{
		PlayerPrefs.SetInt ("Level", 2);
		L2.SetActive (true);
		LoadingPannel.SetActive (false);
	}
	void Le3()
	{
		PlayerPrefs.SetInt ("Level", 3);
		L3.SetActive (true);
		LoadingPannel.SetActive (false);
	}
	void Le4()
	{
		PlayerPrefs.SetInt ("Level", 4);
		L4.SetActive (true);
		LoadingPannel.SetActive (false);
	}
	void Le5()
	{
		PlayerPrefs.SetInt ("Level", 5);
		L5.SetActive (true);
		LoadingPannel.SetActive (false);
	}
	void Le6()
	{
		PlayerPrefs.SetInt ("Level", 6);
		L6.SetActive (true);
		LoadingPannel.SetActive (false);
	}
	void Le7()
	{
		PlayerPrefs.SetInt ("Level", 7);
		L7.SetActive (true);
		LoadingPannel.SetActive (false);
	}
	void Le8()
	{
		PlayerPrefs.SetInt ("Level", 8);
		L8.SetActive (true);
		LoadingPannel.SetActive (false);
	}
	void Le9()
	{
		PlayerPrefs.SetInt ("Level", 9);
		L9.SetActive (true);
		LoadingPannel.SetActive (false);
	}
	void Le10()
	{
		PlayerPrefs.SetInt ("Level", 10);
		L10.SetActive (true);
		LoadingPannel.SetActive (false);
	}
	public void Level1()
	{
		admob.Admob.Instance ().removeNativeBanner ("Medium");
		// LoadingPannel stays visible until the matching LeN hides it.
		LoadingPannel.SetActive (true);
		print ("level1");
		// The three-second delay counts scaled game time, so it does not elapse while
		// Time.timeScale is 0.
		Invoke("Le1",3f);
		
		// If two LevelN methods run within three seconds, both LeN calls fire and both level
		// objects end up active. Level then keeps the number of the one that fired last.
		Pannel.SetActive (false);
	}
	public void Level2()
	{
		print ("level2");
		admob.Admob.Instance ().removeNativeBanner ("Medium");
		LoadingPannel.SetActive (true);
		Invoke("Le2",3f);
		
		Pannel.SetActive (false);
	}
	public void Level3()
	{
		admob.Admob.Instance ().removeNativeBanner ("Medium");
		LoadingPannel.SetActive (true);
		Invoke("Le3",3f);
		
		Pannel.SetActive (false);
	}
	public void Level4()
	{
		admob.Admob.Instance ().removeNativeBanner ("Medium");
		LoadingPannel.SetActive (true);
		Invoke("Le4",3f);
		Pannel.SetActive (false);
	}
	public void Level5()
	{
		admob.Admob.Instance ().removeNativeBanner ("Medium");
		LoadingPannel.SetActive (true);
		Invoke("Le5",3f);
		
		Pannel.SetActive (false);
	}
	public void Level6()
	{
		admob.Admob.Instance ().removeNativeBanner ("Medium");
		LoadingPannel.SetActive (true);
		Invoke("Le6",3f);
		
		Pannel.SetActive (false);
	}
	public void Level7()
	{
		admob.Admob.Instance ().removeNativeBanner ("Medium");
		LoadingPannel.SetActive (true);
		Invoke("Le7",3f);
		
		Pannel.SetActive (false);
	}
	public void Level8()
	{
		admob.Admob.Instance ().removeNativeBanner ("Medium");
		LoadingPannel.SetActive (true);
		Invoke("Le8",3f);
		
		Pannel.SetActive (false);
	}
	public void Level9()
	{
		admob.Admob.Instance ().removeNativeBanner ("Medium");
		LoadingPannel.SetActive (true);
		Invoke("Le9",3f);
		
		Pannel.SetActive (false);
	}
	public void Level10()
	{
		admob.Admob.Instance ().removeNativeBanner ("Medium");
		LoadingPannel.SetActive (true);
		Invoke("Le10",3f);
		
		Pannel.SetActive (false);
	}
	public void Back()
	{
		
		// Shows a 580 by 280 native ad before returning to the Loading scene. The LevelN methods
		// remove it by the same "Medium" name.
		admob.Admob.Instance ().showNativeBannerRelative (new admob.AdSize (580, 280), admob.AdPosition.TOP_CENTER, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "Medium");
		Application.LoadLevel ("Loading");
	}
}
