using UnityEngine;

/// <summary>
/// Hides HitSH two seconds after this component starts updating.
/// </summary>
public class CollectTrophy : MonoBehaviour {

    public GameObject HitSH;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        // A new Invoke is queued every frame, so t1 keeps firing once the first delay passes.
        Invoke("t1", 2f);
	}
    void t1()
    {
        HitSH.SetActive(false);

    }
}
