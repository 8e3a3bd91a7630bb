/*
 * Each frame, hides the object LockN when the preference LockN equals 1, for N from 2 to 10. It
 * never reactivates a lock, so once hidden it stays hidden for the scene. A missing key reads 0
 * and leaves the lock shown.
 */
using UnityEngine;

public class lockScript : MonoBehaviour {

	public GameObject Lock2, Lock3, Lock4, Lock5, Lock6, Lock7, Lock8, Lock9, Lock10;

	// Update is called once per frame
	void Update () {
		if (PlayerPrefs.GetInt ("Lock2") == 1) {
			Lock2.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("Lock3") == 1) {
			Lock3.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("Lock4") == 1) {
			Lock4.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("Lock5") == 1) {
			Lock5.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("Lock6") == 1) {
			Lock6.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("Lock7") == 1) {
			Lock7.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("Lock8") == 1) {
			Lock8.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("Lock9") == 1) {
			Lock9.SetActive(false);
		}
		if (PlayerPrefs.GetInt ("Lock10") == 1) {
			Lock10.SetActive(false);
		}
	
	}
}
