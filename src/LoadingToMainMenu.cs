using UnityEngine;

public class LoadingToMainMenu : MonoBehaviour {

	// Use this for initialization
	void Start () {

        // t1 is called by name after four seconds, so renaming it stops the menu from loading.
        Invoke("t1", 4);
	}
	
	void t1()
    {

        Application.LoadLevel("MainMenu");
    }
}
