/*
 * Reads inventory slots 29 to 45 from the server, one slot per tap, by posting the login text
 * fields twice in a row: first for the item name, then for its level. Each Click_Button method
 * here only starts the matching reader coroutine. Every reader writes the same shared fields
 * (php_form, php_login, Selected_Item, Item, Lv_Item) and then branches on Sort_Mode. Outside sort
 * mode the result goes to Info_Item. In sort mode Sort_Number decides whether the pick fills the
 * Sort_1 fields or fills the Sort_2 fields and starts numerator_Doing_Sort_For_Sort_1.
 * Write_Level_Item only starts the level write coroutine.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Advertisements;

//-------------------------------------------------------------------------------------------
//-------------------------------------------------------------------------------------------
//-------------------------------------------------------------------------------------------
public partial class Inventory_Perdant_Script : MonoBehaviour
{
	//-------------------------------------------------------------------------------------------
	//------------------------------------------------------------------------------------------------
	IEnumerator numerator_Read_29_Item()
	{
		// Reads slot 29's item name and then its level from the server. It then either shows the
		// item or stores it as the first or second pick of a swap, depending on Sort_Mode and
		// Sort_Number. Selected_Item is set with Item and Lv_Item after the level reply, so a tap on
		// another slot meanwhile does not change what this read records.

		// The overlay stays on until one of the hide calls below. On the second-pick path this
		// method never hides it.
		Loading_MainMenu.gameObject.SetActive (true);

		// A fresh form is built for each request and reads txtUser and txtPassword at that moment.
		// Edits to either field between the two requests change what the level request sends.
		php_form = new WWWForm();
		// Both requests of every slot reader post the same two field names, unity_user and
		// unity_pass. Only the URL differs between the name request and the level request.
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_29, php_form);
		// php_login is a shared field, and it is reassigned whenever another slot's reader starts.
		// Copying it into a local right away keeps this coroutine tied to its own download through
		// the yield.
		WWW slot_request = php_login;
		// Yielding a WWW resumes the coroutine once that download finishes. The level request
		// below therefore starts only after the name reply arrives, giving two round trips in
		// sequence per tap.
		yield return slot_request;
		// A failed name request hides the loader and ends before any shared field is written.
		// Selected_Item, Item, Lv_Item and all Sort fields keep what the previous read left, and
		// Sort_Number does not move on.
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		// Reaching this line means the name reply had no error text, even if its body is empty. An
		// empty name is not treated as a failure.
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_29, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		// 29 is this reader's fixed slot index. It is written only after both replies succeed, and
		// the branch below copies it into Sort_1_Position or Sort_2_Position.
		Selected_Item = 29;
		// Item keeps the raw reply text, including any trailing newline, because only the level
		// reply is parsed.
		Item = slot_request.text;
		// TryParse leaves Lv_Item at 0 when the reply is not a plain whole number. " 7\n" gives 7
		// because surrounding white space is allowed, while "" or "Lv7" gives 0. An empty level
		// reply therefore reads as level 0.
		int.TryParse (level_request.text, out Lv_Item);
		
		// Outside sort mode the item is shown and the loader hidden. The Sort_1 and Sort_2 fields
		// are left untouched on this path.
		if(Sort_Mode == false)
		{
			// Info_Item takes no arguments. It is called only after Selected_Item, Item and
			// Lv_Item were set in this same frame.
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		// This is a second test rather than an else. If Info_Item sets Sort_Mode to true, this
		// block also runs in the same call.
		if(Sort_Mode)
		{
			// The first pick fills the Sort_1 fields and hides the loader, and the switch to
			// "Number_2" comes only after the 0.4 s wait below. A second tap inside that 0.4 s
			// still sees "Number_1" and replaces pick one instead of filling pick two.
			if(Sort_Number == "Number_1")
			{
				// Selected_Item, Item and Lv_Item are fields shared by every slot coroutine. They
				// are set just after the level reply, with no wait before this, so they hold this
				// slot's values.
				Sort_1_Position = Selected_Item; 
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			// This is a separate if rather than an else. Only one branch runs per call because the
			// Number_1 branch does not change Sort_Number before this test. Any value other than
			// the two literals skips both branches and still reaches the switch below.
			if(Sort_Number == "Number_2")
			{
				// Sort_2_Position is never compared with Sort_1_Position. Tapping slot 29 for both
				// picks puts 29 in each, and the swap still starts.
				Sort_2_Position = Selected_Item; 
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				
				// The Sort_2 fields are filled before this wait and Sort_1 was filled by an
				// earlier tap. The swap coroutine starts only after both pairs hold values, 0.4 s
				// after the second reply.
				yield return new WaitForSeconds(0.4f);
				// StartCoroutine returns at the started coroutine's first yield, so this method
				// goes on to its own 0.4 s wait while the swap is still running.
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			// Both picks reach this point. After the second pick it writes "Number_2" again, so
			// this method by itself never returns Sort_Number to "Number_1".
			yield return new WaitForSeconds(0.4f);
			// Timing example: a first-pick reply at t = 0 s fills Sort_1 and sets "Number_2" at
			// 0.4 s. A second-pick reply at t = 3 s fills Sort_2, starts the swap at 3.4 s and
			// writes "Number_2" again at 3.8 s.
			Sort_Number = "Number_2";
		}
	}
	
	//-----------------------------------------------------------------------
	//======================================================================= 
	//---------------------------------------- BUTTON ITEM -------------------------------------------
	public void Click_Button_30_Item()
	{
		// Returns as soon as the coroutine first yields. Tapping again before both replies arrive
		// starts a second read that overlaps the first and writes the same shared fields.
		StartCoroutine (numerator_Read_30_Item());
	}

	/// <summary>
	/// Reads slot 30 with its own slot and level URL fields, in the same order and with the same
	/// sort handling as the slot 29 reader.
	/// </summary>
	IEnumerator numerator_Read_30_Item()
	{
		// The overlay turns on before anything is sent, so in non-sort mode it covers both round
		// trips of the slot 30 read.
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		// Read_Player_Inventory_Slot_30 here, Read_Player_Inventory_Lv_30 below and the index 30
		// are the only things that tie this reader to slot 30.
		php_login = new WWW(Read_Player_Inventory_Slot_30, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		// Error text on the name request ends the read before the level request is sent. A failure
		// therefore costs one round trip rather than two.
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_30, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 30;
		Item = slot_request.text;
		// A level reply of "3000000000" is outside the int range and gives 0. "-2" gives -2
		// because a leading sign is accepted.
		int.TryParse (level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if(Sort_Mode)
		{
			if(Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item; 
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if(Sort_Number == "Number_2")
			{
				Sort_2_Position = Selected_Item; 
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				
				yield return new WaitForSeconds(0.4f);
				// WaitForSeconds counts scaled time. If Time.timeScale is 0, the 0.4 s wait above
				// never finishes and the swap is not started until time runs again.
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			yield return new WaitForSeconds(0.4f);
			// Sort_Number is compared by its string value. Writing "Number_2" here is what sends
			// the next slot read into the Sort_2 branch.
			Sort_Number = "Number_2";
		}
	}

	//-------------
	public void Click_Button_31_Item()
	{
		// Returns at the coroutine's first yield, so overlapping taps can run more than one slot
		// read at once.
		StartCoroutine (numerator_Read_31_Item());
	}

	/// <summary>
	/// Runs the same two-request read as the other slot readers. It is bound to slot 31 by
	/// Read_Player_Inventory_Slot_31, Read_Player_Inventory_Lv_31 and the index 31.
	/// </summary>
	IEnumerator numerator_Read_31_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_31, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		// Every reader toggles the same Loading_MainMenu object. This failure therefore hides the
		// overlay even while another slot's read is still waiting.
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_31, php_form);
		WWW level_request = php_login;
		yield return level_request;
		// A level failure drops the name reply that has already arrived: slot_request.text is
		// never copied into Item on this path.
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 31;
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if(Sort_Mode)
		{
			if(Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item; 
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				// Example: a first pick on slot 31 with level reply "4" leaves Sort_1_Position at
				// 31, Sort_1_Name as the raw name text, Sort_1_Lv at 4 and the overlay hidden.
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if(Sort_Number == "Number_2")
			{
				Sort_2_Position = Selected_Item; 
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				
				yield return new WaitForSeconds(0.4f);
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			yield return new WaitForSeconds(0.4f);
			// This write comes 0.4 s after the pick. If this GameObject is deactivated during that
			// wait, Unity stops the coroutine, this line never runs and Sort_Number keeps its old
			// value.
			Sort_Number = "Number_2";
		}
	}

	//-------------
	public void Click_Button_32_Item()
	{
		// Starts the slot 32 reader without checking Sort_Mode or whether any other read is
		// running.
		StartCoroutine (numerator_Read_32_Item());
	}

	IEnumerator numerator_Read_32_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		// Each request needs a new form. Calling AddField on the previous form would add a second
		// unity_user and unity_pass pair to the level request.
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		// If slot 31's read is still waiting when this runs, php_login now refers to slot 32's
		// request. Slot 31's coroutine carries on with its own local copy.
		php_login = new WWW(Read_Player_Inventory_Slot_32, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_32, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 32;
		Item = slot_request.text;
		// TryParse always writes its out argument. A bad level reply therefore sets Lv_Item to 0
		// rather than keeping an earlier slot's level.
		int.TryParse (level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item ();
			// The non-sort path ends right after this hide. It has no 0.4 s wait and never touches
			// Sort_Number.
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if(Sort_Mode)
		{
			if(Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item; 
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if(Sort_Number == "Number_2")
			{
				Sort_2_Position = Selected_Item; 
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				
				yield return new WaitForSeconds(0.4f);
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
		}
	}
	
	//-----------------
	public void Click_Button_33_Item()
	{
		// Starts the slot 33 reader and returns at once. No field changes until both round trips
		// have finished.
		StartCoroutine (numerator_Read_33_Item());
	}

	IEnumerator numerator_Read_33_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_33, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		// string.IsNullOrEmpty treats a null error the same as an empty one. Both count as
		// success, and the level request follows.
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_33, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		// 33 is copied into whichever Sort position the branch below selects. In non-sort mode it
		// stays only in Selected_Item.
		Selected_Item = 33;
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if(Sort_Mode)
		{
			if(Sort_Number == "Number_1")
			{
				// Example: picking slot 33 first and slot 33 again second leaves 33 in both
				// Sort_1_Position and Sort_2_Position, and the swap is still started.
				Sort_1_Position = Selected_Item; 
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if(Sort_Number == "Number_2")
			{
				Sort_2_Position = Selected_Item; 
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				
				yield return new WaitForSeconds(0.4f);
				// Two second-pick reads can be waiting at the same time. Each of them reaches this
				// call, so the swap coroutine can be started twice.
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
		}
	}

	//-------------------
	public void Click_Button_34_Item()
	{
		// Starts the slot 34 reader. When taps on different slots overlap, their writes to the
		// shared fields happen in the order the replies arrive.
		StartCoroutine (numerator_Read_34_Item());
	}

	IEnumerator numerator_Read_34_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		// Posts to Read_Player_Inventory_Slot_34. The reply body becomes Item only if the later
		// level request also succeeds.
		php_login = new WWW(Read_Player_Inventory_Slot_34, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_34, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 34;
		Item = slot_request.text;
		// A level reply such as "7.5" is not a whole number. TryParse fails and Lv_Item becomes 0.
		int.TryParse (level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			// Info_Item is reached only in non-sort mode. A tap during sort mode records the pick
			// without showing the item.
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if(Sort_Mode)
		{
			if(Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item; 
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if(Sort_Number == "Number_2")
			{
				Sort_2_Position = Selected_Item; 
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				
				yield return new WaitForSeconds(0.4f);
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			yield return new WaitForSeconds(0.4f);
			// Timing for slot 34 as the second pick: reply at t = 0 s, swap started at 0.4 s, this
			// write at 0.8 s. The total is about 0.8 s plus two round trips after the tap.
			Sort_Number = "Number_2";
		}
	}

	//----------------
	public void Click_Button_35_Item()
	{
		StartCoroutine (numerator_Read_35_Item());
	}

	IEnumerator numerator_Read_35_Item()
	{
		// Turned on for slot 35 whether or not sort mode is active. Only the branches below decide
		// whether it is turned off again.
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_35, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		// Example: if slot 35's name request fails, Selected_Item still holds the previous slot's
		// index, not 35, because the assignment below is never reached.
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_35, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 35;
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if(Sort_Mode)
		{
			if(Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item; 
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				// The overlay is hidden before the 0.4 s wait. For that interval the screen can be
				// used while Sort_Number still reads "Number_1".
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if(Sort_Number == "Number_2")
			{
				Sort_2_Position = Selected_Item; 
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				
				yield return new WaitForSeconds(0.4f);
				// During the 0.4 s wait above, another second-pick read can overwrite the Sort_2
				// fields before this swap starts.
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
		}
	}

	//----
	public void Click_Button_36_Item()
	{
		// Each tap on slot 36 starts a new coroutine and does not stop earlier ones. Two replies
		// for slot 36 can therefore both be applied.
		StartCoroutine (numerator_Read_36_Item());
	}

	IEnumerator numerator_Read_36_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_36, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		// A failed name reply leaves Sort_Number unchanged, so a first pick whose request fails
		// can simply be tapped again.
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_36, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 36;
		Item = slot_request.text;
		// Level text made only of white space, such as a single newline, holds no digits. Lv_Item
		// becomes 0.
		int.TryParse (level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if(Sort_Mode)
		{
			if(Sort_Number == "Number_1")
			{
				// Example: a first pick on slot 36 stores 36 in Sort_1_Position. A later second
				// pick on slot 40 stores 40 in Sort_2_Position, and the swap starts with 36 and 40
				// in place.
				Sort_1_Position = Selected_Item; 
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if(Sort_Number == "Number_2")
			{
				Sort_2_Position = Selected_Item; 
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				
				yield return new WaitForSeconds(0.4f);
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
		}
	}

	//-------------
	public void Click_Button_37_Item()
	{
		// Starts the slot 37 reader. The button handler itself changes no state.
		StartCoroutine (numerator_Read_37_Item());
	}

	IEnumerator numerator_Read_37_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		// Slot 37's name comes from Read_Player_Inventory_Slot_37. The reply is kept as text and
		// is never parsed.
		php_login = new WWW(Read_Player_Inventory_Slot_37, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_37, php_form);
		WWW level_request = php_login;
		yield return level_request;
		// Once this check passes, both downloads have succeeded. From here to the first wait, the
		// shared fields are set within a single frame.
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 37;
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if(Sort_Mode)
		{
			if(Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item; 
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if(Sort_Number == "Number_2")
			{
				Sort_2_Position = Selected_Item; 
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				
				yield return new WaitForSeconds(0.4f);
				// The swap coroutine is started on this MonoBehaviour. Deactivating its GameObject
				// stops both this reader and the swap.
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
		}
	}

	//-------------
	public void Click_Button_38_Item()
	{
		StartCoroutine (numerator_Read_38_Item());
	}
	
	IEnumerator numerator_Read_38_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_38, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_38, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		// Set to 38 only after both replies succeed. A slot 38 read that fails at either request
		// leaves the previous index in place.
		Selected_Item = 38;
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if(Sort_Mode)
		{
			if(Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item; 
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if(Sort_Number == "Number_2")
			{
				Sort_2_Position = Selected_Item; 
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				
				yield return new WaitForSeconds(0.4f);
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			yield return new WaitForSeconds(0.4f);
			// After a second pick on slot 38, Sort_Number is "Number_2" again. The next tap in
			// sort mode lands in the Sort_2 branch again and starts another swap.
			Sort_Number = "Number_2";
		}
	}

	//-------------
	public void Click_Button_39_Item()
	{
		// Starts the slot 39 reader. A tap in non-sort mode ends with Info_Item, and a tap in sort
		// mode ends with a Sort field update.
		StartCoroutine (numerator_Read_39_Item());
	}
	
	IEnumerator numerator_Read_39_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_39, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		// The level for slot 39 comes from Read_Player_Inventory_Lv_39 and is sent only after the
		// name reply has arrived.
		php_login = new WWW(Read_Player_Inventory_Lv_39, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 39;
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item ();
			// Hidden right after Info_Item returns. If another reader is still waiting, its
			// overlay is hidden as well.
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if(Sort_Mode)
		{
			if(Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item; 
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if(Sort_Number == "Number_2")
			{
				Sort_2_Position = Selected_Item; 
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				
				yield return new WaitForSeconds(0.4f);
				// Started after Sort_2 holds slot 39's values and after the Sort_1 fields were
				// filled by an earlier pick.
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
		}
	}

	//----------
	public void Click_Button_40_Item()
	{
		// Starts the slot 40 reader. Nothing in this method prevents a read while another slot's
		// read is pending.
		StartCoroutine (numerator_Read_40_Item());
	}

	IEnumerator numerator_Read_40_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_40, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		// Any non-empty error text ends slot 40's read. The overlay is hidden and no inventory
		// field changes.
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_40, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 40;
		Item = slot_request.text;
		// Example: a level reply of " 12 " gives 12 for slot 40, because surrounding white space
		// is allowed by the default integer parsing.
		int.TryParse (level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if(Sort_Mode)
		{
			if(Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item; 
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				// In a first pick on slot 40, Sort_1_Lv receives the parsed level, which is 0 when
				// the level reply was not a whole number.
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if(Sort_Number == "Number_2")
			{
				Sort_2_Position = Selected_Item; 
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				
				yield return new WaitForSeconds(0.4f);
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
		}
	}

	//-----------------
	public void Click_Button_41_Item()
	{
		// Starts the slot 41 reader, which runs the same steps as every other slot reader here.
		StartCoroutine (numerator_Read_41_Item());
	}

	IEnumerator numerator_Read_41_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_41, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		// On this path Sort_Mode and Sort_Number are never read, so the sort state stays as it was
		// before the tap.
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_41, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 41;
		Item = slot_request.text;
		// Lv_Item is a single shared int. Whichever slot's level reply is parsed last decides its
		// value.
		int.TryParse (level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if(Sort_Mode)
		{
			if(Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item; 
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if(Sort_Number == "Number_2")
			{
				Sort_2_Position = Selected_Item; 
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				
				yield return new WaitForSeconds(0.4f);
				// The swap begins 0.4 s after slot 41's level reply. This coroutine then waits
				// another 0.4 s before writing Sort_Number.
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
		}
	}

	//---------
	public void Click_Button_42_Item()
	{
		// Starts the slot 42 reader. Its effect depends on Sort_Mode and Sort_Number at the time
		// the replies arrive, not at the time of the tap.
		StartCoroutine (numerator_Read_42_Item());
	}

	IEnumerator numerator_Read_42_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_42, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_42, php_form);
		WWW level_request = php_login;
		yield return level_request;
		// Only after both replies succeed does slot 42 touch Selected_Item, Item or Lv_Item.
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 42;
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if(Sort_Mode)
		{
			if(Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item; 
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				// Once this hide runs, the first pick of slot 42 is complete. Sort_Number changes
				// only after the wait below.
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if(Sort_Number == "Number_2")
			{
				Sort_2_Position = Selected_Item; 
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				
				yield return new WaitForSeconds(0.4f);
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
		}
	}

	//----------------
	public void Click_Button_43_Item()
	{
		// Starts the slot 43 reader. Each tap adds one more running coroutine until its replies
		// and waits finish.
		StartCoroutine (numerator_Read_43_Item());
	}
	
	IEnumerator numerator_Read_43_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		// Read_Player_Inventory_Slot_43 is the name endpoint for slot 43. Its reply is copied into
		// Item below without trimming.
		php_login = new WWW(Read_Player_Inventory_Slot_43, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_43, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 43;
		Item = slot_request.text;
		// Example: slot 43 with level reply "0" and slot 43 with an unparseable reply both end
		// with Lv_Item at 0.
		int.TryParse (level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if(Sort_Mode)
		{
			if(Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item; 
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if(Sort_Number == "Number_2")
			{
				Sort_2_Position = Selected_Item; 
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				
				yield return new WaitForSeconds(0.4f);
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			yield return new WaitForSeconds(0.4f);
			// With Time.timeScale at 0, this write waits until time runs again. Sort_Number then
			// stays at its earlier value.
			Sort_Number = "Number_2";
		}
	}

	//-----
	public void Click_Button_44_Item()
	{
		// Starts the slot 44 reader. The read ends in one of three ways: an error, the non-sort
		// display, or a sort pick.
		StartCoroutine (numerator_Read_44_Item());
	}
	
	IEnumerator numerator_Read_44_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_44, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		// Both error checks in slot 44 use the same hide-and-stop step, so no Sort field is
		// written on either failure.
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_44, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 44;
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);

		if(Sort_Mode == false)
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if(Sort_Mode)
		{
			if(Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item; 
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if(Sort_Number == "Number_2")
			{
				// In a second pick on slot 44, Sort_2 is filled immediately, while the swap starts
				// only after the 0.4 s wait below it.
				Sort_2_Position = Selected_Item; 
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				
				yield return new WaitForSeconds(0.4f);
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
		}
	}

	// -----
	public void Click_Button_45_Item()
	{
		// Starts the slot 45 reader, the highest slot index these readers cover.
		StartCoroutine (numerator_Read_45_Item());
	}

	IEnumerator numerator_Read_45_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		// Slot 45 uses Read_Player_Inventory_Slot_45 and Read_Player_Inventory_Lv_45. Both are
		// posted with the same login fields.
		php_login = new WWW(Read_Player_Inventory_Slot_45, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_45, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		// 45 is the largest value Selected_Item, Sort_1_Position or Sort_2_Position receive from
		// these readers.
		Selected_Item = 45;
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if(Sort_Mode)
		{
			if(Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item; 
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if(Sort_Number == "Number_2")
			{
				Sort_2_Position = Selected_Item; 
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				
				yield return new WaitForSeconds(0.4f);
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			yield return new WaitForSeconds(0.4f);
			// Example: a first pick on slot 45 sets "Number_2" 0.4 s after its reply. A second tap
			// on any slot after that point fills Sort_2 and starts the swap.
			Sort_Number = "Number_2";
		}
	}
	//--------
	public void Write_Level_Item()
	{
		// Returns as soon as the write coroutine reaches its first yield. The caller gets no
		// result or completion signal from this method.
		StartCoroutine (numerator_Write_Level_Item());
	}
	//======================================================================= 
	//------------------------------------------------------------------------

	// --- SORT ---
	//=====================================
}
