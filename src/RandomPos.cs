/*
 * While enabled, the object hops at randomized intervals to a random point within range of its
 * Start position on each axis, each coroutine starting the next.
 */
using UnityEngine;
using System.Collections;

public class RandomPos : MonoBehaviour
{
	void Start () {

		thisTransform	=	transform;
		
		startPosition	=	transform.position;
	}
	
	void OnEnable () {
		
		StartCoroutine(update ());
	}
	
	IEnumerator update () {

		// With defaults the wait lies between 1 and 2.5 seconds.
		yield return new WaitForSeconds(updateTime + Random.Range(0, maxRandomTime));
		
		thisTransform.position	=	startPosition 
									+ Vector3.left		* Random.Range(-range, range)
									+ Vector3.up		* Random.Range(-range, range)
									+ Vector3.back		* Random.Range(-range, range);
									
		StartCoroutine(update ());
	}
	
	private Transform	thisTransform;
	
	private Vector3		startPosition;
	
	public	float 	updateTime		=	1;
	public	float 	maxRandomTime	=	1.5f;
	
	public	float 	range			=	2;
}
