/*
 * Waits 4.5 seconds after the scene starts, then loads MainMenu.
 */
using UnityEngine;

public class PresentsToMainMenu : MonoBehaviour 
{
	void Start () 
	{
		Invoke ("t1" , 4.5f);
	}

	void t1()
	{
		Application.LoadLevel ("MainMenu");
	}
}
