/*
 * Loads the item name and level of one inventory slot from the server when a slot is clicked, then
 * either shows that item or records it as one side of a swap. The coroutines for slots 11 to 28
 * each post the user and password fields to a slot-specific name URL, wait for it, then post them
 * to a slot-specific level URL. Only after both replies succeed do they write Selected_Item, Item
 * and Lv_Item. With Sort_Mode off they hand those fields to Info_Item. With Sort_Mode on,
 * Sort_Number picks between filling the Sort_1 fields ("Number_1") and the Sort_2 fields
 * ("Number_2"), and a Sort_2 fill starts numerator_Doing_Sort_For_Sort_1. The loading overlay,
 * php_form, php_login and all item and sort fields are class state shared by every one of these
 * coroutines.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public partial class Inventory_Perdant_Script : MonoBehaviour
{
// 11
	IEnumerator numerator_Read_11_Item()
	{
		// Reads slot 11's item name and level from the server, then shows the item or stores it as
		// a swap pick. Selected_Item, Item, Lv_Item, php_form and php_login are class fields
		// shared by every slot coroutine. A second slot click before this one finishes makes both
		// coroutines write the same fields.

		// Turned on before the first request so it covers both round trips. Each branch below
		// decides whether to turn it off.
		Loading_MainMenu.gameObject.SetActive (true);

		// A new form is built for each request, and the login fields are sent with both the name
		// request and the level request.
		php_form = new WWWForm ();
		// Both values are read from the text inputs when this form is built. The level form below
		// reads them again later, after the first reply arrives.
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		// Building a WWW with a form sends a POST at once. The handle also goes into the shared
		// php_login field, which the level request, or another slot's coroutine, replaces while
		// this one waits.
		php_login = new WWW(Read_Player_Inventory_Slot_11, php_form);
		// The local copy keeps this exact request, so slot_request.text still holds slot 11's name
		// reply after php_login has been reassigned.
		WWW slot_request = php_login;
		// The level request starts only after this one completes, so the two round trips run one
		// after the other.
		yield return slot_request;
		// A non-empty error ends the coroutine before any shared item or sort field is written.
		// Those fields keep what the last successful load left. The overlay is hidden here because
		// no later step of this coroutine runs.
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		// The second form carries the same two fields. Only the URL differs between the two
		// requests.
		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		// This level URL has to refer to the same slot as the name URL above and to the number
		// stored in Selected_Item. If they differ, the name and level of two different slots would
		// be paired.
		php_login = new WWW(Read_Player_Inventory_Lv_11, php_form);
		WWW level_request = php_login;
		yield return level_request;
		// A failed level request discards the name that already arrived as well. Item and Lv_Item
		// are never left with a name from one load and a level from another.
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		// Selected_Item is written only after both replies succeed. It is the value copied into
		// Sort_1_Position or Sort_2_Position below.
		Selected_Item = 11;
		// The response text is stored as the item name exactly as it arrives.
		Item = slot_request.text;
		// If the reply is not a whole number, TryParse sets Lv_Item to 0. An empty or unexpected
		// reply therefore reads as level 0 instead of throwing.
		int.TryParse (level_request.text, out Lv_Item);



		// Sort_Mode is read only after both replies arrive, so its value at that moment picks the
		// branch, not its value at click time.
		if (Sort_Mode == false) 
		{
			// Info_Item runs once Item and Lv_Item hold this slot's values.
			Info_Item();
			// Info_Item runs synchronously, so the overlay is hidden in the same frame, right
			// after it returns.
			Loading_MainMenu.gameObject.SetActive (false);
		}

		// Because this is a separate if, Sort_Mode is read again after Info_Item has run. When it
		// is still false, no sort field is touched.
		if (Sort_Mode == true) 
		{
			// These are separate ifs, not else-if. The first branch leaves Sort_Number unchanged,
			// so at most one of them runs per call.
			if (Sort_Number == "Number_1") 
			{
				// Position, name and level are copied out of the shared fields. The next load
				// rewrites Selected_Item, Item and Lv_Item but leaves this stored first pick as it
				// is.
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				// A first pick only records data, so the loading overlay comes off here.
				Loading_MainMenu.gameObject.SetActive (false);
			}
			// Example with Sort_Mode true and Sort_Number "Number_1": a click on slot 11 stores
			// Sort_1_Position = 11 and hides the overlay, and 0.4 s later Sort_Number becomes
			// "Number_2". A later click on slot 20 then fills Sort_2_Position = 20 and, 0.4 s
			// after that, starts numerator_Doing_Sort_For_Sort_1 with positions 11 and 20 in
			// place.
			if (Sort_Number == "Number_2") 
			{
				// All three Sort_2 fields are set before the wait. The swap coroutine therefore
				// starts with both picks already stored.
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				// This branch does not turn the loading overlay off.
				yield return new WaitForSeconds (0.4f);
				// The swap starts 0.4 s after the second pick is stored. This coroutine does not
				// wait for the swap to finish.
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}
			// Runs after either branch, or after neither if Sort_Number holds some other value.
			// During these 0.4 s Sort_Number is still "Number_1" after a first pick. A slot click
			// that finishes loading in that window overwrites the first pick instead of filling
			// the second.
			yield return new WaitForSeconds (0.4f);
			// After a first pick, the next slot click fills the second pick. For a second pick
			// this line comes 0.8 s after the pick was stored (0.4 + 0.4). This method never sets
			// Sort_Number back to "Number_1"; it stays "Number_2" after a second pick as well.
			Sort_Number = "Number_2";
		}
	}
// 12
	public void Click_Button_12_Item()
	{
		// Each click starts a new coroutine, even while one for this or another slot is still
		// running.
		StartCoroutine (numerator_Read_12_Item ());
	}

	/// <summary>
	/// Coroutine for slot 12, started by Click_Button_12_Item.
	/// </summary>
	IEnumerator numerator_Read_12_Item()
	{
		// Slot 12. The steps match slot 11; only the slot number and the two request URL fields
		// differ, so a change to one copy has to be made in all of them.

		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_12, php_form);
		WWW slot_request = php_login;
		// While this yield waits, other slot coroutines can run and replace php_form and
		// php_login. slot_request still refers to slot 12's own name request.
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_12, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		// Example: with Sort_Mode true and Sort_Number "Number_1", a successful load here ends
		// with Sort_1_Position = 12.
		Selected_Item = 12;
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);



		if (Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if (Sort_Mode == true) 
		{
			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				// Only the first-pick branch hides the overlay inside Sort_Mode. After a second
				// pick it stays on while the swap is started.
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}
			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}
	}

// 13
	public void Click_Button_13_Item()
	{
		// StartCoroutine runs the coroutine up to its first yield and then returns, so this
		// handler finishes before either reply for slot 13 arrives.
		StartCoroutine (numerator_Read_13_Item ());
	}

	IEnumerator numerator_Read_13_Item()
	{
		// Slot 13, same steps as slot 11.

		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_13, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_13, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 13;
		Item = slot_request.text;
		// A level reply of "7" gives Lv_Item = 7. A reply of "7a", an empty reply or a number
		// beyond the int range makes TryParse fail, which gives 0.
		int.TryParse (level_request.text, out Lv_Item);



		if (Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if (Sort_Mode == true) 
		{
			// String comparison with ==, so the reply text plays no part here. Only the exact
			// values "Number_1" and "Number_2" select a branch.
			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}
			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}
	}

// 14
	public void Click_Button_14_Item()
	{
		// Each click on slot 14 sends two more requests, even if a load for slot 14 is already in
		// progress.
		StartCoroutine (numerator_Read_14_Item ());
	}

	IEnumerator numerator_Read_14_Item()
	{
		// Slot 14, same steps as slot 11.

		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_14, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_14, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		// Example with Sort_Mode false: Info_Item is called with Selected_Item = 14, Item set to
		// the slot 14 name reply and Lv_Item set to its parsed level.
		Selected_Item = 14;
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);



		if (Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if (Sort_Mode == true) 
		{
			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				// WaitForSeconds counts scaled time. With Time.timeScale at 0 this wait does not
				// end, so the swap does not start until time runs again.
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}
			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}
	}

// 15
	public void Click_Button_15_Item()
	{
		StartCoroutine (numerator_Read_15_Item ());
	}

	IEnumerator numerator_Read_15_Item()
	{
		// Slot 15, same steps as slot 11.

		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_15, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		// Example: if slot 15's name request fails after an earlier successful load of slot 12,
		// Selected_Item stays 12 and Item keeps slot 12's name.
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_15, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		// The slot number written here is the only place inside this coroutine that ties the
		// loaded data to slot 15.
		Selected_Item = 15;
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);



		if (Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if (Sort_Mode == true) 
		{
			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				// Hiding the overlay here means a first pick needs no further server data. The
				// pick is held only in the Sort_1 fields until a second pick arrives.
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}
			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}
	}

// 16
	public void Click_Button_16_Item()
	{
		StartCoroutine (numerator_Read_16_Item ());
	}

	IEnumerator numerator_Read_16_Item()
	{
		// Slot 16, same steps as slot 11.

		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		// Read_Player_Inventory_Slot_16 is the name endpoint for this slot. Its reply text becomes
		// Item unchanged.
		php_login = new WWW(Read_Player_Inventory_Slot_16, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_16, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 16;
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);



		if (Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if (Sort_Mode == true) 
		{
			if (Sort_Number == "Number_1") 
			{
				// Example with Sort_Number "Number_1", click on slot 16: Sort_1_Position = 16,
				// Sort_1_Name = slot 16's name reply, Sort_1_Lv = its parsed level. The overlay
				// goes off, and 0.4 s later Sort_Number becomes "Number_2".
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}
			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}
	}

// 17
	public void Click_Button_17_Item()
	{
		StartCoroutine (numerator_Read_17_Item ());
	}

	IEnumerator numerator_Read_17_Item()
	{
		// Slot 17, same steps as slot 11.

		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		// As in every slot coroutine, the first round trip must finish before the level request is
		// built. Total wait time is the sum of both round trips.
		php_login = new WWW(Read_Player_Inventory_Slot_17, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_17, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 17;
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);



		if (Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if (Sort_Mode == true) 
		{
			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				// The overlay switched on at the start of this coroutine is still on when
				// numerator_Doing_Sort_For_Sort_1 is started, because this branch never hides it.
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}
			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}
	}

// 18
	public void Click_Button_18_Item()
	{
		StartCoroutine (numerator_Read_18_Item ());
	}

	IEnumerator numerator_Read_18_Item()
	{
		// Slot 18, same steps as slot 11.

		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_18, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_18, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		// Example: slot 18 loaded with level reply "3" leaves Selected_Item = 18 and Lv_Item = 3
		// before any branch below runs.
		Selected_Item = 18;
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);



		if (Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if (Sort_Mode == true) 
		{
			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				yield return new WaitForSeconds (0.4f);
				// StartCoroutine returns once the swap coroutine reaches its first yield. This
				// coroutine then continues with the second 0.4 s wait.
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}
			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}
	}

// 19
	public void Click_Button_19_Item()
	{
		StartCoroutine (numerator_Read_19_Item ());
	}

	IEnumerator numerator_Read_19_Item()
	{
		// Slot 19, same steps as slot 11.

		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_19, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		// Example: a network failure on slot 19's name request hides the overlay and skips the
		// level request entirely, so only one request is sent.
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_19, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 19;
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);



		if (Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if (Sort_Mode == true) 
		{
			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				// After this first pick the coroutine still waits 0.4 s before switching
				// Sort_Number, so the overlay is off during that window while the mode has not yet
				// moved on.
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}
			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}
	}

// 20
	public void Click_Button_20_Item()
	{
		StartCoroutine (numerator_Read_20_Item ());
	}

	IEnumerator numerator_Read_20_Item()
	{
		// Slot 20, same steps as slot 11.

		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_20, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		// The level endpoint for slot 20 is requested only when the name reply for slot 20 came
		// back without error.
		php_login = new WWW(Read_Player_Inventory_Lv_20, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 20;
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);



		if (Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if (Sort_Mode == true) 
		{
			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				// Example: with Sort_1_Position = 11 already stored, a click on slot 20 sets
				// Sort_2_Position = 20 here, then the swap starts 0.4 s later.
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}
			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}
	}

// 21
	public void Click_Button_21_Item()
	{
		StartCoroutine (numerator_Read_21_Item ());
	}

	IEnumerator numerator_Read_21_Item()
	{
		// Slot 21, same steps as slot 11.

		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_21, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		// Leaving here keeps the sort state unchanged. A failed load while Sort_Number is
		// "Number_2" fills no second pick and starts no swap.
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_21, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		// Selected_Item = 21 is written even when Sort_Mode is true, so Info_Item and the sort
		// fields both draw on the same last-loaded slot.
		Selected_Item = 21;
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);



		if (Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if (Sort_Mode == true) 
		{
			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}
			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}
	}

// 22
	public void Click_Button_22_Item()
	{
		StartCoroutine (numerator_Read_22_Item ());
	}

	IEnumerator numerator_Read_22_Item()
	{
		// Slot 22, same steps as slot 11.

		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_22, php_form);
		WWW slot_request = php_login;
		// A failed slot 22 request only hides the overlay. Selected_Item, Item and Lv_Item keep
		// their values, and no sort branch runs.
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_22, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 22;
		Item = slot_request.text;
		// An unparseable level reply for slot 22 still lets the load go ahead, with Lv_Item = 0
		// shown or stored as the level.
		int.TryParse (level_request.text, out Lv_Item);



		if (Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if (Sort_Mode == true) 
		{
			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}
			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}
	}

	// 23
	public void Click_Button_23_Item()
	{
		StartCoroutine (numerator_Read_23_Item ());
	}

	IEnumerator numerator_Read_23_Item()
	{
		// Slot 23, same steps as slot 11.

		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		// Slot 23's name request uses Read_Player_Inventory_Slot_23. The level request below uses
		// the matching Lv_23 field.
		php_login = new WWW(Read_Player_Inventory_Slot_23, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_23, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 23;
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);



		if (Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		// The Sort_Mode test happens only after both replies, so a slot 23 load started before
		// sort mode was switched on can still end up as a sort pick.
		if (Sort_Mode == true) 
		{
			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}
			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}
	}

// 24
	public void Click_Button_24_Item()
	{
		StartCoroutine (numerator_Read_24_Item ());
	}

	IEnumerator numerator_Read_24_Item()
	{
		// Slot 24, same steps as slot 11.

		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_24, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_24, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		// Example of a two-pick swap: slot 24 loaded with Sort_Number "Number_1" fills
		// Sort_1_Position = 24. A following slot 25 load fills Sort_2_Position = 25 and starts the
		// swap.
		Selected_Item = 24;
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);



		if (Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if (Sort_Mode == true) 
		{
			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				// This wait puts 0.4 s between storing the Sort_2 fields and starting
				// numerator_Doing_Sort_For_Sort_1.
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}
			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}
	}

// 25
	public void Click_Button_25_Item()
	{
		StartCoroutine (numerator_Read_25_Item ());
	}

	IEnumerator numerator_Read_25_Item()
	{
		// Slot 25, same steps as slot 11.

		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		// Slot 25's name request. Its handle is kept locally because php_login is reassigned for
		// the level request below.
		php_login = new WWW(Read_Player_Inventory_Slot_25, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_25, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 25;
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);



		if (Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if (Sort_Mode == true) 
		{
			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				// Example: with Sort_Number "Number_1", a slot 25 load sets Sort_1_Position = 25,
				// Sort_1_Name to the reply text and Sort_1_Lv to the parsed level, then hides the
				// overlay.
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}
			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}
	}

// 26
	public void Click_Button_26_Item()
	{
		StartCoroutine (numerator_Read_26_Item ());
	}

	IEnumerator numerator_Read_26_Item()
	{
		// Slot 26, same steps as slot 11.

		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_26, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		// On error nothing about slot 26 is kept. A retry needs a new click, which repeats both
		// requests.
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_26, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 26;
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);



		if (Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if (Sort_Mode == true) 
		{
			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				yield return new WaitForSeconds (0.4f);
				// Two quick second picks, for example slots 26 and 27, each start their own swap
				// coroutine with whatever Sort_2 values are stored at that moment.
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}
			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}
	}

// 27
	public void Click_Button_27_Item()
	{
		StartCoroutine (numerator_Read_27_Item ());
	}

	IEnumerator numerator_Read_27_Item()
	{
		// Slot 27, same steps as slot 11.

		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_27, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_27, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 27;
		Item = slot_request.text;
		// Example: level reply "12" for slot 27 gives Lv_Item = 12. A reply of "-1" parses as -1
		// because TryParse accepts a leading sign.
		int.TryParse (level_request.text, out Lv_Item);



		if (Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if (Sort_Mode == true) 
		{
			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}
			// This wait runs after both branches. For a first pick on slot 27, Sort_Number becomes
			// "Number_2" 0.4 s after the overlay was hidden.
			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}
	}
	
// 28
	public void Click_Button_28_Item()
	{
		StartCoroutine (numerator_Read_28_Item ());
	}

	IEnumerator numerator_Read_28_Item()
	{
		// Slot 28, same steps as slot 11.

		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Slot_28, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_Inventory_Lv_28, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		// Example: with Sort_Mode true and Sort_Number "Number_2", a slot 28 load writes
		// Sort_2_Position = 28 and, 0.4 s later, starts the swap.
		Selected_Item = 28;
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);



		if (Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}

		if (Sort_Mode == true) 
		{
			if (Sort_Number == "Number_1") 
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") 
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}
			yield return new WaitForSeconds (0.4f);
			// After any slot 28 load in sort mode, Sort_Number ends at "Number_2", so the next
			// slot load with Sort_Mode on is taken as a second pick.
			Sort_Number = "Number_2";
		}
	}

// 29
	public void Click_Button_29_Item()
	{
		// Same pattern as the other slot buttons: every click starts a new coroutine with no check
		// for one already running.
		StartCoroutine (numerator_Read_29_Item ());
	}
}
