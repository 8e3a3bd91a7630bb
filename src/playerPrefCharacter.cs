/*
 * Runs a shop for five slots, spending credit kept in the P preference: purchase methods deduct a
 * price and flag slots 2 to 5 as bought, Update hides the Buy and L objects of every flagged slot
 * each frame, and Select methods record one chosen slot before loading SelectMode.
 */
using UnityEngine;

public class playerPrefCharacter : MonoBehaviour 
{
	#region Public Variables
	/// <summary>
	/// Shown when a purchase is refused; this class never hides it again.
	/// </summary>
	public GameObject NotEnoughCredit;

	public GameObject Buy2;
	public GameObject Buy3;
	public GameObject Buy4;
	public GameObject Buy5;

	public GameObject L2;
	public GameObject L3;
	public GameObject L4;
	public GameObject L5;
	#endregion
	
	#region Monobehavior Functions	
	/// <summary>
	/// Deducts 499 only when the balance reaches it: 600 leaves 101 and sets PURCH2 to 1, while 498
	/// shows NotEnoughCredit; a missing P reads as 0. PurchaseCar3 to 5 repeat this with 699, 899
	/// and 1099.
	/// </summary>
	public void PurchaseCar2()
	{
		if(PlayerPrefs.GetInt ("P") >= 499)
		{
			int CurrentCredit = PlayerPrefs.GetInt ("P");
			CurrentCredit = CurrentCredit-499;
			PlayerPrefs.SetInt("P", CurrentCredit);

			PlayerPrefs.SetInt ("PURCH2", 1);
		}
		else
		{
			NotEnoughCredit.SetActive(true);
		}
	}

	public void PurchaseCar3()
	{
		if(PlayerPrefs.GetInt ("P") >= 699)
		{
			int CurrentCredit = PlayerPrefs.GetInt ("P");
			CurrentCredit = CurrentCredit-699;
			PlayerPrefs.SetInt("P", CurrentCredit);
			
			PlayerPrefs.SetInt ("PURCH3", 1);
		}
		else
		{
			NotEnoughCredit.SetActive(true);
		}
	}

	public void PurchaseCar4()
	{
		if(PlayerPrefs.GetInt ("P") >= 899)
		{
			int CurrentCredit = PlayerPrefs.GetInt ("P");
			CurrentCredit = CurrentCredit-899;
			PlayerPrefs.SetInt("P", CurrentCredit);
			
			PlayerPrefs.SetInt ("PURCH4", 1);
		}
		else
		{
			NotEnoughCredit.SetActive(true);
		}
	}

	public void PurchaseCar5()
	{
		if(PlayerPrefs.GetInt ("P") >= 1099)
		{
			int CurrentCredit = PlayerPrefs.GetInt ("P");
			CurrentCredit = CurrentCredit-1099;
			PlayerPrefs.SetInt("P", CurrentCredit);
			
			PlayerPrefs.SetInt ("PURCH5", 1);
		}
		else
		{
			NotEnoughCredit.SetActive(true);
		}
	}


	/// <summary>
	/// Polled every frame, so a purchase shows on screen with no further call; slots still
	/// unflagged keep their objects as they are.
	/// </summary>
	void Update () 
	{
		
		if(PlayerPrefs.GetInt("PURCH2") == 1)
		{
			Buy2.SetActive (false);
			L2.SetActive(false);
		}

		if(PlayerPrefs.GetInt("PURCH3") == 1)
		{
			Buy3.SetActive (false);
			L3.SetActive(false);
		}

		if(PlayerPrefs.GetInt("PURCH4") == 1)
		{
			Buy4.SetActive (false);
			L4.SetActive(false);
		}

		if(PlayerPrefs.GetInt("PURCH5") == 1)
		{
			Buy5.SetActive (false);
			L5.SetActive(false);
		}
	}
	
	/// <summary>
	/// Sets 1CH to 1 and the other four keys to 0, so only one slot stays chosen; Select2 to
	/// Select5 differ just in which key gets 1.
	/// </summary>
	public void Select1()
	{
		PlayerPrefs.SetInt ("1CH", 1);
		PlayerPrefs.SetInt ("2CH", 0);
		PlayerPrefs.SetInt ("3CH", 0);
		PlayerPrefs.SetInt ("4CH", 0);
		PlayerPrefs.SetInt ("5CH", 0);
		Application.LoadLevel("SelectMode");
	}

	public void Select2()
	{
		PlayerPrefs.SetInt ("1CH", 0);
		PlayerPrefs.SetInt ("2CH", 1);
		PlayerPrefs.SetInt ("3CH", 0);
		PlayerPrefs.SetInt ("4CH", 0);
		PlayerPrefs.SetInt ("5CH", 0);
		Application.LoadLevel("SelectMode");
	}

	public void Select3()
	{
		PlayerPrefs.SetInt ("1CH", 0);
		PlayerPrefs.SetInt ("2CH", 0);
		PlayerPrefs.SetInt ("3CH", 1);
		PlayerPrefs.SetInt ("4CH", 0);
		PlayerPrefs.SetInt ("5CH", 0);
		Application.LoadLevel("SelectMode");
	}

	public void Select4()
	{
		PlayerPrefs.SetInt ("1CH", 0);
		PlayerPrefs.SetInt ("2CH", 0);
		PlayerPrefs.SetInt ("3CH", 0);
		PlayerPrefs.SetInt ("4CH", 1);
		PlayerPrefs.SetInt ("5CH", 0);
		Application.LoadLevel("SelectMode");
	}

	public void Select5()
	{
		PlayerPrefs.SetInt ("1CH", 0);
		PlayerPrefs.SetInt ("2CH", 0);
		PlayerPrefs.SetInt ("3CH", 0);
		PlayerPrefs.SetInt ("4CH", 0);
		PlayerPrefs.SetInt ("5CH", 1);
		Application.LoadLevel("SelectMode");
	}
	#endregion
}
