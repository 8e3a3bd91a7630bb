/*
 * Holds five trigger scripts of two shapes. Level5Hit2, Level7Hit3 and Level9Hit4 differ only in
 * the tag they answer to ("Enemy3", "Enemy4", "Enemy5"). On contact they advance one stage by
 * swapping each pair of objects (arrows, collision objects, counters) and showing power; two
 * seconds later they hide power and swap SuperHit1 for SuperHit2. Level7SuperHit and
 * Level9Superhit repeat the Level3SuperHit sequence for "Enemy5" and "Enemy6": Power2 at contact,
 * then after five seconds a four-second trophy view with the controls hidden, then the driving
 * view again. No class here refers to another, so any link between them lies in the GameObjects
 * assigned to their fields.
 */
using UnityEngine;
using UnityEngine.UI;
public class Level5Hit2 : MonoBehaviour {
	public GameObject power;
	public GameObject Arrow1;
	public GameObject Arrow2;

	public GameObject Collission1;
	public GameObject Collission2;

	public GameObject Count0;
	public GameObject Count1;

	public GameObject SuperHit1;
	public GameObject SuperHit2;

	void OnTriggerEnter(Collider col)
	{
		// Every matching entry repeats the swaps and schedules another t2. After the first entry
		// the swaps change nothing, since the same states are set again, but power is shown again
		// and hidden two seconds later.
		if(col.gameObject.tag == "Enemy3") {
			power.gameObject.SetActive (true);
			Arrow1.gameObject.SetActive (false);
			Arrow2.gameObject.SetActive (true);

			Collission1.gameObject.SetActive (false);
			Collission2.gameObject.SetActive (true);

			Count0.gameObject.SetActive (false);
			Count1.gameObject.SetActive (true);
			Invoke ("t2", 2.0f);
		}
	}
	void t2() {
		
		// With a single contact, power stays visible for the two seconds between the trigger and
		// this call.
		power.gameObject.SetActive (false);

		SuperHit2.gameObject.SetActive (true);
		SuperHit1.gameObject.SetActive (false);

	}
}
public class Level7Hit3 : MonoBehaviour {
	public GameObject power;
	public GameObject Arrow1;
	public GameObject Arrow2;

	public GameObject Collission1;
	public GameObject Collission2;

	public GameObject Count0;
	public GameObject Count1;

	public GameObject SuperHit1;
	public GameObject SuperHit2;

	void OnTriggerEnter(Collider col)
	{
		// This is the same stage swap as Level5Hit2, but it answers to "Enemy4" instead of
		// "Enemy3". The Invoke string must keep matching the method name t2.
		if(col.gameObject.tag == "Enemy4") {
			power.gameObject.SetActive (true);
			Arrow1.gameObject.SetActive (false);
			Arrow2.gameObject.SetActive (true);

			Collission1.gameObject.SetActive (false);
			Collission2.gameObject.SetActive (true);

			Count0.gameObject.SetActive (false);
			Count1.gameObject.SetActive (true);
			Invoke ("t2", 2.0f);
		}
	}
	void t2() {
		
		power.gameObject.SetActive (false);

		SuperHit2.gameObject.SetActive (true);
		SuperHit1.gameObject.SetActive (false);

	}
}
/// <summary>
/// After an "Enemy5" contact, Power2 appears at 0 s. At 5 s, t2 hides the controls and HUD and
/// moves to TrophyCamera; at 9 s, t1 restores them and RccMainCamera.
/// </summary>
public class Level7SuperHit : MonoBehaviour {
	public GameObject Power2;
	public GameObject Pause;
	public GameObject Arrow3;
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
		if(col.gameObject.tag == "Enemy5") {
			Power2.gameObject.SetActive (true);

			// Each Enemy5 entry schedules its own t2, so two entries within the five-second delay
			// play the trophy sequence twice.
			Invoke ("t2", 5.0f);
		}
	}
	void t2() {
		Power2.gameObject.SetActive (false);
		Arrow3.gameObject.SetActive (false);
		
		CollectTrophy.gameObject.SetActive (true);
		Collission1.gameObject.SetActive (false);
		Pause.gameObject.SetActive (false);
		Gas.gameObject.SetActive (false);
		Brake.gameObject.SetActive (false);
		Right.gameObject.SetActive (false);
		Left.gameObject.SetActive (false);
		// Both the GameObject and its Image component are turned off here. t1 has to turn both
		// back on for the buttons to reappear, and it does.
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

		// Enabling the Animator starts the Trophy's animation while TrophyCamera is the active
		// camera. Nothing here disables the Animator again, so it stays enabled after t1.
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

		// Both camera switches happen in the same call, so no rendered frame has both cameras
		// active or both inactive.
		TrophyCamera.gameObject.SetActive (false);
		RccMainCamera.gameObject.SetActive (true);
	}
	void Update () {
	
	}
}
public class Level9Hit4 : MonoBehaviour {
	public GameObject power;
	public GameObject Arrow1;
	public GameObject Arrow2;

	public GameObject Collission1;
	public GameObject Collission2;

	public GameObject Count0;
	public GameObject Count1;

	public GameObject SuperHit1;
	public GameObject SuperHit2;

	void OnTriggerEnter(Collider col)
	{
		// Level9Hit4 answers to "Enemy5", the same tag as Level7SuperHit. An object carrying both
		// scripts that touches an Enemy5 collider would run both responses.
		if(col.gameObject.tag == "Enemy5") {
			power.gameObject.SetActive (true);
			Arrow1.gameObject.SetActive (false);
			Arrow2.gameObject.SetActive (true);

			Collission1.gameObject.SetActive (false);
			Collission2.gameObject.SetActive (true);

			Count0.gameObject.SetActive (false);
			Count1.gameObject.SetActive (true);
			Invoke ("t2", 2.0f);
		}
	}
	void t2() {
		
		power.gameObject.SetActive (false);

		SuperHit2.gameObject.SetActive (true);
		SuperHit1.gameObject.SetActive (false);

	}
}
/// <summary>
/// This copies the Level7SuperHit sequence for "Enemy6". A change to the timings or to the objects
/// toggled in one copy has to be repeated in each copy to keep the levels alike.
/// </summary>
public class Level9Superhit : MonoBehaviour {
	public GameObject Power2;
	public GameObject Pause;
	public GameObject Arrow3;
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
		if(col.gameObject.tag == "Enemy6") {
			Power2.gameObject.SetActive (true);

			Invoke ("t2", 5.0f);
		}
	}
	void t2() {
		Power2.gameObject.SetActive (false);
		Arrow3.gameObject.SetActive (false);

		CollectTrophy.gameObject.SetActive (true);
		Collission1.gameObject.SetActive (false);
		Pause.gameObject.SetActive (false);
		Gas.gameObject.SetActive (false);
		Brake.gameObject.SetActive (false);
		Right.gameObject.SetActive (false);
		Left.gameObject.SetActive (false);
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
		// t1 runs four seconds later to hand control back to the player.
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
