/*
 * Drives a level-select menu. Each public LevelN method removes the "Medium" native banner, shows
 * LoadingPannel, hides Pannel and schedules LeN three seconds later. LeN stores N under the
 * PlayerPrefs key "2Level", activates the matching L object and hides LoadingPannel. Back shows
 * the native banner again and loads the scene named "Loading". Start resets "2Level" to 0 and sets
 * the static OnlyOnce1.
 */
using UnityEngine;

public class LevelCode2 : MonoBehaviour {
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
	/// Because this is static, one value is shared by every LevelCode2 instance and kept across
	/// scene loads. Start sets it to true each time a LevelCode2 starts.
	/// </summary>
	public static bool OnlyOnce1;

	void Start () {
		// "2Level" reads 0 from scene start until an LeN call runs, so any read during the
		// three-second loading delay still sees 0. For example, when Level4 is clicked, three
		// seconds later "2Level" becomes 4 and L4 is active.
		PlayerPrefs.SetInt ("2Level",0);
		OnlyOnce1 = true;

	}
	
	void Update () {
	
	}
	void Le1() {
		PlayerPrefs.SetInt ("2Level",1);
		L1.SetActive (true);
		LoadingPannel.SetActive (false);
	}
	void Le2() {
		PlayerPrefs.SetInt ("2Level",2);
		L2.SetActive (true);
		LoadingPannel.SetActive (false);
	}
	void Le3() {
		PlayerPrefs.SetInt ("2Level",3);
		L3.SetActive (true);
		LoadingPannel.SetActive (false);
	}
	void Le4() {
		PlayerPrefs.SetInt ("2Level",4);
		L4.SetActive (true);
		LoadingPannel.SetActive (false);
	}
	void Le5() {
		PlayerPrefs.SetInt ("2Level",5);
		L5.SetActive (true);
		LoadingPannel.SetActive (false);
	}
	void Le6() {
		PlayerPrefs.SetInt ("2Level",6);
		L6.SetActive (true);
		LoadingPannel.SetActive (false);
	}
	void Le7() {
		PlayerPrefs.SetInt ("2Level",7);
		L7.SetActive (true);
		LoadingPannel.SetActive (false);
	}
	void Le8() {
		PlayerPrefs.SetInt ("2Level",8);
		L8.SetActive (true);
		LoadingPannel.SetActive (false);
	}
	void Le9() {
		PlayerPrefs.SetInt ("2Level",9);
		L9.SetActive (true);
		LoadingPannel.SetActive (false);
	}
	void Le10() {
		PlayerPrefs.SetInt ("2Level",10);
		L10.SetActive (true);
		LoadingPannel.SetActive (false);
	}
		
	public void Level1() {
		admob.Admob.Instance ().removeNativeBanner ("Medium");

		LoadingPannel.SetActive (true);
		// Invoke finds Le1 by this string, so each LevelN/LeN pair must keep its names and numbers
		// matched. A mismatch activates the wrong L object or none at all.
		Invoke ("Le1", 3.0f);
		Pannel.SetActive (false);
	}
	public void Level2() {
		admob.Admob.Instance ().removeNativeBanner ("Medium");

		LoadingPannel.SetActive (true);
		Invoke ("Le2", 3.0f);
		Pannel.SetActive (false);
	}
	public void Level3() {
		admob.Admob.Instance ().removeNativeBanner ("Medium");

		LoadingPannel.SetActive (true);
		Invoke ("Le3", 3.0f);
		Pannel.SetActive (false);
	}
	public void Level4() {
		admob.Admob.Instance ().removeNativeBanner ("Medium");
		LoadingPannel.SetActive (true);
		Invoke ("Le4", 3.0f);
		Pannel.SetActive (false);
	}
	public void Level5() {
		admob.Admob.Instance ().removeNativeBanner ("Medium");

		LoadingPannel.SetActive (true);
		Invoke ("Le5", 3.0f);
		Pannel.SetActive (false);
		}
	public void Level6() {
		admob.Admob.Instance ().removeNativeBanner ("Medium");

		LoadingPannel.SetActive (true);
		Invoke ("Le6", 3.0f);
		Pannel.SetActive (false);
		}
	public void Level7() {
		admob.Admob.Instance ().removeNativeBanner ("Medium");

		LoadingPannel.SetActive (true);
		Invoke ("Le7", 3.0f);
		Pannel.SetActive (false);
		}
	public void Level8() {
		admob.Admob.Instance ().removeNativeBanner ("Medium");

		LoadingPannel.SetActive (true);
		Invoke ("Le8", 3.0f);
		Pannel.SetActive (false);
		}
	public void Level9() {
		admob.Admob.Instance ().removeNativeBanner ("Medium");

		LoadingPannel.SetActive (true);
		Invoke ("Le9", 3.0f);
		Pannel.SetActive (false);
		}
	public void Level10() {
		admob.Admob.Instance ().removeNativeBanner ("Medium");

		LoadingPannel.SetActive (true);
		Invoke ("Le10", 3.0f);
		Pannel.SetActive (false);
	}
	public void Back() {
		admob.Admob.Instance ().showNativeBannerRelative(new admob.AdSize(580,280), admob.AdPosition.TOP_CENTER,0,"YOUR_ADMOB_NATIVE_AD_UNIT_ID", "Medium");
		// Application.LoadLevel replaces the current scene, so any LeN call still pending on this
		// component does not run.
		Application.LoadLevel("Loading");
	}
}
