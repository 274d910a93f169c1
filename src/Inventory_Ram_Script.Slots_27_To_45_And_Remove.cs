/*
 * Handles taps on inventory slots 27 to 45, and starts the search for a free slot when equipment
 * is taken off. A slot tap posts the login fields to that slot's read address and stores the reply
 * in Item. It then either shows the item's details or, in sort mode, records the slot as the first
 * or second pick, and starts the sort once both picks are set. The slot coroutines share
 * Selected_Item, Item, php_form, php_login, Sort_Number and the pick fields with the rest of the
 * class, so overlapping taps write over one another. The removal path is a chain that reads slots
 * from 1 upward and starts Remove_numerator_Gain_Equipment at the first slot whose reply is
 * INVALID; numerator_Remove_Equip separately hands Item_Equip_Slot to the selected character's
 * team status script.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory_Ram_Script : MonoBehaviour
{
	//27
	public void Click_Button_27_Item()
	{
		// The work runs as a coroutine because it waits on a web request and on timed pauses; the
		// click itself returns at once.
		StartCoroutine (numerator_Read_27_Item());
	}//void
	/// <summary>
	/// Reads slot 27 once. Sort_Mode is read only after the reply arrives, so toggling it while the
	/// request is pending changes which branch runs.
	/// </summary>
	IEnumerator numerator_Read_27_Item ()
	{
		// Set again after the response, so that Info_Item and the sort picks see this slot's number
		// even if another slot was tapped meanwhile.
		Selected_Item = 27;
		// The loading panel stays up until one of the branches below hides it; the error exit on
		// the next lines hides it too.
		Loading_MainMenu.gameObject.SetActive (true);

		// php_form is a class field rebuilt on every tap, and the username and password are read
		// from the text fields at the moment of the tap.
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		// WWW with a form sends a POST to the slot 27 address, so each slot reads from its own
		// address rather than sending the slot number as a field.
		WWW slot_27_request = new WWW (Read_Player_Inventory_Slot_27, php_form);
		// php_login is shared and a later tap replaces it, but this coroutine keeps reading its
		// own local request, so its reply is never mixed with another slot's.
		php_login = slot_27_request;
		yield return slot_27_request;
		// Any non-empty error ends the coroutine with the panel hidden. Selected_Item is still 27
		// from the first write, while Item and the sort picks keep their earlier values.
		if (!string.IsNullOrEmpty (slot_27_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		// The raw reply text is stored unchanged; nothing here parses it or treats any value as an
		// empty slot.
		Item = slot_27_request.text;
		Selected_Item = 27;

		if (Sort_Mode == false) 
		{
			// Info_Item runs only after both Item and Selected_Item hold this slot's values.
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}//if

		if (Sort_Mode == true) 
		{

			// First pick: slot 27 and its item text fill the Sort_1 fields, and the panel is
			// hidden while the player chooses the second slot.
			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}//if

			// Second pick: both Sort_2 fields are written before the 0.4 s pause, so
			// numerator_Doing_Sort_For_Sort_1 starts with both picks set. This coroutine does not
			// hide the loading panel on this path.
			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}//if

			// This pause follows either branch. In the first-pick case, Sort_Number only becomes
			// Number_2 about 0.4 s after the reply, so a second slot reply that lands inside that
			// window still sees Number_1 and replaces the first pick.
			yield return new WaitForSeconds (0.4f);
			// Written last on both paths, 0.4 s after the sort coroutine starts on the second-pick
			// path, so it overrides whatever Sort_Number holds by then.
			Sort_Number = "Number_2";
		}//if
	}//IEnumerator
	//28
	public void Click_Button_28_Item()
	{
		// Same flow as slot 27, with 28 as the slot number and Read_Player_Inventory_Slot_28 as
		// the address.
		StartCoroutine (numerator_Read_28_Item());
	}//void
	IEnumerator numerator_Read_28_Item ()
	{
		Selected_Item = 28;
		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_28_request = new WWW (Read_Player_Inventory_Slot_28, php_form);
		php_login = slot_28_request;
		yield return slot_28_request;
		if (!string.IsNullOrEmpty (slot_28_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Item = slot_28_request.text;
		// If slot 28 is tapped and then slot 31 before 28's reply arrives, whichever reply comes
		// last leaves its number in Selected_Item and its text in Item.
		Selected_Item = 28;

		if (Sort_Mode == false) 
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}//if

		if (Sort_Mode == true) 
		{

			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}//if

			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				yield return new WaitForSeconds (0.4f);
				// Example: first pick 28, then a tap on 35. The sort coroutine starts with
				// Sort_1_Position 28 and Sort_2_Position 35, about 0.4 s after slot 35's reply.
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}//if

			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}//if
	}//IEnumerator
	//29
	public void Click_Button_29_Item()
	{
		// Starts the slot 29 read; repeated taps start parallel coroutines, since nothing stops an
		// earlier one.
		StartCoroutine (numerator_Read_29_Item());
	}//void
	IEnumerator numerator_Read_29_Item ()
	{
		Selected_Item = 29;
		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_29_request = new WWW (Read_Player_Inventory_Slot_29, php_form);
		php_login = slot_29_request;
		yield return slot_29_request;
		// A failed slot 29 request ends here, so in sort mode Sort_Number is not advanced and the
		// same pick can be tried again.
		if (!string.IsNullOrEmpty (slot_29_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Item = slot_29_request.text;
		Selected_Item = 29;

		if (Sort_Mode == false) 
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}//if

		if (Sort_Mode == true) 
		{

			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}//if

			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}//if

			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}//if
	}//IEnumerator
	//30
	public void Click_Button_30_Item()
	{
		// Handler for slot 30; only the slot number and the address differ from the other slot
		// handlers.
		StartCoroutine (numerator_Read_30_Item());
	}//void
	IEnumerator numerator_Read_30_Item ()
	{
		Selected_Item = 30;
		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_30_request = new WWW (Read_Player_Inventory_Slot_30, php_form);
		php_login = slot_30_request;
		yield return slot_30_request;
		// Example: the slot 30 request fails. Selected_Item reads 30, but Item still holds the
		// text of the previous successful read.
		if (!string.IsNullOrEmpty (slot_30_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Item = slot_30_request.text;
		Selected_Item = 30;

		if (Sort_Mode == false) 
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}//if

		if (Sort_Mode == true) 
		{

			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}//if

			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}//if

			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}//if
	}//IEnumerator
	//31
	public void Click_Button_31_Item()
	{
		// Handler for slot 31.
		StartCoroutine (numerator_Read_31_Item());
	}//void
	IEnumerator numerator_Read_31_Item ()
	{
		Selected_Item = 31;
		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_31_request = new WWW (Read_Player_Inventory_Slot_31, php_form);
		php_login = slot_31_request;
		yield return slot_31_request;
		if (!string.IsNullOrEmpty (slot_31_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Item = slot_31_request.text;
		Selected_Item = 31;

		if (Sort_Mode == false) 
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}//if

		// Sort_Mode is a bool, so exactly one of the two outer branches runs for slot 31.
		if (Sort_Mode == true) 
		{

			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}//if

			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}//if

			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}//if
	}//IEnumerator
	//32
	public void Click_Button_32_Item()
	{
		// Handler for slot 32.
		StartCoroutine (numerator_Read_32_Item());
	}//void
	IEnumerator numerator_Read_32_Item ()
	{
		Selected_Item = 32;
		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_32_request = new WWW (Read_Player_Inventory_Slot_32, php_form);
		php_login = slot_32_request;
		yield return slot_32_request;
		if (!string.IsNullOrEmpty (slot_32_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Item = slot_32_request.text;
		Selected_Item = 32;

		if (Sort_Mode == false) 
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}//if

		if (Sort_Mode == true) 
		{

			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}//if

			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				// The pick is recorded before this wait, so a tap that lands during the 0.4 s can
				// overwrite Sort_2_Position before the sort coroutine starts.
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}//if

			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}//if
	}//IEnumerator
	//33
	public void Click_Button_33_Item()
	{
		// Handler for slot 33.
		StartCoroutine (numerator_Read_33_Item());
	}//void
	IEnumerator numerator_Read_33_Item ()
	{
		Selected_Item = 33;
		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_33_request = new WWW (Read_Player_Inventory_Slot_33, php_form);
		php_login = slot_33_request;
		yield return slot_33_request;
		if (!string.IsNullOrEmpty (slot_33_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Item = slot_33_request.text;
		Selected_Item = 33;

		if (Sort_Mode == false) 
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}//if

		if (Sort_Mode == true) 
		{

			// The string is compared exactly. A Sort_Number other than Number_1 or Number_2 skips
			// both recordings, but is still set to Number_2 after the pause.
			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}//if

			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}//if

			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}//if
	}//IEnumerator
	//34
	public void Click_Button_34_Item()
	{
		// Handler for slot 34.
		StartCoroutine (numerator_Read_34_Item());
	}//void
	IEnumerator numerator_Read_34_Item ()
	{
		Selected_Item = 34;
		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_34_request = new WWW (Read_Player_Inventory_Slot_34, php_form);
		php_login = slot_34_request;
		yield return slot_34_request;
		if (!string.IsNullOrEmpty (slot_34_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Item = slot_34_request.text;
		Selected_Item = 34;

		if (Sort_Mode == false) 
		{
			// Outside sort mode, Info_Item runs before the panel is hidden, so the panel covers
			// the change in the info display.
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}//if

		if (Sort_Mode == true) 
		{

			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}//if

			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}//if

			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}//if
	}//IEnumerator
	//35
	public void Click_Button_35_Item()
	{
		// Handler for slot 35.
		StartCoroutine (numerator_Read_35_Item());
	}//void
	IEnumerator numerator_Read_35_Item ()
	{
		Selected_Item = 35;
		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_35_request = new WWW (Read_Player_Inventory_Slot_35, php_form);
		php_login = slot_35_request;
		yield return slot_35_request;
		if (!string.IsNullOrEmpty (slot_35_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Item = slot_35_request.text;
		Selected_Item = 35;

		if (Sort_Mode == false) 
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}//if

		if (Sort_Mode == true) 
		{

			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}//if

			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}//if

			// Timing for a second pick on slot 35: the sort starts 0.4 s after the reply, and
			// Sort_Number is written 0.8 s after it.
			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}//if
	}//IEnumerator

	//36
	public void Click_Button_36_Item()
	{
		// Handler for slot 36.
		StartCoroutine (numerator_Read_36_Item());
	}//void
	IEnumerator numerator_Read_36_Item ()
	{
		Selected_Item = 36;
		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_36_request = new WWW (Read_Player_Inventory_Slot_36, php_form);
		php_login = slot_36_request;
		yield return slot_36_request;
		if (!string.IsNullOrEmpty (slot_36_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Item = slot_36_request.text;
		// Set again after the reply, just as for slot 27.
		Selected_Item = 36;

		if (Sort_Mode == false) 
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}//if

		if (Sort_Mode == true) 
		{

			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}//if

			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}//if

			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}//if
	}//IEnumerator
	//37
	public void Click_Button_37_Item()
	{
		// Handler for slot 37.
		StartCoroutine (numerator_Read_37_Item());
	}//void
	IEnumerator numerator_Read_37_Item ()
	{
		Selected_Item = 37;
		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_37_request = new WWW (Read_Player_Inventory_Slot_37, php_form);
		php_login = slot_37_request;
		yield return slot_37_request;
		if (!string.IsNullOrEmpty (slot_37_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Item = slot_37_request.text;
		Selected_Item = 37;

		if (Sort_Mode == false) 
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}//if

		if (Sort_Mode == true) 
		{

			// First pick on slot 37 gives Sort_1_Position 37, with Sort_1_Name holding the reply
			// text exactly as received.
			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}//if

			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}//if

			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}//if
	}//IEnumerator
	//38
	public void Click_Button_38_Item()
	{
		// Handler for slot 38.
		StartCoroutine (numerator_Read_38_Item());
	}//void
	IEnumerator numerator_Read_38_Item ()
	{
		Selected_Item = 38;
		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_38_request = new WWW (Read_Player_Inventory_Slot_38, php_form);
		php_login = slot_38_request;
		yield return slot_38_request;
		// This error test is the only failure check; a successful reply with any text, including
		// an empty one, goes on to the branches.
		if (!string.IsNullOrEmpty (slot_38_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Item = slot_38_request.text;
		Selected_Item = 38;

		if (Sort_Mode == false) 
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}//if

		if (Sort_Mode == true) 
		{

			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}//if

			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}//if

			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}//if
	}//IEnumerator
	//39
	public void Click_Button_39_Item()
	{
		// Handler for slot 39.
		StartCoroutine (numerator_Read_39_Item());
	}//void
	IEnumerator numerator_Read_39_Item ()
	{
		Selected_Item = 39;
		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_39_request = new WWW (Read_Player_Inventory_Slot_39, php_form);
		php_login = slot_39_request;
		yield return slot_39_request;
		if (!string.IsNullOrEmpty (slot_39_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Item = slot_39_request.text;
		Selected_Item = 39;

		if (Sort_Mode == false) 
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}//if

		if (Sort_Mode == true) 
		{

			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}//if

			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}//if

			// Runs only while Sort_Mode is true; outside sort mode, Sort_Number is left untouched.
			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}//if
	}//IEnumerator
	//40
	public void Click_Button_40_Item()
	{
		// Handler for slot 40.
		StartCoroutine (numerator_Read_40_Item());
	}//void
	IEnumerator numerator_Read_40_Item ()
	{
		Selected_Item = 40;
		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_40_request = new WWW (Read_Player_Inventory_Slot_40, php_form);
		php_login = slot_40_request;
		yield return slot_40_request;
		// Uses Read_Player_Inventory_Slot_40; a wrong address in that field shows up only as an
		// error here, which ends the read silently.
		if (!string.IsNullOrEmpty (slot_40_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Item = slot_40_request.text;
		Selected_Item = 40;

		if (Sort_Mode == false) 
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}//if

		if (Sort_Mode == true) 
		{

			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}//if

			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}//if

			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}//if
	}//IEnumerator
	//41
	public void Click_Button_41_Item()
	{
		// Handler for slot 41.
		StartCoroutine (numerator_Read_41_Item());
	}//void
	IEnumerator numerator_Read_41_Item ()
	{
		Selected_Item = 41;
		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_41_request = new WWW (Read_Player_Inventory_Slot_41, php_form);
		php_login = slot_41_request;
		yield return slot_41_request;
		if (!string.IsNullOrEmpty (slot_41_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Item = slot_41_request.text;
		Selected_Item = 41;

		if (Sort_Mode == false) 
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}//if

		if (Sort_Mode == true) 
		{

			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}//if

			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				yield return new WaitForSeconds (0.4f);
				// Started as a separate coroutine, so the pause after it runs at the same time as
				// the sort rather than waiting for it.
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}//if

			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}//if
	}//IEnumerator
	//42
	public void Click_Button_42_Item()
	{
		// Handler for slot 42.
		StartCoroutine (numerator_Read_42_Item());
	}//void
	IEnumerator numerator_Read_42_Item ()
	{
		Selected_Item = 42;
		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_42_request = new WWW (Read_Player_Inventory_Slot_42, php_form);
		php_login = slot_42_request;
		yield return slot_42_request;
		if (!string.IsNullOrEmpty (slot_42_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Item = slot_42_request.text;
		Selected_Item = 42;

		if (Sort_Mode == false) 
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}//if

		if (Sort_Mode == true) 
		{

			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				// The panel is hidden here because a first pick needs no further work until the
				// second tap.
				Loading_MainMenu.gameObject.SetActive (false);
			}//if

			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}//if

			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}//if
	}//IEnumerator
	//43
	public void Click_Button_43_Item()
	{
		// Handler for slot 43.
		StartCoroutine (numerator_Read_43_Item());
	}//void
	IEnumerator numerator_Read_43_Item ()
	{
		Selected_Item = 43;
		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_43_request = new WWW (Read_Player_Inventory_Slot_43, php_form);
		php_login = slot_43_request;
		yield return slot_43_request;
		if (!string.IsNullOrEmpty (slot_43_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		// Item keeps the full response string from the slot 43 address.
		Item = slot_43_request.text;
		Selected_Item = 43;

		if (Sort_Mode == false) 
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}//if

		if (Sort_Mode == true) 
		{

			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}//if

			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}//if

			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}//if
	}//IEnumerator
	//44
	public void Click_Button_44_Item()
	{
		// Handler for slot 44.
		StartCoroutine (numerator_Read_44_Item());
	}//void
	IEnumerator numerator_Read_44_Item ()
	{
		Selected_Item = 44;
		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_44_request = new WWW (Read_Player_Inventory_Slot_44, php_form);
		php_login = slot_44_request;
		yield return slot_44_request;
		if (!string.IsNullOrEmpty (slot_44_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Item = slot_44_request.text;
		Selected_Item = 44;

		if (Sort_Mode == false) 
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}//if

		if (Sort_Mode == true) 
		{

			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}//if

			if (Sort_Number == "Number_2") 
			{
				// Sort_2_Position takes Selected_Item, which was just set to 44, rather than a
				// literal number.
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}//if

			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}//if
	}//IEnumerator
	//45
	public void Click_Button_45_Item()
	{
		// Handler for slot 45, the highest slot handled by these handlers.
		StartCoroutine (numerator_Read_45_Item());
	}//void
	IEnumerator numerator_Read_45_Item ()
	{
		Selected_Item = 45;
		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_45_request = new WWW (Read_Player_Inventory_Slot_45, php_form);
		php_login = slot_45_request;
		yield return slot_45_request;
		if (!string.IsNullOrEmpty (slot_45_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Item = slot_45_request.text;
		Selected_Item = 45;

		if (Sort_Mode == false) 
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}//if

		if (Sort_Mode == true) 
		{

			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}//if

			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}//if

			yield return new WaitForSeconds (0.4f);
			// Same ending as the other slots: Sort_Number is left at Number_2 once slot 45's sort
			// branch finishes.
			Sort_Number = "Number_2";
		}//if
	}//IEnumerator


	/*Equip*/
	public void Transfer_Equipment(string Equip_Name_Remove_Value)
	{
		// The panel is shown before the search; none of the Remove_numerator_Check_Slot coroutines
		// hide it.
		Loading_MainMenu.gameObject.SetActive (true);
		// The chain coroutines take no parameters, so the equipment name is passed through this
		// field.
		Equip_Name_Remove = Equip_Name_Remove_Value;
		// Starts the slot search at slot 1; the call returns right away while the search runs over
		// several frames.
		StartCoroutine (Remove_numerator_Check_Slot_1 ());
	}
	/// <summary>
	/// Starts the hand-off to the team status script. Unlike Transfer_Equipment, it shows no
	/// loading panel.
	/// </summary>
	public void void_Remove_Equip()
	{
		StartCoroutine (numerator_Remove_Equip ());
	}
	IEnumerator numerator_Remove_Equip ()
	{
		// CharacterSelect and Item_Equip_Slot are read after this half-second pause, so their
		// values at that moment are used, not those at the click.
		yield return new WaitForSeconds (0.5f);

		// CharacterSelect is compared exactly; a value matching neither name makes the coroutine
		// do nothing.
		if (CharacterSelect == "Shizukana") 
		{
			Debug.Log ("Transfering");
			// The component is looked up on TeamStatus_GO on each run rather than kept in a field.
			Shizukana_TeamStatus Shizukana_TeamStatus_Script = TeamStatus_GO.GetComponent<Shizukana_TeamStatus> ();
			Shizukana_TeamStatus_Script.void_Current_Ram_In_Equip (Item_Equip_Slot);
		}//if

		if (CharacterSelect == "Chujitsuna") 
		{
			// Same call as the Shizukana branch, on the Chujitsuna script and without the log
			// line.
			Chujitsuna_TeamStatus Chujitsuna_TeamStatus_Script = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus> ();
			Chujitsuna_TeamStatus_Script.void_Current_Ram_In_Equip (Item_Equip_Slot);
		}//if
	}

	IEnumerator Remove_numerator_Check_Slot_1 ()
	{
		// Reset to 0 so that, during the half-second wait and the first request, it does not show
		// a slot left over from an earlier search.
		Remove_Empty_Slot = 0;
		yield return new WaitForSeconds (0.5f);
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		// Only the slot 1 check waits before its request; the later checks send theirs
		// immediately.
		WWW slot_1_request = new WWW (Read_Player_Inventory_Slot_1, php_form);
		php_login = slot_1_request;
		yield return slot_1_request;
		// Set after the reply and before the branch, so Remove_numerator_Gain_Equipment starts
		// with Remove_Empty_Slot holding the slot whose reply was INVALID. Example: slots 1 and 2
		// occupied and slot 3 INVALID gives 3.
		Remove_Empty_Slot = 1;
		Slot_Item_Name = slot_1_request.text;
		// The comparison is exact and case-sensitive; any other reply, including an empty one,
		// counts as occupied and the search moves on.
		if (Slot_Item_Name == "INVALID") 
		{StartCoroutine (Remove_numerator_Gain_Equipment());}
		// The two tests are exact opposites, so only one coroutine starts. The next check is
		// started rather than yielded, so this coroutine ends right after.
		if (Slot_Item_Name != "INVALID") 
		{StartCoroutine (Remove_numerator_Check_Slot_2 ());}
	}//IEnumerator
	/// <summary>
	/// Each check starts only after the previous reply is in, so the slots are read one at a time
	/// and in order.
	/// </summary>
	IEnumerator Remove_numerator_Check_Slot_2 ()
	{
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_2_request = new WWW (Read_Player_Inventory_Slot_2, php_form);
		php_login = slot_2_request;
		yield return slot_2_request;
		// Slot_Item_Name is overwritten at each step, so it always holds the most recent slot's
		// reply.
		Remove_Empty_Slot = 2;
		Slot_Item_Name = slot_2_request.text;
		if (Slot_Item_Name == "INVALID") 
		{StartCoroutine (Remove_numerator_Gain_Equipment());}
		if (Slot_Item_Name != "INVALID") 
		{StartCoroutine (Remove_numerator_Check_Slot_3 ());}
	}//IEnumerator
	IEnumerator Remove_numerator_Check_Slot_3 ()
	{
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_3_request = new WWW (Read_Player_Inventory_Slot_3, php_form);
		php_login = slot_3_request;
		yield return slot_3_request;
		// Reaching slot 3 means slots 1 and 2 both gave replies other than INVALID.
		Remove_Empty_Slot = 3;
		Slot_Item_Name = slot_3_request.text;
		if (Slot_Item_Name == "INVALID") 
		{StartCoroutine (Remove_numerator_Gain_Equipment());}
		if (Slot_Item_Name != "INVALID") 
		{StartCoroutine (Remove_numerator_Check_Slot_4 ());}
	}//IEnumerator
	IEnumerator Remove_numerator_Check_Slot_4 ()
	{
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_4_request = new WWW (Read_Player_Inventory_Slot_4, php_form);
		php_login = slot_4_request;
		yield return slot_4_request;
		// Remove_Empty_Slot rises by one per step, so while the search runs it shows the last slot
		// that answered.
		Remove_Empty_Slot = 4;
		Slot_Item_Name = slot_4_request.text;
		if (Slot_Item_Name == "INVALID") 
		{StartCoroutine (Remove_numerator_Gain_Equipment());}
		if (Slot_Item_Name != "INVALID") 
		{StartCoroutine (Remove_numerator_Check_Slot_5 ());}
	}//IEnumerator
	IEnumerator Remove_numerator_Check_Slot_5 ()
	{
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_5_request = new WWW (Read_Player_Inventory_Slot_5, php_form);
		php_login = slot_5_request;
		yield return slot_5_request;
		// php_form and php_login are rebuilt here as in the slot handlers, so a slot tap during
		// the search replaces them without affecting this local request.
		Remove_Empty_Slot = 5;
		Slot_Item_Name = slot_5_request.text;
		if (Slot_Item_Name == "INVALID") 
		{StartCoroutine (Remove_numerator_Gain_Equipment());}
		if (Slot_Item_Name != "INVALID") 
		{StartCoroutine (Remove_numerator_Check_Slot_6 ());}
	}//IEnumerator
	IEnumerator Remove_numerator_Check_Slot_6 ()
	{
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_6_request = new WWW (Read_Player_Inventory_Slot_6, php_form);
		php_login = slot_6_request;
		yield return slot_6_request;
		// Example: if slot 6 is the first INVALID, six requests have run in total, the first after
		// a 0.5 s delay.
		Remove_Empty_Slot = 6;
		Slot_Item_Name = slot_6_request.text;
		if (Slot_Item_Name == "INVALID") 
		{StartCoroutine (Remove_numerator_Gain_Equipment());}
		if (Slot_Item_Name != "INVALID") 
		{StartCoroutine (Remove_numerator_Check_Slot_7 ());}
	}//IEnumerator
	IEnumerator Remove_numerator_Check_Slot_7 ()
	{
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_7_request = new WWW (Read_Player_Inventory_Slot_7, php_form);
		php_login = slot_7_request;
		yield return slot_7_request;
		// Same step for slot 7, which goes on to the slot 8 check.
		Remove_Empty_Slot = 7;
		Slot_Item_Name = slot_7_request.text;
		if (Slot_Item_Name == "INVALID") 
		{StartCoroutine (Remove_numerator_Gain_Equipment());}
		if (Slot_Item_Name != "INVALID") 
		{StartCoroutine (Remove_numerator_Check_Slot_8 ());}
	}//IEnumerator
	IEnumerator Remove_numerator_Check_Slot_8 ()
	{
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_8_request = new WWW (Read_Player_Inventory_Slot_8, php_form);
		php_login = slot_8_request;
		yield return slot_8_request;
		// Same step for slot 8, which goes on to the slot 9 check.
		Remove_Empty_Slot = 8;
		Slot_Item_Name = slot_8_request.text;
		if (Slot_Item_Name == "INVALID") 
		{StartCoroutine (Remove_numerator_Gain_Equipment());}
		if (Slot_Item_Name != "INVALID") 
		{StartCoroutine (Remove_numerator_Check_Slot_9 ());}
	}//IEnumerator
	IEnumerator Remove_numerator_Check_Slot_9 ()
	{
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_9_request = new WWW (Read_Player_Inventory_Slot_9, php_form);
		php_login = slot_9_request;
		yield return slot_9_request;
		// Set to 9 before the branch, as in the earlier steps.
		Remove_Empty_Slot = 9;
		Slot_Item_Name = slot_9_request.text;
		if (Slot_Item_Name == "INVALID") 
		{StartCoroutine (Remove_numerator_Gain_Equipment());}
		// An occupied slot 9 passes the search on to Remove_numerator_Check_Slot_10, continuing
		// the same pattern.
		if (Slot_Item_Name != "INVALID") 
		{StartCoroutine (Remove_numerator_Check_Slot_10 ());}
	}//IEnumerator
}//public class
