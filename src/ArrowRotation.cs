using UnityEngine;

/// <summary>
/// Each frame turns this object to face the current checkpoint. While the target is null it keeps
/// its last rotation.
/// </summary>
public class ArrowRotation : MonoBehaviour {
	public GameObject[] ObjectPosition;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (PointCollection.ArrowRotationGameObject != null) {
			transform.LookAt (PointCollection.ArrowRotationGameObject.transform);
		}
	}
}
