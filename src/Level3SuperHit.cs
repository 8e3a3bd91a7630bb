/*
 * Runs a timed cut-scene when this object's trigger meets a collider tagged "Enemy3". Power2
 * appears at once. Five seconds later t2 hides the driving controls and HUD, swaps hit0 for hit1,
 * and switches from RccMainCamera to TrophyCamera with the Trophy's Animator on. Four seconds
 * after that, t1 brings back the controls, the HUD and RccMainCamera, so the trophy camera is live
 * from 5 to 9 seconds after contact.
 */
using UnityEngine;
using UnityEngine.UI;
public class Level3SuperHit : MonoBehaviour {
	public GameObject Power2;
	public GameObject Pause;
	public GameObject Arrow1;
	public  GameObject CollectTrophy;
	public GameObject Collission1;



	public GameObject Trophy;
	public GameObject SuperHit1;
	public GameObject hit0;
	public GameObject hit1;
	public GameObject TrophyCamera;
	public GameObject RccMainCamera;
	public GameObject Gas;
	public GameObject Brake;
	public GameObject Right;
	public GameObject Left;
	public GameObject Time;
	public GameObject Camera;

	public GameObject TimePannel;
	public GameObject ScorePannel;
	public GameObject Hits;

	void Start () {
		
	}
	void OnTriggerEnter(Collider col)
	{
		if(col.gameObject.tag == "Enemy3") {
			Power2.gameObject.SetActive (true);

			// Nothing guards this call, so every further Enemy3 entry schedules another t2 and
			// replays the whole sequence.
			Invoke ("t2", 5.0f);
		}
	}
	void t2() {
		Power2.gameObject.SetActive (false);
		Arrow1.gameObject.SetActive (false);

		CollectTrophy.gameObject.SetActive (true);
		Collission1.gameObject.SetActive (false);
		Pause.gameObject.SetActive (false);
		Gas.gameObject.SetActive (false);
		Brake.gameObject.SetActive (false);
		Right.gameObject.SetActive (false);
		Left.gameObject.SetActive (false);
		// SetActive and the Image's enabled flag are separate switches. The buttons are hidden
		// through both here and t1 sets both back to true, because either one left false keeps a
		// button invisible.
		Gas.gameObject.GetComponent<Image> ().enabled = false;
		Brake.gameObject.GetComponent<Image> ().enabled = false;
		Right.gameObject.GetComponent<Image> ().enabled = false;
		Left.gameObject.GetComponent<Image> ().enabled = false;
		Time.gameObject.SetActive (false);
		Camera.gameObject.SetActive (false);
		TimePannel.gameObject.SetActive (false);
		ScorePannel.gameObject.SetActive (false);
		Hits.gameObject.SetActive (false);

		SuperHit1.gameObject.SetActive (true);
		hit0.gameObject.SetActive (false);
		hit1.gameObject.SetActive (true);
		RccMainCamera.gameObject.SetActive (false);

		Trophy.gameObject.GetComponent<Animator> ().enabled = true;
		TrophyCamera.gameObject.SetActive (true);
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

		TrophyCamera.gameObject.SetActive (false);
		RccMainCamera.gameObject.SetActive (true);
	}
	void Update () {
	
	}
}
