/*
 * Plays a trophy sequence after an enemy hit. An "Enemy" entering the trigger shows Power and
 * schedules t2 five seconds later. t2 hides the driving controls, the HUD and the race camera,
 * starts the trophy animator and camera, and schedules t1 four seconds later. t1 brings back the
 * controls, the HUD and the race camera. CollectTrophy, SuperHit1 and hit1 stay shown after t1.
 */
using UnityEngine;
using UnityEngine.UI;

public class SuperHit : MonoBehaviour {

	public GameObject Power;
	public GameObject Pause;
	public GameObject Arrow1;
	public GameObject CollectTrophy;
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
	/// <summary>
	/// Inside this class the field named Time hides UnityEngine.Time, and the field named Camera
	/// below hides UnityEngine.Camera, so the engine types need their full names here.
	/// </summary>
	public GameObject Time;
	public GameObject Camera;
	public GameObject TimePannel;
	public GameObject ScorePannel;
	public GameObject Hits;
	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "Enemy") {
				Power.SetActive(true);
				// Each enemy entry schedules its own t2, so two hits within five seconds run the
				// sequence twice.
				Invoke("t2", 5);
		}


	}

	void t2(){

		Power.SetActive (false);
		Arrow1.SetActive (false);
		CollectTrophy.SetActive (true);
		Collission1.SetActive (false);
		Pause.SetActive(false);
		Gas.SetActive(false);
		Brake.SetActive(false);
		Right.SetActive(false);
		Left.SetActive(false);

		// Buttons are both deactivated and have their Image disabled, so t1 must undo both for
		// them to appear again.
		Gas.GetComponent<Image>().enabled = false;
		Brake.GetComponent<Image>().enabled = false;
		Right.GetComponent<Image>().enabled = false;
		Left.GetComponent<Image>().enabled = false;
		Time.SetActive(false);
		Camera.SetActive(false);
		TimePannel.SetActive(false);
		ScorePannel.SetActive(false);
		Hits.SetActive(false);
		SuperHit1.SetActive (true);
		hit0.SetActive (false);
		hit1.SetActive (true);
		RccMainCamera.SetActive(false);

		// The trophy Animator is enabled here and never disabled in this class, so it keeps
		// running after t1.
		Trophy.GetComponent<Animator>().enabled = true;
		TrophyCamera.SetActive (true);
		Invoke ("t1", 4);
	}

	void t1(){

		Pause.SetActive(true);
		Gas.SetActive(true);
		Brake.SetActive(true);
		Right.SetActive(true);
		Left.SetActive(true);
		
		Gas.GetComponent<Image>().enabled = true;
		Brake.GetComponent<Image>().enabled = true;
		Right.GetComponent<Image>().enabled = true;
		Left.GetComponent<Image>().enabled = true;
		Time.SetActive(true);
		Camera.SetActive(true);
		TimePannel.SetActive(true);
		ScorePannel.SetActive(true);
		Hits.SetActive(true);
		TrophyCamera.SetActive (false);
		RccMainCamera.SetActive(true);
	}
	void Update () {
	
	}
}
