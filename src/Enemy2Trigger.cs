/*
 * Reacts when a collider tagged "Enemy2" enters this trigger. It shows power and swaps the arrow,
 * collision and counter objects to their second variants. Two seconds later, t2 hides power and
 * switches SuperHit1 to SuperHit2.
 */
using UnityEngine;

public class Enemy2Trigger : MonoBehaviour {

    public GameObject power;
    public GameObject Arrow1;
    public GameObject Arrow2;
    public GameObject Collission1;
    public GameObject Collission2;
    public GameObject Count0;
    public GameObject Count1;
    public GameObject SuperHit1;
    public GameObject SuperHit2;

	void OnTriggerEnter(Collider col )  
    {

        if(col.gameObject.tag == ("Enemy2"))
        {

            power.SetActive(true);
           
            Arrow1.SetActive(false);
            Arrow2.SetActive(true);
            
            Collission1.SetActive(false);
            Collission2.SetActive(true);
            Count0.SetActive(false);
            Count1.SetActive(true);

            // Invoke finds t2 by its string name, so renaming the method without updating this
            // string silently breaks the delayed swap.
            Invoke("t2", 2f);


        }

        
        
    }


    void t2()
    {
        power.SetActive(false);
        
        SuperHit2.SetActive(true);
        SuperHit1.SetActive(false);
    }
}
