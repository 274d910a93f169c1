/*
 * Reads one slot's four values from the server when a slot button is clicked, then either opens
 * that card's info or, in sort mode, stores it as a swap pick. Two picks start a swap that
 * rewrites both slots with eight sequential writes, leaves sort mode and has Inventory_Script
 * reopen the inventory. Write_Exp_Item adds gained exp to the card read last and then reads that
 * slot again. These steps share Selected_Item, Item, Lv_Item, Exp_Item, Love_Item and the Sort_
 * fields, so Click_Sort must come before the picks and Write_Exp_Item depends on a slot having
 * been read first.
 */
using UnityEngine;
using System.Collections;

public partial class Inventory_MagicCard_Script : MonoBehaviour {

	//---------------------------------------- BUTTON ITEM -------------------------------------------
	// Inventory_Script maps screen slot N on page P to item N + 15 * (P - 1).

	public void Click_Button_1_Item () {
		// Each button passes its 1-based slot number, 1 to 45. numerator_Read_Item indexes the URL
		// tables at Slot - 1, so button 1 uses entry 0.
		StartCoroutine(numerator_Read_Item(1));
	}

	public void Click_Button_2_Item () {
		StartCoroutine(numerator_Read_Item(2));
	}

	public void Click_Button_3_Item () {
		StartCoroutine(numerator_Read_Item(3));
	}

	public void Click_Button_4_Item () {
		StartCoroutine(numerator_Read_Item(4));
	}

	public void Click_Button_5_Item () {
		StartCoroutine(numerator_Read_Item(5));
	}

	public void Click_Button_6_Item () {
		StartCoroutine(numerator_Read_Item(6));
	}

	public void Click_Button_7_Item () {
		StartCoroutine(numerator_Read_Item(7));
	}

	public void Click_Button_8_Item () {
		StartCoroutine(numerator_Read_Item(8));
	}

	public void Click_Button_9_Item () {
		StartCoroutine(numerator_Read_Item(9));
	}

	public void Click_Button_10_Item () {
		StartCoroutine(numerator_Read_Item(10));
	}

	public void Click_Button_11_Item () {
		StartCoroutine(numerator_Read_Item(11));
	}

	public void Click_Button_12_Item () {
		StartCoroutine(numerator_Read_Item(12));
	}

	public void Click_Button_13_Item () {
		StartCoroutine(numerator_Read_Item(13));
	}

	public void Click_Button_14_Item () {
		StartCoroutine(numerator_Read_Item(14));
	}

	public void Click_Button_15_Item () {
		StartCoroutine(numerator_Read_Item(15));
	}

	public void Click_Button_16_Item () {
		StartCoroutine(numerator_Read_Item(16));
	}

	public void Click_Button_17_Item () {
		StartCoroutine(numerator_Read_Item(17));
	}

	public void Click_Button_18_Item () {
		StartCoroutine(numerator_Read_Item(18));
	}

	public void Click_Button_19_Item () {
		StartCoroutine(numerator_Read_Item(19));
	}

	public void Click_Button_20_Item () {
		StartCoroutine(numerator_Read_Item(20));
	}

	public void Click_Button_21_Item () {
		StartCoroutine(numerator_Read_Item(21));
	}

	public void Click_Button_22_Item () {
		StartCoroutine(numerator_Read_Item(22));
	}

	public void Click_Button_23_Item () {
		StartCoroutine(numerator_Read_Item(23));
	}

	public void Click_Button_24_Item () {
		StartCoroutine(numerator_Read_Item(24));
	}

	public void Click_Button_25_Item () {
		StartCoroutine(numerator_Read_Item(25));
	}

	public void Click_Button_26_Item () {
		StartCoroutine(numerator_Read_Item(26));
	}

	public void Click_Button_27_Item () {
		StartCoroutine(numerator_Read_Item(27));
	}

	public void Click_Button_28_Item () {
		StartCoroutine(numerator_Read_Item(28));
	}

	public void Click_Button_29_Item () {
		StartCoroutine(numerator_Read_Item(29));
	}

	public void Click_Button_30_Item () {
		StartCoroutine(numerator_Read_Item(30));
	}

	public void Click_Button_31_Item () {
		StartCoroutine(numerator_Read_Item(31));
	}

	public void Click_Button_32_Item () {
		StartCoroutine(numerator_Read_Item(32));
	}

	public void Click_Button_33_Item () {
		StartCoroutine(numerator_Read_Item(33));
	}

	public void Click_Button_34_Item () {
		StartCoroutine(numerator_Read_Item(34));
	}

	public void Click_Button_35_Item () {
		StartCoroutine(numerator_Read_Item(35));
	}

	public void Click_Button_36_Item () {
		StartCoroutine(numerator_Read_Item(36));
	}

	public void Click_Button_37_Item () {
		StartCoroutine(numerator_Read_Item(37));
	}

	public void Click_Button_38_Item () {
		StartCoroutine(numerator_Read_Item(38));
	}

	public void Click_Button_39_Item () {
		StartCoroutine(numerator_Read_Item(39));
	}

	public void Click_Button_40_Item () {
		StartCoroutine(numerator_Read_Item(40));
	}

	public void Click_Button_41_Item () {
		StartCoroutine(numerator_Read_Item(41));
	}

	public void Click_Button_42_Item () {
		StartCoroutine(numerator_Read_Item(42));
	}

	public void Click_Button_43_Item () {
		StartCoroutine(numerator_Read_Item(43));
	}

	public void Click_Button_44_Item () {
		StartCoroutine(numerator_Read_Item(44));
	}

	public void Click_Button_45_Item () {
		StartCoroutine(numerator_Read_Item(45));
	}

	/// <summary>
	/// Reads slot Slot's card name, level, exp and love from the server, then shows the card or,
	/// in sort mode, stores it as the first or second pick of a swap.
	/// </summary>
	IEnumerator numerator_Read_Item (int Slot) {

		// Turned on before the first request and left on until the card is shown, a pick is stored
		// or a request fails.
		Loading_MainMenu.gameObject.SetActive(true);

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Slot_URL()[Slot - 1], php_form);
		// Kept in a local because php_login is shared and each later request replaces it, but the
		// name reply is still needed after three more requests.
		WWW slot_request = php_login;
		yield return slot_request;
		// When any of the four reads fails, the loading screen is hidden and Selected_Item, Item
		// and the picks stay unchanged, because they are set only after the fourth reply arrives.
		if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Lv_URL()[Slot - 1], php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Exp_URL()[Slot - 1], php_form);
		WWW exp_request = php_login;
		yield return exp_request;
		if (!string.IsNullOrEmpty(exp_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Love_URL()[Slot - 1], php_form);
		WWW love_request = php_login;
		yield return love_request;
		if (!string.IsNullOrEmpty(love_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
		// Set only once all four replies are in, so later writes (exchange exp, equip, swap)
		// target this slot.
		Selected_Item = Slot;
		Item = slot_request.text;
		// A reply that is not a whole number (INVALID) reads as 0.
		int.TryParse(level_request.text, out Lv_Item);
		int.TryParse(exp_request.text, out Exp_Item);
		int.TryParse(love_request.text, out Love_Item);

		// Sort_Mode is checked only after the four requests, so switching sort mode while a read
		// is in flight decides which branch runs.
		if (Sort_Mode == false) {

			Info_Item();
			Loading_MainMenu.gameObject.SetActive(false);

		}

		if (Sort_Mode == true) {

			// The first pick only hides the loading screen; nothing is written until a second pick
			// arrives.
			if (Sort_Number == "Number_1") {

				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Sort_1_Exp = Exp_Item;
				Sort_1_Love = Love_Item;
				Loading_MainMenu.gameObject.SetActive(false);

			}

			// The second pick leaves the loading screen on, and numerator_Doing_Sort_For_Sort_2
			// turns it off once both slots are written. Picking the same slot twice writes that
			// slot's own card back into it.
			if (Sort_Number == "Number_2") {

				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				Sort_2_Exp = Exp_Item;
				Sort_2_Love = Love_Item;
				yield return new WaitForSeconds(0.4f);
				// Not awaited: the swap runs on while this coroutine continues to its own 0.4 s
				// wait below.
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());

			}

			// After a first pick, the next slot click fills the second pick.
			yield return new WaitForSeconds(0.4f);
			// Reached after either pick. Sort_Number is still Number_1 until this wait ends, so a
			// second click within those 0.4 s replaces the first pick instead of completing the
			// swap. After a swap it stays Number_2 until Click_Sort resets it.
			Sort_Number = "Number_2";

		}

	}

	// --- SORT ---

	public void Click_Sort () {

		// Restarting at Number_1 makes the next slot click the first pick, even when an earlier
		// sort ended on Number_2.
		Sort_Mode = true;
		Sort_Number = "Number_1";
		// Hidden while sorting.
		BG_Button_Inventory.gameObject.SetActive(false);
		Materials_Button.gameObject.SetActive(false);

	}

	public void Cancel_Sort () {

		// Picks already stored stay in the Sort_ fields; a later Click_Sort starts again from the
		// first pick.
		Sort_Mode = false;
		BG_Button_Inventory.gameObject.SetActive(true);
		Materials_Button.gameObject.SetActive(true);

	}

	/// <summary>
	/// Writes the second pick's card into the first pick's slot, then the first pick's card into
	/// the second pick's slot.
	/// </summary>
	IEnumerator numerator_Doing_Sort_For_Sort_1 () {

		// The second pick's values were copied into fields when it was picked, so overwriting slot
		// Sort_1_Position here loses nothing the second half needs.
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		// Example with picks at slots 4 and 20: this writes the name read from slot 20 into slot 4
		// (entry 3), and the second half writes slot 4's old name into slot 20 (entry 19).
		php_login = new WWW(Write_Slot_URL()[Sort_1_Position - 1] + "?var=" + Sort_2_Name, php_form);
		yield return php_login;

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Write_Lv_URL()[Sort_1_Position - 1] + "?var=" + Sort_2_Lv, php_form);
		yield return php_login;

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Write_Exp_URL()[Sort_1_Position - 1] + "?var=" + Sort_2_Exp, php_form);
		yield return php_login;

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Write_Love_URL()[Sort_1_Position - 1] + "?var=" + Sort_2_Love, php_form);
		yield return php_login;

		// Started only after all four writes to the first slot have returned.
		StartCoroutine(numerator_Doing_Sort_For_Sort_2());

	}

	IEnumerator numerator_Doing_Sort_For_Sort_2 () {

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Write_Slot_URL()[Sort_2_Position - 1] + "?var=" + Sort_1_Name, php_form);
		yield return php_login;

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Write_Lv_URL()[Sort_2_Position - 1] + "?var=" + Sort_1_Lv, php_form);
		yield return php_login;

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Write_Exp_URL()[Sort_2_Position - 1] + "?var=" + Sort_1_Exp, php_form);
		yield return php_login;

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Write_Love_URL()[Sort_2_Position - 1] + "?var=" + Sort_1_Love, php_form);
		yield return php_login;

		// Cleared before the 0.5 s wait, so a slot click during that wait already opens info
		// instead of recording a pick.
		Sort_Mode = false;

		yield return new WaitForSeconds(0.5f);

		Loading_MainMenu.gameObject.SetActive(false);
		BG_Button_Inventory.gameObject.SetActive(true);
		Materials_Button.gameObject.SetActive(true);

		// Comeback To Inventory: page 1 is read again with the swapped cards.
		Inventory_Script Refresh_MagicCard = Inventory_GO.GetComponent<Inventory_Script>();
		Refresh_MagicCard.Open_Inventory_MagicCard();

	}

	// --- ECHANCE ---

	/// <summary>
	/// Exp_Echance_Button hands over the exp that the spent irons give; it is added to the selected
	/// card's exp.
	/// </summary>
	public void Write_Exp_Item (int Exp_Value) {

		StartCoroutine(numerator_Write_Exp_Item(Exp_Value));

	}

	IEnumerator numerator_Write_Exp_Item (int Exp_Value) {

		Loading_MainMenu.gameObject.SetActive(true);
		// Adds to the exp from the last slot read, not to a fresh server value. For example,
		// Exp_Item 120 and Exp_Value 30 write "?var=150" to the exp address of slot Selected_Item.
		Exp_Item = Exp_Item + Exp_Value;
		string param_Have = Write_Exp_URL()[Selected_Item - 1] + "?var=" + Exp_Item;
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(param_Have, php_form);
		yield return php_login;
		// Reads the slot again, so the card's info shows the new exp.
		StartCoroutine(numerator_Read_Item(Selected_Item));
		// StartCoroutine runs the reread up to its first request before it returns, and that part
		// turns the loading screen on; this line turns it off again while the reread is still
		// waiting.
		Loading_MainMenu.gameObject.SetActive(false);
		// Button_Echance is shown seven seconds after the write returned. This is separate from
		// numerator_Arrive_Button, which the reread's Info_Item may start and which also shows the
		// button after seven seconds.
		yield return new WaitForSeconds(7.0f);
		Button_Echance.gameObject.SetActive(true);

	}

}
