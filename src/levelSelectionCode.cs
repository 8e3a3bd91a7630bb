/*
 * Each frame, reads the Level preference. For a value from 1 to 10 it activates the matching Lev
 * object, deactivates the other nine and sets AudioListener.volume to 1. Any other value,
 * including the 0 returned for a missing key or written by LevelCode.Start, matches no block and
 * leaves every object as it is. The blocks are separate ifs on distinct values, so at most one
 * runs per frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class levelSelectionCode : MonoBehaviour {
	/// <summary>
	/// All ten must be assigned, because the matching block calls SetActive on every one of them
	/// and an unassigned field throws there.
	/// </summary>
	public GameObject Lev1, Lev2, Lev3, Lev4, Lev5, Lev6, Lev7, Lev8, Lev9, Lev10;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Level is read again in each block, ten reads a frame. In this code it is written by
		// LevelCode's Start and its LeN methods.
		if (PlayerPrefs.GetInt ("Level") == 1) {
			// Volume is forced to 1 every frame while Level is 1 to 10. A handler that sets it to
			// 0 in the same scene is therefore undone on the next frame.
			AudioListener.volume = 1;
			// Example: with Level 1, Lev1 stays active and Lev2 to Lev10 stay inactive. The same
			// writes repeat every frame while the value stays 1.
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
		// The blocks differ only in which Lev object receives true.
		if (PlayerPrefs.GetInt ("Level") == 2) {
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
		if (PlayerPrefs.GetInt ("Level") == 3) {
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
		if (PlayerPrefs.GetInt ("Level") == 4) {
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
		if (PlayerPrefs.GetInt ("Level") == 5) {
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
		// Deactivating the other nine each time means that when Level switches from, say, 3 to 6,
		// Lev3 turns off on the next frame.
		if (PlayerPrefs.GetInt ("Level") == 6) {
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
		if (PlayerPrefs.GetInt ("Level") == 7) {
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
		if (PlayerPrefs.GetInt ("Level") == 8) {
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
		if (PlayerPrefs.GetInt ("Level") == 9) {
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
		// 10 is the highest value handled; 11 or above falls through every check.
		if (PlayerPrefs.GetInt ("Level") == 10) {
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
