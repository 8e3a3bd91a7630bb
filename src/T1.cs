using UnityEngine;

public class T1 : MonoBehaviour {

	public GameObject T;
	// Use this for initialization
	void Start () {
		// T is activated 3 seconds after start. Invoke calls the method by the name "t1", so
		// renaming it breaks this.
		Invoke ("t1", 3);
	
	}

	void t1()
	{
		T.SetActive (true);
	}

}
