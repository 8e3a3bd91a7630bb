/*
 * When a Player-tagged collider enters, hides Points[Index], activates the next point and
 * retargets the arrow. At the last point it clears the target instead. With three points, a
 * trigger at Index 2 takes the else branch.
 */
using UnityEngine;

public class PointCollission : MonoBehaviour {
	int index;
	void OnTriggerEnter(Collider col){
		if(col.gameObject.tag=="Player"){
			index=PointCollection.Index;
		
			if(index<transform.root.GetComponent<PointCollection>().Points.Length-1){
				transform.root.GetComponent<PointCollection>().Points[index].SetActive(false);
				transform.root.GetComponent<PointCollection>().Points[++index].SetActive(true);
				PointCollection.ArrowRotationGameObject=transform.root.GetComponent<PointCollection>().Points[index];
				PointCollection.Index=index;
			}
			else{
				PointCollection.ArrowRotationGameObject=null;
				transform.root.GetComponent<PointCollection>().Points[index].SetActive(false);
				
			}
			
		}
	}
}
