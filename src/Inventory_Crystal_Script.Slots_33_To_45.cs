/*
 * Loads crystal inventory slots 33 to 45 from the server when their buttons are tapped, and either
 * shows the item or records it as one half of a swap. Each public Click_Button_N_Item handler
 * starts a matching coroutine. That coroutine posts the text of txtUser and txtPassword to the
 * slot's URL and then to its level URL. It stores the reply text in Item and the parsed level in
 * Lv_Item. Sort_Mode and Sort_Number then decide whether Info_Item runs, whether the tap becomes
 * the first pick, or whether it becomes the second pick that starts
 * numerator_Doing_Sort_For_Sort_1. Write_Level_Item at the end only starts
 * numerator_Write_Level_Item.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class Inventory_Crystal_Script : MonoBehaviour {

/* 
	This scripts includes the commands to read the crystals in your inventory and write and upgrade them. 
*/

	IEnumerator numerator_Read_33_Item()
	{
		// Each tap runs two POSTs one after the other, the slot first and then its level, and acts
		// only after both have returned. Item, Lv_Item, php_form and php_login are class fields
		// shared by every slot coroutine, so if two taps overlap, whichever response arrives last
		// sets them.
		// The loading overlay is shown before any request and hidden only on the info path or the
		// first-pick path. On the second-pick path it stays up while the swap coroutine starts.
		Loading_MainMenu.gameObject.SetActive (true);
		php_form = new WWWForm ();
		// The user and password are read from the input fields when each form is built. If those
		// fields change while the first reply is pending, the level request sends the new values.
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_33, php_form);
		// The local copy ties this coroutine to its own request, so reading .text and .error later
		// still gives this slot's reply even if another tap has replaced php_login.
		WWW slot_request = php_login;
		yield return slot_request;
		// A failed slot read hides the overlay and ends the coroutine before Selected_Item, Item,
		// Lv_Item or any Sort_ field is written, so the previous selection and pick state stay as
		// they were.
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		// The level request is sent only after the slot reply has arrived. Item is set with
		// Lv_Item after this reply, so both describe the same slot when the branch below runs.
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_33, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		// Set only after both requests have succeeded, so an error on either one never changes the
		// selected cell.
		Selected_Item = 33; // Sets the selected item so it knows what cell to read from
		Item = slot_request.text;
		// The return value of TryParse is ignored. A reply that is not a whole number leaves
		// Lv_Item at 0, and surrounding white space is accepted. For example, "12\n" gives 12,
		// while "12a" or an empty reply gives 0.
		int.TryParse (level_request.text, out Lv_Item);

		if (Sort_Mode == false) {
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		if (Sort_Mode == true) {
			// First pick: the slot number, name and level are kept in the Sort_1_ fields and the
			// overlay is hidden, but no swap starts yet.
			if (Sort_Number == "Number_1") {
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			// Neither branch changes Sort_Number before this test, so at most one of the two pick
			// branches runs per tap. On this path the coroutine waits 0.4 s, starts the swap,
			// waits 0.4 s more at the next wait, then writes "Number_2" again, about 0.8 s in all.
			if (Sort_Number == "Number_2") {
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				yield return new WaitForSeconds (0.4f);
				// The swap coroutine is started rather than waited on, so it runs alongside the
				// remaining 0.4 s wait of this one.
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}
			// This wait runs after either pick and also when Sort_Number holds any other value.
			// Sort_Number only becomes "Number_2" once it ends. A tap whose two replies come back
			// inside that window still sees "Number_1" and overwrites the first pick.
			yield return new WaitForSeconds (0.4f);
			// This is the value the next tap's "Number_2" check reads, so the next slot read in
			// sort mode is stored in the Sort_2_ fields.
			Sort_Number = "Number_2";
		}
	}
	/// <summary>
	/// Returns at once, and the reads happen in the coroutine over later frames. Each tap starts a
	/// new coroutine and nothing stops one already running, so two quick taps on slot 34 send four
	/// requests.
	/// </summary>
	public void Click_Button_34_Item()
	{
		StartCoroutine (numerator_Read_34_Item ());
	}
	IEnumerator numerator_Read_34_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		// Slot 34 differs from slot 33 only in this URL field, the level URL below and the number
		// stored in Selected_Item. Any change to the flow must be copied into every slot.
		php_login = new WWW (Read_Player_Inventory_Slot_34, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_34, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		// 34 is also copied into Sort_1_Position or Sort_2_Position when this tap is a pick in
		// sort mode.
		Selected_Item = 34; // Sets the selected item so it knows what cell to read from
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);

		if (Sort_Mode == false) {
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		if (Sort_Mode == true) {
			if (Sort_Number == "Number_1") {
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") {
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
	/// <summary>
	/// Tap handler for slot 35, which starts numerator_Read_35_Item.
	/// </summary>
	public void Click_Button_35_Item()
	{
		StartCoroutine (numerator_Read_35_Item ());
	}
	IEnumerator numerator_Read_35_Item()
	{
		// The overlay goes up before the first form is built, so it covers both round trips, not
		// just the slot request.
		Loading_MainMenu.gameObject.SetActive (true);
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_35, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_35, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 35; // Sets the selected item so it knows what cell to read from
		Item = slot_request.text;
		// If the level reply for slot 35 can't be parsed, Lv_Item is 0 and that 0 is what
		// Info_Item or the Sort_ level fields receive.
		int.TryParse (level_request.text, out Lv_Item);

		if (Sort_Mode == false) {
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		if (Sort_Mode == true) {
			if (Sort_Number == "Number_1") {
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") {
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
	/// <summary>
	/// Tap handler for slot 36, which starts numerator_Read_36_Item.
	/// </summary>
	public void Click_Button_36_Item()
	{
		StartCoroutine (numerator_Read_36_Item ());
	}
	IEnumerator numerator_Read_36_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_36, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		// On an error the coroutine ends before the sort branches, so Sort_Number is not advanced.
		// In sort mode a failed read of slot 36 leaves the pick it was meant to fill still
		// waiting.
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_36, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 36; // Sets the selected item so it knows what cell to read from
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);

		if (Sort_Mode == false) {
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		if (Sort_Mode == true) {
			if (Sort_Number == "Number_1") {
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") {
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
	/// <summary>
	/// Tap handler for slot 37, which starts numerator_Read_37_Item.
	/// </summary>
	public void Click_Button_37_Item()
	{
		StartCoroutine (numerator_Read_37_Item ());
	}
	IEnumerator numerator_Read_37_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_37, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_37, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 37; // Sets the selected item so it knows what cell to read from
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);

		if (Sort_Mode == false) {
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		if (Sort_Mode == true) {
			if (Sort_Number == "Number_1") {
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				// On the first-pick path the overlay is hidden right away. Only the second-pick
				// path leaves it to later code.
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") {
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
	/// <summary>
	/// Tap handler for slot 38, which starts numerator_Read_38_Item.
	/// </summary>
	public void Click_Button_38_Item()
	{
		StartCoroutine (numerator_Read_38_Item ());
	}
	IEnumerator numerator_Read_38_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_38, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_38, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 38; // Sets the selected item so it knows what cell to read from
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);
		
		if (Sort_Mode == false) {
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		if (Sort_Mode == true) {
			if (Sort_Number == "Number_1") {
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") {
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				yield return new WaitForSeconds (0.4f);
				// Sort_2_ is already filled when this starts, and Sort_1_ holds whatever the
				// earlier first pick stored, so both halves of the swap are set before it runs.
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}
			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}
	}
	/// <summary>
	/// Tap handler for slot 39, which starts numerator_Read_39_Item.
	/// </summary>
	public void Click_Button_39_Item()
	{
		StartCoroutine (numerator_Read_39_Item ());
	}
	IEnumerator numerator_Read_39_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_39, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_39, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 39; // Sets the selected item so it knows what cell to read from
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);

		if (Sort_Mode == false) {
			// Runs only after Selected_Item, Item and Lv_Item have all been set from slot 39's two
			// replies. The overlay is hidden after it returns.
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		if (Sort_Mode == true) {
			if (Sort_Number == "Number_1") {
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") {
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
	/// <summary>
	/// Tap handler for slot 40, which starts numerator_Read_40_Item.
	/// </summary>
	public void Click_Button_40_Item()
	{
		StartCoroutine (numerator_Read_40_Item ());
	}
	IEnumerator numerator_Read_40_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_40, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		// The level request is created only after the slot reply has arrived, so the two requests
		// of one tap never overlap.
		php_login = new WWW (Read_Player_Inventory_Lv_40, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 40; // Sets the selected item so it knows what cell to read from
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);

		if (Sort_Mode == false) {
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		if (Sort_Mode == true) {
			if (Sort_Number == "Number_1") {
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") {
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
	/// <summary>
	/// Tap handler for slot 41, which starts numerator_Read_41_Item.
	/// </summary>
	public void Click_Button_41_Item()
	{
		StartCoroutine (numerator_Read_41_Item ());
	}
	IEnumerator numerator_Read_41_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_41, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_41, php_form);
		WWW level_request = php_login;
		yield return level_request;
		// Checks the level request's own error, so a good slot reply with a failed level reply
		// still stores nothing and hides the overlay.
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 41; // Sets the selected item so it knows what cell to read from
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);

		if (Sort_Mode == false) {
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		if (Sort_Mode == true) {
			if (Sort_Number == "Number_1") {
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") {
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
	/// <summary>
	/// Tap handler for slot 42, which starts numerator_Read_42_Item.
	/// </summary>
	public void Click_Button_42_Item()
	{
		StartCoroutine (numerator_Read_42_Item ());
	}
	IEnumerator numerator_Read_42_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_42, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_42, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 42; // Sets the selected item so it knows what cell to read from
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);

		if (Sort_Mode == false) {
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		if (Sort_Mode == true) {
			if (Sort_Number == "Number_1") {
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") {
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				yield return new WaitForSeconds (0.4f);
				StartCoroutine (numerator_Doing_Sort_For_Sort_1 ());
			}
			// If Sort_Number is neither "Number_1" nor "Number_2", neither pick is stored and the
			// overlay stays up, yet after this wait Sort_Number becomes "Number_2".
			yield return new WaitForSeconds (0.4f);
			Sort_Number = "Number_2";
		}
	}
	/// <summary>
	/// Tap handler for slot 43, which starts numerator_Read_43_Item.
	/// </summary>
	public void Click_Button_43_Item()
	{
		StartCoroutine (numerator_Read_43_Item ());
	}
	IEnumerator numerator_Read_43_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		// Read_Player_Inventory_Slot_43 must be set to slot 43's address before this runs, since
		// WWW posts to whatever the field holds.
		php_login = new WWW (Read_Player_Inventory_Slot_43, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_43, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 43; // Sets the selected item so it knows what cell to read from
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);

		if (Sort_Mode == false) {
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		if (Sort_Mode == true) {
			if (Sort_Number == "Number_1") {
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") {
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
	/// <summary>
	/// Tap handler for slot 44, which starts numerator_Read_44_Item.
	/// </summary>
	public void Click_Button_44_Item()
	{
		StartCoroutine (numerator_Read_44_Item ());
	}
	IEnumerator numerator_Read_44_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_44, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_44, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = 44; // Sets the selected item so it knows what cell to read from
		Item = slot_request.text;
		// Lv_Item is a shared field, so a later tap's reply can replace this value before
		// Info_Item or the Sort_ fields read it.
		int.TryParse (level_request.text, out Lv_Item);

		if (Sort_Mode == false) {
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		if (Sort_Mode == true) {
			if (Sort_Number == "Number_1") {
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") {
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
	/// <summary>
	/// Tap handler for slot 45, the last slot in this range, which starts numerator_Read_45_Item.
	/// </summary>
	public void Click_Button_45_Item()
	{
		StartCoroutine (numerator_Read_45_Item ());
	}
	IEnumerator numerator_Read_45_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Slot_45, php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Lv_45, php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		// Storing 45 here is what later picks use as this cell's position, via Sort_1_Position or
		// Sort_2_Position.
		Selected_Item = 45; // Sets the selected item so it knows what cell to read from
		Item = slot_request.text;
		int.TryParse (level_request.text, out Lv_Item);

		if (Sort_Mode == false) {
			Info_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		if (Sort_Mode == true) {
			if (Sort_Number == "Number_1") {
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			if (Sort_Number == "Number_2") {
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
	/// <summary>
	/// Public entry point that starts the numerator_Write_Level_Item coroutine and returns at once.
	/// Each call starts a new coroutine, so repeated calls can run side by side.
	/// </summary>
	public void Write_Level_Item()
	{
		StartCoroutine (numerator_Write_Level_Item());
	}
}
