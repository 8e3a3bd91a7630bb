/*
 * Shows the SHits object when any collider tagged "Enemy" enters this trigger. Nothing in this
 * class hides it again.
 */
using UnityEngine;

public class SlowHit : MonoBehaviour {

	public GameObject SHits;
	// Use this for initialization
	void Start () {

	}
	
	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "Enemy") {

			SHits.SetActive(true);
		}

	}

	void Update () {
	
	}
}
