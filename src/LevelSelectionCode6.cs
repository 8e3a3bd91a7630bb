/*
 * Keeps one of ten objects visible according to the integer saved under the PlayerPrefs key
 * "6Level". On every frame Update compares that value with each of the constants 1 to 10. The one
 * branch that matches turns on its Lev field, turns the other nine off and resets
 * AudioListener.volume to 1. Any other value, including the default 0 for an absent key, changes
 * nothing, so the objects stay as the scene or an earlier frame left them.
 */
using UnityEngine;

public class LevelSelectionCode6 : MonoBehaviour
{

	/// <summary>
	/// Inspector-assigned objects whose position in the list is the saved value that shows them: 1
	/// shows Lev1, 6 shows Lev6. All ten are used by every branch, so none may be left unassigned
	/// once a value from 1 to 10 is stored.
	/// </summary>
	public GameObject Lev1;
	public GameObject Lev2;
	public GameObject Lev3;
	public GameObject Lev4;
	public GameObject Lev5;
	public GameObject Lev6;
	public GameObject Lev7;
	public GameObject Lev8;
	public GameObject Lev9;
	public GameObject Lev10;

  void Start()
    {

    }
	
	/// <summary>
	/// The key is polled each frame rather than read once, so the shown object follows any change
	/// to "6Level" within a frame. Only one of the equality tests below can pass for a given value.
	/// </summary>
	void Update () {
	
		// Value 1: Lev1 on, Lev2 to Lev10 off. Every branch sets all ten states explicitly, which
		// keeps the one-visible rule no matter which object was shown before.
		if(PlayerPrefs.GetInt("6Level") == 1)
    {
		   // Sets the global listener volume to its maximum of 1 on every frame in which the saved
		   // value is in range.
		   AudioListener.volume = 1;
	
			 // Calling gameObject on a GameObject returns the object itself, so this is the same
			 // as Lev1.SetActive(true).
			 Lev1.gameObject.SetActive (true);
       Lev2.gameObject.SetActive (false);
			 Lev3.gameObject.SetActive (false);
			 Lev4.gameObject.SetActive (false);
			 Lev5.gameObject.SetActive (false);
			 
			 Lev6.gameObject.SetActive (false);
       Lev7.gameObject.SetActive (false);
       Lev8.gameObject.SetActive (false);
       Lev9.gameObject.SetActive (false);
       Lev10.gameObject.SetActive (false);
    }

			// Value 2 shows Lev2 only; the ten calls follow the same order as above.
			if(PlayerPrefs.GetInt("6Level") == 2)
    {
		   AudioListener.volume = 1;
		
			 Lev1.gameObject.SetActive (false);
       Lev2.gameObject.SetActive (true);
			 Lev3.gameObject.SetActive (false);
			 Lev4.gameObject.SetActive (false);
			 Lev5.gameObject.SetActive (false);

       Lev6.gameObject.SetActive (false);
       Lev7.gameObject.SetActive (false);
       Lev8.gameObject.SetActive (false);
       Lev9.gameObject.SetActive (false);
       Lev10.gameObject.SetActive (false);
    }

			if(PlayerPrefs.GetInt("6Level") == 3)
    {
		   AudioListener.volume = 1;
	
			 Lev1.gameObject.SetActive (false);
       Lev2.gameObject.SetActive (false);
			 Lev3.gameObject.SetActive (true);
			 Lev4.gameObject.SetActive (false);
			 Lev5.gameObject.SetActive (false);

       Lev6.gameObject.SetActive (false);
       Lev7.gameObject.SetActive (false);
       Lev8.gameObject.SetActive (false);
       Lev9.gameObject.SetActive (false);
       Lev10.gameObject.SetActive (false);
    }

		if(PlayerPrefs.GetInt("6Level") == 4)
    {
		   AudioListener.volume = 1;
		
			 Lev1.gameObject.SetActive (false);
       Lev2.gameObject.SetActive (false);
			 Lev3.gameObject.SetActive (false);
			 Lev4.gameObject.SetActive (true);
			 Lev5.gameObject.SetActive (false);

       Lev6.gameObject.SetActive (false);
       Lev7.gameObject.SetActive (false);
       Lev8.gameObject.SetActive (false);
       Lev9.gameObject.SetActive (false);
       Lev10.gameObject.SetActive (false);
    }

		if(PlayerPrefs.GetInt("6Level") == 5)
    {
		   AudioListener.volume = 1;
	
			 Lev1.gameObject.SetActive (false);
       Lev2.gameObject.SetActive (false);
			 Lev3.gameObject.SetActive (false);
			 Lev4.gameObject.SetActive (false);
			 Lev5.gameObject.SetActive (true);

       Lev6.gameObject.SetActive (false);
       Lev7.gameObject.SetActive (false);
       Lev8.gameObject.SetActive (false);
       Lev9.gameObject.SetActive (false);
       Lev10.gameObject.SetActive (false);
    }

		// Traced example: with "6Level" set to 6, every earlier test fails, this one passes, and
		// Lev6 is the only active object; the later tests for 7 to 10 then fail.
		if(PlayerPrefs.GetInt("6Level") == 6)
    {
		   AudioListener.volume = 1;
	
			 Lev1.gameObject.SetActive (false);
       Lev2.gameObject.SetActive (false);
			 Lev3.gameObject.SetActive (false);
			 Lev4.gameObject.SetActive (false);
			 Lev5.gameObject.SetActive (false);

       Lev6.gameObject.SetActive (true);
       Lev7.gameObject.SetActive (false);
       Lev8.gameObject.SetActive (false);
       Lev9.gameObject.SetActive (false);
       Lev10.gameObject.SetActive (false);
    }

		if(PlayerPrefs.GetInt("6Level") == 7)
    {
		   AudioListener.volume = 1;
	
			 Lev1.gameObject.SetActive (false);
       Lev2.gameObject.SetActive (false);
			 Lev3.gameObject.SetActive (false);
			 Lev4.gameObject.SetActive (false);
			 Lev5.gameObject.SetActive (false);

       Lev6.gameObject.SetActive (false);
       Lev7.gameObject.SetActive (true);
       Lev8.gameObject.SetActive (false);
       Lev9.gameObject.SetActive (false);
       Lev10.gameObject.SetActive (false);
    }

		if(PlayerPrefs.GetInt("6Level") == 8)
    {
		   AudioListener.volume = 1;
	
			 Lev1.gameObject.SetActive (false);
       Lev2.gameObject.SetActive (false);
			 Lev3.gameObject.SetActive (false);
			 Lev4.gameObject.SetActive (false);
			 Lev5.gameObject.SetActive (false);

       Lev6.gameObject.SetActive (false);
       Lev7.gameObject.SetActive (false);
       Lev8.gameObject.SetActive (true);
       Lev9.gameObject.SetActive (false);
       Lev10.gameObject.SetActive (false);
    }

		if(PlayerPrefs.GetInt("6Level") == 9)
    {
		   AudioListener.volume = 1;
	
			 Lev1.gameObject.SetActive (false);
       Lev2.gameObject.SetActive (false);
			 Lev3.gameObject.SetActive (false);
			 Lev4.gameObject.SetActive (false);
			 Lev5.gameObject.SetActive (false);

       Lev6.gameObject.SetActive (false);
       Lev7.gameObject.SetActive (false);
       Lev8.gameObject.SetActive (false);
       Lev9.gameObject.SetActive (true);
       Lev10.gameObject.SetActive (false);
    }

		// Last handled value; anything above 10 or below 1 runs no block and leaves the current
		// states and the audio volume untouched.
		if(PlayerPrefs.GetInt("6Level") == 10)
    {
		   AudioListener.volume = 1;
	
			 Lev1.gameObject.SetActive (false);
       Lev2.gameObject.SetActive (false);
			 Lev3.gameObject.SetActive (false);
			 Lev4.gameObject.SetActive (false);
			 Lev5.gameObject.SetActive (false);

       Lev6.gameObject.SetActive (false);
       Lev7.gameObject.SetActive (false);
       Lev8.gameObject.SetActive (false);
       Lev9.gameObject.SetActive (false);
       Lev10.gameObject.SetActive (true);
    }
      }
}
