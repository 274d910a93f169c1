/*
 * Handles taps on inventory slots 16 to 33 and reads slots 15 to 32 from the server. Each run
 * posts the typed login to a per-slot name URL, then to a per-slot level URL. Every read coroutine
 * keeps its own WWW locals but writes the shared fields Selected_Item, Item and Lv_Item once both
 * replies are in. With Sort_Mode off the result goes to Info_Item. With it on, the run records the
 * first or second pick of a swap according to Sort_Number, and a second pick starts
 * numerator_Doing_Sort_For_Sort_1 after 0.4 s. Loading_MainMenu is shown when a run starts and
 * hidden on a failed request, after Info_Item, or after a first pick.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class Inventory_Crystal_Script : MonoBehaviour {

	//--- Request PHP ---//
	IEnumerator numerator_Read_15_Item()
	{
		// Slot 15 tap: fetches the slot's item name, then its level, then either shows details or
		// records a sort pick. Selected_Item, Item and Lv_Item are class fields shared by every
		// slot coroutine, so they are set below only after both network waits.
		// The loading overlay stays up across both requests. Only the normal-mode and first-pick
		// branches below hide it; the second-pick branch leaves it shown.
		Loading_MainMenu.gameObject.SetActive (true);
		
		// Each request gets a fresh form. The login is read from the input fields at the moment
		// the form is built, so an edit between the two requests would send different values.
		php_form = new WWWForm ();
		// "unity_user" and "unity_pass" are the only fields posted, and the same two are posted to
		// both URLs of every slot.
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		// php_login is a class field shared with every other slot coroutine. A tap on another slot
		// while this one waits assigns a new request to the same field, so the replies are read
		// through this run's own slot_request and level_request.
		php_login = new WWW (Read_Player_Inventory_Slot_15, php_form);
		WWW slot_request = php_login;
		// The coroutine resumes once the request has finished, whether it succeeded or not.
		yield return slot_request;
		// A failed name request ends the run before the level request is sent, and Selected_Item,
		// Item, Lv_Item and Sort_Number keep whatever an earlier run left in them.
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		// The level request is sent only after the name reply has arrived, so the two calls always
		// run one after the other.
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_15, php_form);
		WWW level_request = php_login;
		yield return level_request;
		// A failed level request ends the run the same way; the name reply that already arrived is
		// dropped with the local slot_request and never reaches Item.
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		// There is no yield from here through the Info_Item call or the Sort field copies below,
		// so those always see the slot, name and level of this one run, even when other slot runs
		// are pending.
		Selected_Item = 15;
		// The raw reply body is kept as the item name, with no trimming.
		Item = slot_request.text;
		// When the reply is empty or not an integer, TryParse sets Lv_Item to 0. Surrounding
		// whitespace is accepted, so "12\n" gives 12 and "abc" gives 0.
		int.TryParse(level_request.text, out Lv_Item);

		// Sort_Mode is read only after both replies, so the mode in force when the replies arrive
		// decides the branch, not the mode at tap time.
		if(Sort_Mode == false)
		{
			// The overlay is hidden only after Info_Item has returned.
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		
		// This is a separate if, not an else, so Sort_Mode is read again after Info_Item has
		// returned. If Sort_Number holds neither "Number_1" nor "Number_2", no pick is recorded
		// and the overlay stays shown, yet the wait at the end still sets Sort_Number to
		// "Number_2".
		if(Sort_Mode == true)
		{
			// First pick of a swap: the slot, name and level are copied into the Sort_1 fields.
			// The next tap can then reuse Selected_Item, Item and Lv_Item without losing them.
			if(Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			
			// Second pick. Nothing in this branch hides the overlay, so it stays visible into the
			// swap.
			if(Sort_Number == "Number_2")
			{
				// This file only ever assigns "Number_2" to Sort_Number, so until something else
				// sets it back to "Number_1", each later completed tap in sort mode takes this
				// branch and overwrites the Sort_2 fields.
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				// The swap starts 0.4 s after the second reply arrives.
				yield return new WaitForSeconds(0.4f);
				// The swap runs as its own coroutine, so this one goes on to the wait below
				// without waiting for the swap to finish.
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			// This wait runs after either pick. For a second pick the coroutine ends 0.8 s after
			// the reply: 0.4 s before the swap starts plus 0.4 s here.
			yield return new WaitForSeconds(0.4f);
			// Sort_Number changes only here, after the wait. Because of that the Number_2 block
			// above can never run on the same tap as the Number_1 block. For 0.4 s after a first
			// pick, Sort_Number still reads "Number_1", so another tap in that window is recorded
			// as the first pick again. After a second pick this line assigns the value it already
			// holds.
			Sort_Number = "Number_2";
		}
	}

	/// <summary>
	/// Each tap starts a new coroutine. A tap is not ignored while an earlier one is still waiting
	/// on the server.
	/// </summary>
	public void Click_Button_16_Item()
	{
		StartCoroutine(numerator_Read_16_Item());
	}
	/// <summary>
	/// Slot 16 repeats the slot 15 steps with its own two URLs and Selected_Item 16. A change to
	/// the request order, the waits or the sort hand-off has to be made in every slot coroutine
	/// alike, or slots will behave differently in sort mode.
	/// </summary>
	IEnumerator numerator_Read_16_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		// php_form is a shared field as well. A run replacing it does no harm here, because each
		// form is passed to new WWW a few lines later with no yield in between, so a run never
		// posts another run's form.
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		// Read_Player_Inventory_Slot_16, Read_Player_Inventory_Lv_16 and the 16 written to
		// Selected_Item are the only slot-specific values in this coroutine, so a new slot copy
		// must change all three together.
		php_login = new WWW (Read_Player_Inventory_Slot_16, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		// Nothing checks that the name and level URLs belong to the same slot; pairing Slot_16
		// with Lv_17 would store one slot's name with another slot's level and raise no error.
		php_login = new WWW (Read_Player_Inventory_Lv_16, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 16;
		Item = slot_request.text;
		// A leading sign is accepted, so a reply of "-3" gives Lv_Item -3. A body that does not
		// parse falls back to 0, and so does a value past int.MaxValue, such as "3000000000".
		int.TryParse(level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		
		if(Sort_Mode == true)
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

	/// <summary>
	/// Public and parameterless, the signature a UI Button's onClick list can call; it only starts
	/// the coroutine and returns.
	/// </summary>
	public void Click_Button_17_Item()
	{
		StartCoroutine(numerator_Read_17_Item());
	}
	IEnumerator numerator_Read_17_Item()
	{
		// Slot 17 follows the same two-request flow and sort hand-off as slot 15.
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_17, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		// Because this exit comes before the sort block, a failed tap in sort mode records no pick
		// and does not advance Sort_Number.
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_17, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 17;
		Item = slot_request.text;
		int.TryParse(level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		
		if(Sort_Mode == true)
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

	public void Click_Button_18_Item()
	{
		StartCoroutine(numerator_Read_18_Item());
	}
	IEnumerator numerator_Read_18_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_18, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_18, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		// Selected_Item carries the slot number into the pick fields. Picking slot 18 and then
		// slot 25 in sort mode, with no other pick landing in between, leaves Sort_1_Position 18
		// and Sort_2_Position 25 when the swap starts, each with the name and level from its own
		// replies.
		Selected_Item = 18;
		Item = slot_request.text;
		int.TryParse(level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		
		if(Sort_Mode == true)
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
				// During this 0.4 s Sort_Number reads "Number_2". If another slot's run completes
				// in sort mode in this window, it overwrites the Sort_2 fields, and they hold that
				// later slot when the swap starts below.
				yield return new WaitForSeconds(0.4f);
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
		}
	}

	public void Click_Button_19_Item()
	{
		StartCoroutine(numerator_Read_19_Item());
	}
	IEnumerator numerator_Read_19_Item()
	{
		// The overlay is one shared object, so showing it here while another run has already shown
		// it changes nothing, and the first run to hide it hides it for both.
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_19, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_19, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 19;
		Item = slot_request.text;
		int.TryParse(level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			// Info_Item takes no arguments, so anything it needs about this slot can only come
			// from class state, such as the three fields set just above.
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		
		if(Sort_Mode == true)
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

	public void Click_Button_20_Item()
	{
		StartCoroutine(numerator_Read_20_Item());
	}
	IEnumerator numerator_Read_20_Item()
	{
		// Slot 20: same flow. The 0.4 s waits here must match the other slots so that every pick
		// switches Sort_Number after the same delay.
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_20, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_20, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 20;
		Item = slot_request.text;
		// TryParse always writes its out argument, so once this line runs Lv_Item no longer holds
		// an earlier slot's level, even on a failed parse.
		int.TryParse(level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		
		if(Sort_Mode == true)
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

	public void Click_Button_21_Item()
	{
		StartCoroutine(numerator_Read_21_Item());
	}
	IEnumerator numerator_Read_21_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_21, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_21, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 21;
		Item = slot_request.text;
		int.TryParse(level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		
		if(Sort_Mode == true)
		{
			// A full swap traced by reply times: a first pick arriving at t = 0 s turns
			// Sort_Number to "Number_2" at 0.4 s. A second pick arriving at 1.0 s starts the swap
			// at 1.4 s, and that run ends at 1.8 s.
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

	public void Click_Button_22_Item()
	{
		// Two quick taps here start two runs that each post both requests. Their replies write the
		// shared fields in arrival order, and in sort mode each completed run counts as a pick.
		StartCoroutine(numerator_Read_22_Item());
	}
	IEnumerator numerator_Read_22_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_22, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_22, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 22;
		Item = slot_request.text;
		int.TryParse(level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		
		if(Sort_Mode == true)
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

	public void Click_Button_23_Item()
	{
		StartCoroutine(numerator_Read_23_Item());
	}
	IEnumerator numerator_Read_23_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_23, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		// An empty or null error means success. On failure this hides the shared overlay, even if
		// another slot's run showed it and is still waiting.
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_23, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 23;
		Item = slot_request.text;
		int.TryParse(level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		
		if(Sort_Mode == true)
		{
			if(Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				// The overlay goes away at once for a first pick, but this run stays alive 0.4 s
				// longer for the wait below before it changes Sort_Number.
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

	public void Click_Button_24_Item()
	{
		StartCoroutine(numerator_Read_24_Item());
	}
	IEnumerator numerator_Read_24_Item()
	{
		// Slot 24: same flow. Selected_Item is set only after both replies, so a tap on another
		// slot in between cannot change which position is recorded.
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_24, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_24, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 24;
		// An empty name body is not an error. It is stored in Item as an empty string and goes on
		// to Info_Item or the Sort fields like any other name.
		Item = slot_request.text;
		int.TryParse(level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		
		if(Sort_Mode == true)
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
				// The swap is started on this MonoBehaviour, so deactivating its GameObject or
				// destroying the component stops the swap together with any read coroutine still
				// waiting.
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
		}
	}

	public void Click_Button_25_Item()
	{
		StartCoroutine(numerator_Read_25_Item());
	}
	IEnumerator numerator_Read_25_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_25, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		// The form holds only the login, so the server can tell which slot is asked for only from
		// the URL the form is posted to.
		php_login = new WWW (Read_Player_Inventory_Lv_25, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 25;
		Item = slot_request.text;
		int.TryParse(level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		
		if(Sort_Mode == true)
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

	public void Click_Button_26_Item()
	{
		StartCoroutine(numerator_Read_26_Item());
	}
	IEnumerator numerator_Read_26_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_26, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_26, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 26;
		Item = slot_request.text;
		int.TryParse(level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		
		// Because this check runs after Info_Item, a change Info_Item makes to Sort_Mode takes
		// effect on this same tap: if it sets Sort_Mode to true, the run also records a pick.
		if(Sort_Mode == true)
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
			// Setting Sort_Number leaves Sort_Mode as it is, so sort mode stays on after a swap
			// unless other code turns it off.
			Sort_Number = "Number_2";
		}
	}

	public void Click_Button_27_Item()
	{
		StartCoroutine(numerator_Read_27_Item());
	}
	IEnumerator numerator_Read_27_Item()
	{
		// Slot 27: same flow. A level reply that is empty or not a number is stored as 0.
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_27, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_27, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 27;
		Item = slot_request.text;
		int.TryParse(level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			// Info_Item is reached only after both replies arrived without error; a failed tap
			// never calls it.
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		
		if(Sort_Mode == true)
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

	public void Click_Button_28_Item()
	{
		StartCoroutine(numerator_Read_28_Item());
	}
	IEnumerator numerator_Read_28_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_28, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_28, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 28;
		Item = slot_request.text;
		int.TryParse(level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		
		if(Sort_Mode == true)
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
				// The two picks are not compared, so tapping slot 28 twice in sort mode sets both
				// Sort_1_Position and Sort_2_Position to 28 and still starts the swap.
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				// WaitForSeconds counts scaled time. With Time.timeScale 0.5 each 0.4 s wait lasts
				// 0.8 s of real time, and at 0 the swap never starts.
				yield return new WaitForSeconds(0.4f);
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
		}
	}

	public void Click_Button_29_Item()
	{
		StartCoroutine(numerator_Read_29_Item());
	}
	IEnumerator numerator_Read_29_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		// A WWW begins sending as soon as it is constructed; the yield below only waits for it to
		// finish.
		php_login = new WWW (Read_Player_Inventory_Slot_29, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_29, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 29;
		Item = slot_request.text;
		int.TryParse(level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		
		if(Sort_Mode == true)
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
			// If two first picks finish within 0.4 s of each other, the later one's Sort_1 fields
			// are the ones kept, and each run sets Sort_Number here when its own wait ends.
			Sort_Number = "Number_2";
		}
	}

	public void Click_Button_30_Item()
	{
		StartCoroutine(numerator_Read_30_Item());
	}
	IEnumerator numerator_Read_30_Item()
	{
		// Slot 30: same flow. The overlay stays shown after a second pick.
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_30, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_30, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 30;
		Item = slot_request.text;
		int.TryParse(level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		
		if(Sort_Mode == true)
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

	public void Click_Button_31_Item()
	{
		StartCoroutine(numerator_Read_31_Item());
	}
	/// <summary>
	/// Slot 31 read: name, then level, from the two slot 31 URLs, then the same info or sort branch
	/// as the other slots.
	/// </summary>
	IEnumerator numerator_Read_31_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_31, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_31, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 31;
		Item = slot_request.text;
		int.TryParse(level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		
		if(Sort_Mode == true)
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
				// In this file numerator_Doing_Sort_For_Sort_1 is started only from a second-pick
				// branch like this one.
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
		}
	}

	public void Click_Button_32_Item()
	{
		// As with every slot handler, the coroutine is started without keeping its handle, so
		// nothing here can stop one particular run.
		StartCoroutine(numerator_Read_32_Item());
	}
	IEnumerator numerator_Read_32_Item()
	{
		// Slot 32: same flow. The name is the raw reply body, used as is for display and sorting.
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm ();
		// The input fields are posted as they are, with no empty or whitespace check, so blank
		// fields reach the server as empty values.
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_32, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_32, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 32;
		Item = slot_request.text;
		int.TryParse(level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		
		if(Sort_Mode == true)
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

	/// <summary>
	/// Slot 33 tap: starts that slot's read coroutine. Each tap starts its own run, as with the
	/// other slots.
	/// </summary>
	public void Click_Button_33_Item()
	{
		// The tap is passed on to numerator_Read_33_Item through StartCoroutine, and no handle to
		// that run is kept.
		StartCoroutine(numerator_Read_33_Item());
	}
	//--------------------//

}
