/*
 * Awake activates only the first of Points and makes it the arrow's target. It also resets the
 * shared static Index that PointCollission advances.
 */
using UnityEngine;

public class PointCollection : MonoBehaviour {
	public GameObject[] Points;
	public static GameObject ArrowRotationGameObject;
	public static int Index=0;
	void Awake () {
		Index = 0;
		for (int i = 0; i < Points.Length; i++) {
			if (i == 0) {
				Points [i].gameObject.SetActive (true);
				ArrowRotationGameObject = Points [i].gameObject;
				
			} else {
				Points[i].gameObject.SetActive (false);		
			
			}
		}
	
	}
	
	void Start () {
		
	}

	void Update () {
	
	}
}
