using UnityEngine;

public class restartCode : MonoBehaviour {
	public GameObject levelpannel;
	// Use this for initialization
	void Start () {
	
	}
	/// <summary>
	/// Opens the level panel when the "Restart" key is 1. A missing key reads as 0.
	/// </summary>
	void Awake(){
		if (PlayerPrefs.GetInt ("Restart") == 1) {
			levelpannel.SetActive(true);
		}
		
	}
	// Update is called once per frame
	void Update () {
	
	}
}
