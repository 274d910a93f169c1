/*
 * Moves magic cards between the player's 45 server-side inventory slots and the selected
 * character's equipment. Every server request is a form POST carrying the user name and password
 * and reuses the shared php_form and php_login fields. To equip, the character hands its old card
 * back through E_Transfer_Equipment; that card is written into the selected slot, and then the
 * selected card is equipped. To remove, the character hands its card back through
 * Transfer_Equipment, which puts it in the first empty slot and then clears the character's card
 * slot. For a shop gain, the card name is stored first, and Click_Place_Here later writes it into
 * the chosen slot.
 */
using UnityEngine;
using System.Collections;

public partial class Inventory_MagicCard_Script : MonoBehaviour {

	// MAGICCARD EQUIP MECHANIC

	public void Click_Equip () {

		StartCoroutine(numerator_Click_Equip());

	}

	/// <summary>
	/// Asks the selected character to change the card in Item_Equip_Slot; the character hands its
	/// current card back through E_Transfer_Equipment.
	/// </summary>
	IEnumerator numerator_Click_Equip () {

		yield return new WaitForSeconds(0.5f);

		// Only these two CharacterSelect values are handled; any other value does nothing, so no
		// card is handed back and the rest of the equip flow never starts.
		if (CharacterSelect == "Shizukana") {
			Shizukana_TeamStatus Shizukana_TeamStatus_Script = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
			Shizukana_TeamStatus_Script.void_Change_E_MagicCard(Item_Equip_Slot);
		}

		if (CharacterSelect == "Chujitsuna") {
			Chujitsuna_TeamStatus Chujitsuna_TeamStatus_Script = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
			Chujitsuna_TeamStatus_Script.void_Change_E_MagicCard(Item_Equip_Slot);
		}

	}

	/// <summary>
	/// The card the character wore until now: it goes into the selected slot, in place of the card
	/// that is equipped next.
	/// </summary>
	public void E_Transfer_Equipment (string E_MagicCard_Slot_Value, int E_MagicCard_Lv_Value, int E_MagicCard_Exp_Value, int E_MagicCard_Love_Value) {

		Loading_MainMenu.gameObject.SetActive(true);
		// The old card is kept in fields because the coroutine runs over several frames, after
		// this call has returned.
		E_MagicCard_Slot = E_MagicCard_Slot_Value;
		E_MagicCard_Lv = E_MagicCard_Lv_Value;
		E_MagicCard_Exp = E_MagicCard_Exp_Value;
		E_MagicCard_Love = E_MagicCard_Love_Value;
		StartCoroutine(numerator_E_Isi_MagicCard_Ke_Inventory());

	}

	IEnumerator numerator_E_Isi_MagicCard_Ke_Inventory () {

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		// Selected_Item is 1-based, so slot 3 uses element 2 of the address array; the value goes
		// in the var query parameter and the credentials go in the form body.
		php_login = new WWW(Write_Slot_URL()[Selected_Item - 1] + "?var=" + E_MagicCard_Slot, php_form);
		// Each yield waits for its request to finish before the next one is built, so the four
		// writes reach the server in order: name, level, exp, love.
		yield return php_login;

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Write_Lv_URL()[Selected_Item - 1] + "?var=" + E_MagicCard_Lv, php_form);
		yield return php_login;

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Write_Exp_URL()[Selected_Item - 1] + "?var=" + E_MagicCard_Exp, php_form);
		yield return php_login;

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Write_Love_URL()[Selected_Item - 1] + "?var=" + E_MagicCard_Love, php_form);
		yield return php_login;

		// Equipping starts only after all four writes, so the old card is stored in the slot
		// before the new card goes on.
		StartCoroutine(numerator_E_Transfer_Equipment());

	}

	/// <summary>
	/// Gives the selected card (Item with its level, exp and love) to the selected character.
	/// </summary>
	IEnumerator numerator_E_Transfer_Equipment () {

		yield return new WaitForSeconds(0.5f);

		if (CharacterSelect == "Shizukana") {
			Shizukana_TeamStatus Shizukana_TS = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
			// Item, Lv_Item, Exp_Item and Love_Item must still describe the selected card at this
			// point, because they are read only after the slot has been overwritten.
			Shizukana_TS.void_Equip_MagicCard(Item, Lv_Item, Exp_Item, Love_Item);
		}

		if (CharacterSelect == "Chujitsuna") {
			Chujitsuna_TeamStatus Chujitsuna_TS = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
			Chujitsuna_TS.void_Equip_MagicCard(Item, Lv_Item, Exp_Item, Love_Item);
		}

	}

	// MAGICCARD REMOVE MECHANIC

	/// <summary>
	/// Asks the selected character to hand back the card in Item_Equip_Slot; it comes back through
	/// Transfer_Equipment.
	/// </summary>
	public void void_Remove_Equip () {

		StartCoroutine(numerator_Remove_Equip());

	}

	IEnumerator numerator_Remove_Equip () {

		yield return new WaitForSeconds(0.5f);

		if (CharacterSelect == "Shizukana") {
			Shizukana_TeamStatus Shizukana_TeamStatus_Script = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
			Shizukana_TeamStatus_Script.void_Current_MagicCard_In_Equip(Item_Equip_Slot);
		}

		if (CharacterSelect == "Chujitsuna") {
			Chujitsuna_TeamStatus Chujitsuna_TeamStatus_Script = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
			Chujitsuna_TeamStatus_Script.void_Current_MagicCard_In_Equip(Item_Equip_Slot);
		}

	}

	/// <summary>
	/// The removed card goes into the first empty slot, then the character's card slot is cleared.
	/// </summary>
	public void Transfer_Equipment (string Equip_Name_Remove_Value, int Equip_Lv_Remove_Value, int Equip_Exp_Remove_Value, int Equip_Love_Remove_Value) {

		Loading_MainMenu.gameObject.SetActive(true);
		Equip_Name_Remove = Equip_Name_Remove_Value;
		Equip_Lv_Remove = Equip_Lv_Remove_Value;
		Equip_Exp_Remove = Equip_Exp_Remove_Value;
		Equip_Love_Remove = Equip_Love_Remove_Value;
		StartCoroutine(Remove_numerator_Check_Slot());

	}

	/// <summary>
	/// Checks slots 1 to 45 in order, one request at a time; the first that answers exactly
	/// "INVALID" is empty and takes the card.
	/// </summary>
	IEnumerator Remove_numerator_Check_Slot () {

		// Stays 0 until a slot has actually been read.
		Remove_Empty_Slot = 0;
		yield return new WaitForSeconds(0.5f);

		// For example, if slots 1 to 3 hold cards and slot 4 answers "INVALID", the loop stops at
		// 4 and the card goes there. Any other reply, including an error page, counts as a filled
		// slot.
		for (int Slot = 1; Slot <= 45; Slot++) {

			php_form = new WWWForm();
			php_form.AddField("unity_user", txtUser.text);
			php_form.AddField("unity_pass", txtPassword.text);
			php_login = new WWW(Read_Slot_URL()[Slot - 1], php_form);
			WWW slot_request = php_login;
			yield return slot_request;

			// Set before the test, so Remove_numerator_Gain_Equipment sees the slot that answered
			// "INVALID"; if the loop finishes without a match, this is 45.
			Remove_Empty_Slot = Slot;
			Slot_Item_Name = slot_request.text;

			if (Slot_Item_Name == "INVALID") {

				StartCoroutine(Remove_numerator_Gain_Equipment());
				yield break;

			}

		}

		// All 45 slots are full.
		StartCoroutine(Remove_numerator_Full_Slot());

	}

	IEnumerator Remove_numerator_Gain_Equipment () {

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		// Remove_Empty_Slot is 1-based, as Selected_Item is in the equip path.
		php_login = new WWW(Write_Slot_URL()[Remove_Empty_Slot - 1] + "?var=" + Equip_Name_Remove, php_form);
		yield return php_login;

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Write_Lv_URL()[Remove_Empty_Slot - 1] + "?var=" + Equip_Lv_Remove, php_form);
		yield return php_login;

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Write_Exp_URL()[Remove_Empty_Slot - 1] + "?var=" + Equip_Exp_Remove, php_form);
		yield return php_login;

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Write_Love_URL()[Remove_Empty_Slot - 1] + "?var=" + Equip_Love_Remove, php_form);
		yield return php_login;

		// Waiting here means the loading overlay is hidden only after the character's slot has
		// been cleared and its half-second pause has passed.
		yield return StartCoroutine(Remove_Cur_Equip_At_Character());

		Loading_MainMenu.gameObject.SetActive(false);

	}

	IEnumerator Remove_Cur_Equip_At_Character () {

		if (CharacterSelect == "Shizukana") {
			Shizukana_TeamStatus Shizukana_TeamStatus_Script = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
			Shizukana_TeamStatus_Script.void_Remove_MagicCard();
		}

		if (CharacterSelect == "Chujitsuna") {
			Chujitsuna_TeamStatus Chujitsuna_TeamStatus_Script = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
			Chujitsuna_TeamStatus_Script.void_Remove_MagicCard();
		}

		yield return new WaitForSeconds(0.5f);

	}

	IEnumerator Remove_numerator_Full_Slot () {

		// No write has happened on this path and void_Remove_MagicCard is not called, so the card
		// stays equipped on the character; the panel shows for 2.5 seconds.
		BG_InventoryFull.gameObject.SetActive(true);
		yield return new WaitForSeconds(2.5f);
		Loading_MainMenu.gameObject.SetActive(false);
		BG_InventoryFull.gameObject.SetActive(false);

	}

	// GAIN MECHANIC

	public void void_Gain_Equipment_From_Shop (string Gain_Equip_Name_Value) {

		// Only records the gain; nothing is written until the player picks a slot and
		// Click_Place_Here runs with that Selected_Item.
		Loading_MainMenu.gameObject.SetActive(true);
		// False marks the gain as coming from the shop, which numerator_Gain_Fiture checks before
		// closing the claim.
		Gain_From_Event = false;
		Gain_Equip_Name = Gain_Equip_Name_Value;

	}

	public void Click_Place_Here () {

		Loading_MainMenu.gameObject.SetActive(true);
		StartCoroutine(numerator_Gain_Fiture());

	}

	/// <summary>
	/// Writes the gained card's name into the selected (empty) slot.
	/// </summary>
	IEnumerator numerator_Gain_Fiture () {

		// The card is written with its name only; no level, exp or love is written for a gained
		// card.
		yield return new WaitForSeconds(1);

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Write_Slot_URL()[Selected_Item - 1] + "?var=" + Gain_Equip_Name, php_form);
		yield return php_login;
		// On a failed write, the overlay is hidden and the shop claim is left open, with Gain_Mode
		// unchanged.
		if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }

		// When Gain_From_Event is true, this coroutine takes no further step after the write.
		if (Gain_From_Event == false) {

			Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			Gain_Items.Done_Claim_From_Shop();
			Loading_MainMenu.gameObject.SetActive(false);
			Gain_Mode = false;

		}

	}

}
