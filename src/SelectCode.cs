using UnityEngine;
using admob;
using StartApp;

/// <summary>
/// Start and Update are empty, so this component has no behaviour of its own.
/// </summary>
public class SelectCode : MonoBehaviour {

	// Use this for initialization
	void Start () {


	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
