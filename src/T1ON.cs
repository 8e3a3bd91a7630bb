using UnityEngine;

public class T1ON : MonoBehaviour {

	public GameObject T1;
	// Use this for initialization
	void Start () {

		// T1 is activated as soon as this component starts. Nothing here deactivates it.
		T1.SetActive (true);
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
