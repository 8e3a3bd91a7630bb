/*
 * Displays one of ten objects selected by the integer stored under the PlayerPrefs key "4Level".
 * Update runs every frame and checks the value against 1 through 10 in turn. The matching branch
 * activates its Lev field, hides the remaining nine and sets AudioListener.volume to 1. A value
 * that matches no branch, such as the 0 returned for a missing key, leaves all objects and the
 * volume untouched, so the last shown object stays up.
 */
using UnityEngine;


public class levelSelectionCode4 : MonoBehaviour
{

	/// <summary>
	/// Ten Inspector references, Lev1 for value 1 up to Lev10 for value 10. Because every branch
	/// writes all ten, each must be assigned before any in-range value is saved.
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
	/// The saved value is re-read on each frame, so a change to "4Level" is applied on the next
	/// frame without any extra call. The branches are independent ifs, but an integer can match
	/// only one constant, so at most one runs.
	/// </summary>
	void Update () {
	
		// Value 1 leaves Lev1 as the only active object. Writing all ten states means the outcome
		// does not depend on which object was visible before.
		if(PlayerPrefs.GetInt("4Level") == 1)
    {
		   // Full listener volume is reapplied on every frame while the value is between 1 and 10,
		   // so a lower volume set elsewhere does not last through those frames.
		   AudioListener.volume = 1;
	
			 // A GameObject's gameObject property refers to the object itself, so this activates
			 // Lev1 directly.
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

		// Value 2 shows Lev2; the true has moved to the second call and all others are false.
		if(PlayerPrefs.GetInt("4Level") == 2)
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

		if(PlayerPrefs.GetInt("4Level") == 3)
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

		if(PlayerPrefs.GetInt("4Level") == 4)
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

		// Example: a stored 5 fails the tests for 1 to 4, passes here so that only Lev5 becomes
		// active, then fails the tests for 6 to 10.
		if(PlayerPrefs.GetInt("4Level") == 5)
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

		if(PlayerPrefs.GetInt("4Level") == 6)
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

		if(PlayerPrefs.GetInt("4Level") == 7)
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

		if(PlayerPrefs.GetInt("4Level") == 8)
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

		if(PlayerPrefs.GetInt("4Level") == 9)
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

		// Upper end of the handled range; a stored 0, 11 or negative value reaches no branch and
		// changes nothing this frame.
		if(PlayerPrefs.GetInt("4Level") == 10)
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
