using UnityEngine;

public class RotateTransform : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
		thisTransform		=	transform;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Speed is degrees per second per axis; the default turns 20° per second.
		var rot				=	Quaternion.Euler(Speed * Time.deltaTime);
	
		// Multiplying on the right rotates about the object's own axes.
		thisTransform.localRotation =	thisTransform.localRotation * rot;
	}
	
	private	Transform			thisTransform;
	
	public 	Vector3				Speed = new Vector3(0.0f, 20.0f, 0.0f);
}
