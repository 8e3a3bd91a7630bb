/*
 * Holds back the level's driving controls and HUD for four seconds after the scene starts, then
 * shows them and hides the description panel in one switch made by t1, which Start only schedules.
 */
using UnityEngine;
using UnityEngine.UI;
public class Level1Description : MonoBehaviour {
	public GameObject Gas;
	public GameObject Pause;
	public GameObject Brake;
	public GameObject Right;
	public GameObject Left;
	public GameObject Time;
	public GameObject Camera;
	public GameObject TimePannel;
	public GameObject ScorePannel;
	public GameObject Hits;
	public GameObject DescriptionPannel;
	void Start () {
		// Invoke finds t1 by this name string, so renaming t1 without changing the string stops
		// the switch from happening, with no compile error.
		Invoke ("t1", 4.0f);
	}
	void t1() {
		Pause.gameObject.SetActive (true);

		Gas.gameObject.SetActive (true);
		Brake.gameObject.SetActive (true);
		Right.gameObject.SetActive (true);
		Left.gameObject.SetActive (true);

		Gas.gameObject.GetComponent<Image> ().enabled = true;
		Brake.gameObject.GetComponent<Image> ().enabled = true;
		Right.gameObject.GetComponent<Image> ().enabled = true;
		Left.gameObject.GetComponent<Image> ().enabled = true;

		Time.gameObject.SetActive (true);
		Camera.gameObject.SetActive (true);
		TimePannel.gameObject.SetActive (true);
		ScorePannel.gameObject.SetActive (true);
		Hits.gameObject.SetActive (true);
		DescriptionPannel.gameObject.SetActive (false);
	}
}
