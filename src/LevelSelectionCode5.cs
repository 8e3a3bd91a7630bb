/*
 * Shows exactly one of ten scene objects, chosen by the integer saved under the PlayerPrefs key
 * "5Level". Every frame Update reads that value and, if it lies between 1 and 10, activates the
 * matching Lev field, deactivates the other nine and sets the global AudioListener volume to 1.
 * This component only reads the key, so the stored value alone decides which object is visible.
 * Values outside 1 to 10 leave every object as it already was, including the 0 that GetInt returns
 * for a key never saved.
 */
using UnityEngine;

public class LevelSelectionCode5 : MonoBehaviour
{

	/// <summary>
	/// Ten objects assigned in the Inspector and indexed by the saved value: Lev1 answers to 1 and
	/// Lev10 to 10. Every matching branch calls SetActive on all ten, so each field must be
	/// assigned before an in-range value is saved.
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
	/// Runs once per frame and re-reads PlayerPrefs each time, so a value saved while the scene is
	/// open takes effect on the next frame. The ten tests are separate if statements, but one
	/// integer can equal only one constant, so at most one block runs per frame.
	/// </summary>
	void Update () {
	
		// Value 1 keeps only Lev1 visible. Each block repeats all ten calls, so a switch from 7 to
		// 1 turns Lev7 off here without needing to know the previous choice.
		if(PlayerPrefs.GetInt("5Level") == 1)
    {
		   // Each matching branch forces the listener to full volume, overriding any lower setting
		   // on every frame that the value stays in range.
		   AudioListener.volume = 1;
	
			 // Lev1.gameObject is Lev1 itself, since a GameObject's gameObject property returns
			 // that same object; the same holds for every call below.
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

			// Value 2 selects Lev2; the block matches the one above, with true moved to the second
			// call.
			if(PlayerPrefs.GetInt("5Level") == 2)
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

			if(PlayerPrefs.GetInt("5Level") == 3)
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

		if(PlayerPrefs.GetInt("5Level") == 4)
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

		// Worked example: if "5Level" holds 5, only this test passes, so Lev5 becomes active while
		// Lev1 to Lev4 and Lev6 to Lev10 are hidden.
		if(PlayerPrefs.GetInt("5Level") == 5)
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

		if(PlayerPrefs.GetInt("5Level") == 6)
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

		if(PlayerPrefs.GetInt("5Level") == 7)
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

		if(PlayerPrefs.GetInt("5Level") == 8)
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

		if(PlayerPrefs.GetInt("5Level") == 9)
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

		// Value 10 is the top of the handled range. A saved 11 or a negative number matches no
		// block, so the objects keep the states from the last frame that did match.
		if(PlayerPrefs.GetInt("5Level") == 10)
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
