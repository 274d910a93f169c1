/*
 * Handles slot taps, sorting, deletion, gains and equipment transfer for a 45-slot crystal
 * inventory stored on a server. Each request is a WWW POST carrying the text of txtUser and
 * txtPassword. Its address comes from one of four arrays indexed by slot number, and writes carry
 * the new value in a "?var=" query. The coroutines pass state through shared fields: a slot read
 * fills Selected_Item, Item and Lv_Item for delete, sort and equip, and Remove_Empty_Slot carries
 * the slot found empty into the write. Loading_MainMenu is shown during requests, and changed
 * inventories are redrawn through Inventory_Script.Open_Inventory_Crystal.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class Inventory_Crystal_Script : MonoBehaviour {

	//--- Slots 1 to 15 ---//
	/// <summary>
	/// Taps on page one (and the refresh in Write_Level_Item). Each starts its slot's read
	/// coroutine, as Click_Button_16_Item does.
	/// </summary>
	public void Click_Button_1_Item()
	{
		StartCoroutine(numerator_Read_1_Item());
	}

	public void Click_Button_2_Item()
	{
		StartCoroutine(numerator_Read_2_Item());
	}

	public void Click_Button_3_Item()
	{
		StartCoroutine(numerator_Read_3_Item());
	}

	public void Click_Button_4_Item()
	{
		StartCoroutine(numerator_Read_4_Item());
	}

	public void Click_Button_5_Item()
	{
		StartCoroutine(numerator_Read_5_Item());
	}

	public void Click_Button_6_Item()
	{
		StartCoroutine(numerator_Read_6_Item());
	}

	public void Click_Button_7_Item()
	{
		StartCoroutine(numerator_Read_7_Item());
	}

	public void Click_Button_8_Item()
	{
		StartCoroutine(numerator_Read_8_Item());
	}

	public void Click_Button_9_Item()
	{
		StartCoroutine(numerator_Read_9_Item());
	}

	public void Click_Button_10_Item()
	{
		StartCoroutine(numerator_Read_10_Item());
	}

	public void Click_Button_11_Item()
	{
		StartCoroutine(numerator_Read_11_Item());
	}

	public void Click_Button_12_Item()
	{
		StartCoroutine(numerator_Read_12_Item());
	}

	public void Click_Button_13_Item()
	{
		StartCoroutine(numerator_Read_13_Item());
	}

	public void Click_Button_14_Item()
	{
		StartCoroutine(numerator_Read_14_Item());
	}

	public void Click_Button_15_Item()
	{
		StartCoroutine(numerator_Read_15_Item());
	}

	/// <summary>
	/// Slots 1 to 14 follow the flow of numerator_Read_15_Item through numerator_Read_Item; slot 15
	/// has its own copy in the Slots_15_To_33 file.
	/// </summary>
	IEnumerator numerator_Read_1_Item()
	{
		// Calling numerator_Read_Item only builds the enumerator, and nothing runs until
		// Click_Button_1_Item hands it to StartCoroutine.
		return numerator_Read_Item(1);
	}

	IEnumerator numerator_Read_2_Item()
	{
		return numerator_Read_Item(2);
	}

	IEnumerator numerator_Read_3_Item()
	{
		return numerator_Read_Item(3);
	}

	IEnumerator numerator_Read_4_Item()
	{
		return numerator_Read_Item(4);
	}

	IEnumerator numerator_Read_5_Item()
	{
		return numerator_Read_Item(5);
	}

	IEnumerator numerator_Read_6_Item()
	{
		return numerator_Read_Item(6);
	}

	IEnumerator numerator_Read_7_Item()
	{
		return numerator_Read_Item(7);
	}

	IEnumerator numerator_Read_8_Item()
	{
		return numerator_Read_Item(8);
	}

	IEnumerator numerator_Read_9_Item()
	{
		return numerator_Read_Item(9);
	}

	IEnumerator numerator_Read_10_Item()
	{
		return numerator_Read_Item(10);
	}

	IEnumerator numerator_Read_11_Item()
	{
		return numerator_Read_Item(11);
	}

	IEnumerator numerator_Read_12_Item()
	{
		return numerator_Read_Item(12);
	}

	IEnumerator numerator_Read_13_Item()
	{
		return numerator_Read_Item(13);
	}

	IEnumerator numerator_Read_14_Item()
	{
		return numerator_Read_Item(14);
	}

	/// <summary>
	/// The steps of numerator_Read_16_Item for any slot: the slot's name, then its level, then
	/// either the info view or a sort pick.
	/// </summary>
	IEnumerator numerator_Read_Item(int Slot)
	{
		// Every exit below hides this overlay again, except the Number_2 sort pick, which leaves
		// it on for numerator_Doing_Sort_For_Sort_1 to hide.
		Loading_MainMenu.gameObject.SetActive (true);
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		// Slot indexes the address array directly, so it must be 1 to 45: index 0 holds null and
		// 46 is past the end.
		php_login = new WWW (Read_Slot_Address () [Slot], php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		// A failed read stops here before Selected_Item, Item or Lv_Item change, so they keep the
		// values of the last read that succeeded.
		if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		// The level is asked for only after the name has arrived, so the two requests never share
		// php_form or php_login at the same time.
		php_login = new WWW (Read_Lv_Address () [Slot], php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
		// These three fields are set together only once both reads have succeeded, and delete,
		// sort and the equipment swap read them later.
		Selected_Item = Slot;
		Item = slot_request.text;
		// A reply of "12" gives 12; a reply that is not an integer, an empty one included, leaves
		// Lv_Item at 0.
		int.TryParse(level_request.text, out Lv_Item);
		
		if(Sort_Mode == false)
		{
			// In normal mode a tap opens the info view for the slot just read.
			Info_Item();
			Loading_MainMenu.gameObject.SetActive (false);
		}
		
		if(Sort_Mode == true)
		{
			// The first pick is only stored, then the overlay hides so the player can tap a second
			// slot.
			if(Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				Sort_1_Lv = Lv_Item;
				Loading_MainMenu.gameObject.SetActive (false);
			}
			
			// The second pick waits 0.4 s and then starts the swap with both picks filled in.
			if(Sort_Number == "Number_2")
			{
				Sort_2_Position = Selected_Item;
				Sort_2_Name = Item;
				Sort_2_Lv = Lv_Item;
				yield return new WaitForSeconds(0.4f);
				StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			// This runs after either branch, so after a first pick the next tap counts as
			// Number_2. For example, tapping slot 3 and then slot 7 puts 3 in Sort_1 and 7 in
			// Sort_2 and starts the swap.
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
		}
	}

	/// <summary>
	/// Third page: server slots 31 to 45 are drawn onto Inventory_Button_1 to 15, one request at a
	/// time, as the first two pages do.
	/// </summary>
	IEnumerator numerator_Read_Inventory_3(){
		
		Loading_MainMenu.gameObject.SetActive(true);

		// The local array maps page positions 0 to 14 onto the fifteen buttons.
		Button[] Inventory_Button = { Inventory_Button_1, Inventory_Button_2, Inventory_Button_3, Inventory_Button_4, Inventory_Button_5,
			Inventory_Button_6, Inventory_Button_7, Inventory_Button_8, Inventory_Button_9, Inventory_Button_10,
			Inventory_Button_11, Inventory_Button_12, Inventory_Button_13, Inventory_Button_14, Inventory_Button_15 };

		// Slot - 31 sends slot 31 to Inventory_Button[0] and slot 45 to Inventory_Button[14].
		for (int Slot = 31; Slot <= 45; Slot++) {
			php_form = new WWWForm();
			php_form.AddField("unity_user", txtUser.text);
			php_form.AddField("unity_pass", txtPassword.text);
			php_login = new WWW(Read_Slot_Address () [Slot],php_form);
			yield return php_login;
			// On an error the loop stops, so the buttons from that slot onward keep the sprites
			// they had.
			if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Item = php_login.text;
			// Item must be set before this call, and the button then takes whatever TargetSprite
			// holds afterwards.
			Give_Image_To_Item();
			Inventory_Button[Slot - 31].image.sprite = TargetSprite;
		}

		Loading_MainMenu.gameObject.SetActive(false);
	}

	//--- Sort ---//
	/// <summary>
	/// Swaps the two sort picks on the server: the second pick's name and level go to the first
	/// pick's slot and the first pick's to the second's. Then sort mode ends, the buttons come back
	/// and the inventory is read again from page one.
	/// </summary>
	IEnumerator numerator_Doing_Sort_For_Sort_1(){

		// For example, picks of slot 3 (name A, Lv 5) and slot 7 (name B, Lv 9) give four writes:
		// slot 3 name B, slot 3 level 9, slot 7 name A, slot 7 level 5.
		string Place_Equipment = Write_Slot_Address () [Sort_1_Position] + "?var=" + Sort_2_Name;
		php_form = new WWWForm();
		php_form.AddField("unity_user",txtUser.text);
		php_form.AddField("unity_pass",txtPassword.text); 
		php_login = new WWW(Place_Equipment, php_form);
		// None of the four write replies or errors is checked, and each write waits for the one
		// before it.
		yield return php_login;

		string Place_Lv = Write_Lv_Address () [Sort_1_Position] + "?var=" + Sort_2_Lv;
		php_form = new WWWForm();
		php_form.AddField("unity_user",txtUser.text);
		php_form.AddField("unity_pass",txtPassword.text); 
		php_login = new WWW(Place_Lv, php_form);
		yield return php_login;

		// Sort_1_Name still holds the first pick's name, because the writes above change only
		// server data and not these fields.
		Place_Equipment = Write_Slot_Address () [Sort_2_Position] + "?var=" + Sort_1_Name;
		php_form = new WWWForm();
		php_form.AddField("unity_user",txtUser.text);
		php_form.AddField("unity_pass",txtPassword.text); 
		php_login = new WWW(Place_Equipment, php_form);
		yield return php_login;

		Place_Lv = Write_Lv_Address () [Sort_2_Position] + "?var=" + Sort_1_Lv;
		php_form = new WWWForm();
		php_form.AddField("unity_user",txtUser.text);
		php_form.AddField("unity_pass",txtPassword.text); 
		php_login = new WWW(Place_Lv, php_form);
		yield return php_login;

		// Leaving sort mode makes the next slot tap open the info view in numerator_Read_Item.
		Sort_Mode = false;

		yield return new WaitForSeconds(0.5f);

		Loading_MainMenu.gameObject.SetActive(false);
		BG_Button_Inventory.gameObject.SetActive(true);
		Materials_Button.gameObject.SetActive(true);

		// GetComponent returns null if Inventory_GO has no Inventory_Script, so the call on the
		// next line needs that component to be present.
		Inventory_Script Refresh_Crystal = Inventory_GO.GetComponent<Inventory_Script>();
		Refresh_Crystal.Open_Inventory_Crystal();
	}

	//--- Delete ---//
	/// <summary>
	/// Empties the selected slot on the server ("INVALID", level 0), closes the prompt and the info
	/// panel and reads the inventory again.
	/// </summary>
	IEnumerator numerator_Delete_Item()
	{
		Loading_MainMenu.gameObject.SetActive(true);

		// Selected_Item is the slot last read by numerator_Read_Item, and "INVALID" is the same
		// marker that the empty-slot search looks for.
		string Delete_Slot = Write_Slot_Address () [Selected_Item] + "?var=INVALID";
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Delete_Slot, php_form);
		yield return php_login;

		// The level is reset to 0 only after the name write has finished.
		string Delete_Lv = Write_Lv_Address () [Selected_Item] + "?var=0";
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Delete_Lv, php_form);
		yield return php_login;

		// The prompt and info panel close only after both writes have returned.
		BG_Cauntion_Delete.gameObject.SetActive(false);
		BG_Crystal_Info.gameObject.SetActive(false);
		Loading_MainMenu.gameObject.SetActive(false);

		Inventory_Script Refresh_Crystal = Inventory_GO.GetComponent<Inventory_Script>();
		Refresh_Crystal.Open_Inventory_Crystal();
	}

	//--- Gain ---//
	/// <summary>
	/// Place: writes the gained crystal's name into the selected slot. A shop gain then closes the
	/// claim, as Inventory_Ram_Script's does.
	/// </summary>
	IEnumerator numerator_Gain_Fiture()
	{
		yield return new WaitForSeconds(1);

		// Only the name is written here, and the slot's level is left as the server has it.
		string Place_Equipment = (Write_Slot_Address () [Selected_Item] + "?var=" + Gain_Equip_Name);
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Place_Equipment, php_form);
		yield return php_login;
		// After an error the shop claim is not closed and Gain_Mode keeps its value.
		if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }

		// For an event gain (Gain_From_Event true) this method leaves the overlay on and does not
		// touch Gain_Mode.
		if (Gain_From_Event == false)
		{
			Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

			Gain_Items.Done_Claim_From_Shop();
			Loading_MainMenu.gameObject.SetActive(false);
			Gain_Mode = false;
		}
	}

	//--- Equip ---//
	/// <summary>
	/// Remove button of the equipment screen: after half a second the selected character hands
	/// the crystal in Item_Equip_Slot back through Transfer_Equipment.
	/// </summary>
	public void void_Remove_Equip()
	{
		StartCoroutine (numerator_Remove_Equip ());
	}

	IEnumerator numerator_Remove_Equip ()
	{
		yield return new WaitForSeconds (0.5f);

		// CharacterSelect decides which component on TeamStatus_GO receives Item_Equip_Slot, and
		// any other value does nothing.
		if (CharacterSelect == "Shizukana") {
			Shizukana_TeamStatus Shizukana_TeamStatus_Script = TeamStatus_GO.GetComponent<Shizukana_TeamStatus> ();
			Shizukana_TeamStatus_Script.void_Current_Crystal_In_Equip (Item_Equip_Slot);
		}

		if (CharacterSelect == "Chujitsuna") {
			Chujitsuna_TeamStatus Chujitsuna_TeamStatus_Script = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus> ();
			Chujitsuna_TeamStatus_Script.void_Current_Crystal_In_Equip (Item_Equip_Slot);
		}
	}

	/// <summary>
	/// Takes the removed crystal back into the inventory: the first empty slot is searched for and
	/// the crystal written there (Remove_numerator_Gain_Equipment), or the full notice shows.
	/// </summary>
	public void Transfer_Equipment (string Equip_Name_Remove_Value, int Equip_Lv_Remove_Value) {
		// This overlay is hidden later either by Remove_numerator_Gain_Equipment or by
		// Remove_numerator_Full_Slot.
		Loading_MainMenu.gameObject.SetActive(true);
		// These values are stored in fields because the search coroutines hand them to
		// Remove_numerator_Gain_Equipment only through these fields.
		Equip_Name_Remove = Equip_Name_Remove_Value;
		Equip_Lv_Remove = Equip_Lv_Remove_Value;
		StartCoroutine (Remove_numerator_Check_Slot_1_To_43 ());
	}

	/// <summary>
	/// Reads slots 1 to 43 in order, one request at a time. The first that answers "INVALID" is
	/// the empty slot; if none does, slots 44 and 45 are checked (the Remove_Slots_44_45 file).
	/// </summary>
	IEnumerator Remove_numerator_Check_Slot_1_To_43 () {
		// Cleared so that no slot from an earlier transfer is carried over.
		Remove_Empty_Slot = 0;
		yield return new WaitForSeconds (0.5f);

		for (int Slot = 1; Slot <= 43; Slot++) {
			php_form = new WWWForm ();
			php_form.AddField("unity_user", txtUser.text );
			php_form.AddField("unity_pass", txtPassword.text );
			php_login = new WWW(Read_Slot_Address () [Slot], php_form);
			WWW slot_request = php_login;
			
			yield return slot_request;
			
			// Set before the test, so an empty slot is the one written. For example, with slots 1
			// and 2 full and slot 3 answering "INVALID", the crystal goes into slot 3.
			Remove_Empty_Slot = Slot;
			Slot_Item_Name = slot_request.text;
			
			if (Slot_Item_Name == "INVALID"){
				StartCoroutine(Remove_numerator_Gain_Equipment());
				// Stopping here means only the first empty slot is filled and later slots are
				// never read.
				yield break;
			}
		}

		// Reached only after none of slots 1 to 43 answered "INVALID".
		StartCoroutine(Remove_numerator_Check_Slot_44());
	}

	/// <summary>
	/// Writes the removed crystal and its level into the empty slot found, then empties the
	/// character's crystal slot.
	/// </summary>
	IEnumerator Remove_numerator_Gain_Equipment () {
		// Remove_Empty_Slot comes from the search, and concatenation turns Equip_Lv_Remove into
		// text in the level write below (12 becomes "?var=12").
		string Place_Equipment = Write_Slot_Address () [Remove_Empty_Slot] + "?var=" + Equip_Name_Remove;
		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text );
		php_form.AddField("unity_pass", txtPassword.text );
		php_login = new WWW(Place_Equipment, php_form);
		yield return php_login;

		string Place_Lv = Write_Lv_Address () [Remove_Empty_Slot] + "?var=" + Equip_Lv_Remove;
		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text );
		php_form.AddField("unity_pass", txtPassword.text );
		php_login = new WWW(Place_Lv, php_form);
		yield return php_login;

		// Waits until the character's slot has been emptied before hiding the overlay.
		yield return StartCoroutine (Remove_Cur_Equip_At_Character ());
		Loading_MainMenu.gameObject.SetActive(false);
	}

	/// <summary>
	/// Change of equipment: the crystal the character wore (E_Crystal_Slot, E_Crystal_Lv) goes into
	/// the selected inventory slot, and the selected crystal (Item, Lv_Item) is equipped in its
	/// place.
	/// </summary>
	IEnumerator numerator_E_Isi_Crystal_Ke_Inventory () {
		// Item and Lv_Item are not touched here, so they still hold the selected crystal after its
		// slot is overwritten with the worn one.
		string Place_Equipment = Write_Slot_Address () [Selected_Item] + "?var=" + E_Crystal_Slot;
		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text );
		php_form.AddField("unity_pass", txtPassword.text );
		php_login = new WWW(Place_Equipment, php_form);
		yield return php_login;

		string Place_Lv = Write_Lv_Address () [Selected_Item] + "?var=" + E_Crystal_Lv;
		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text );
		php_form.AddField("unity_pass", txtPassword.text );
		php_login = new WWW(Place_Lv, php_form);
		yield return php_login;

		// The info panel closes and the inventory is redrawn only after the equip coroutine has
		// finished.
		yield return StartCoroutine (numerator_E_Transfer_Equipment ());

		BG_Crystal_Info.gameObject.SetActive(false);
		Loading_MainMenu.gameObject.SetActive(false);

		Inventory_Script Refresh_Crystal = Inventory_GO.GetComponent<Inventory_Script>();
		Refresh_Crystal.Open_Inventory_Crystal();
	}

	//--- Addresses ---//
	/// <summary>
	/// The inspector addresses of slots 1 to 45, each at the index of its slot number (0 unused).
	/// </summary>
	string[] Read_Slot_Address()
	{
		// A new 46-element array is built from the current field values on each call, so slot n
		// sits at index n.
		return new string[] { null,
			Read_Player_Inventory_Slot_1, Read_Player_Inventory_Slot_2, Read_Player_Inventory_Slot_3, Read_Player_Inventory_Slot_4, Read_Player_Inventory_Slot_5,
			Read_Player_Inventory_Slot_6, Read_Player_Inventory_Slot_7, Read_Player_Inventory_Slot_8, Read_Player_Inventory_Slot_9, Read_Player_Inventory_Slot_10,
			Read_Player_Inventory_Slot_11, Read_Player_Inventory_Slot_12, Read_Player_Inventory_Slot_13, Read_Player_Inventory_Slot_14, Read_Player_Inventory_Slot_15,
			Read_Player_Inventory_Slot_16, Read_Player_Inventory_Slot_17, Read_Player_Inventory_Slot_18, Read_Player_Inventory_Slot_19, Read_Player_Inventory_Slot_20,
			Read_Player_Inventory_Slot_21, Read_Player_Inventory_Slot_22, Read_Player_Inventory_Slot_23, Read_Player_Inventory_Slot_24, Read_Player_Inventory_Slot_25,
			Read_Player_Inventory_Slot_26, Read_Player_Inventory_Slot_27, Read_Player_Inventory_Slot_28, Read_Player_Inventory_Slot_29, Read_Player_Inventory_Slot_30,
			Read_Player_Inventory_Slot_31, Read_Player_Inventory_Slot_32, Read_Player_Inventory_Slot_33, Read_Player_Inventory_Slot_34, Read_Player_Inventory_Slot_35,
			Read_Player_Inventory_Slot_36, Read_Player_Inventory_Slot_37, Read_Player_Inventory_Slot_38, Read_Player_Inventory_Slot_39, Read_Player_Inventory_Slot_40,
			Read_Player_Inventory_Slot_41, Read_Player_Inventory_Slot_42, Read_Player_Inventory_Slot_43, Read_Player_Inventory_Slot_44, Read_Player_Inventory_Slot_45
		};
	}

	string[] Read_Lv_Address()
	{
		// Same layout as Read_Slot_Address, with the level-read address of slot n at index n.
		return new string[] { null,
			Read_Player_Inventory_Lv_1, Read_Player_Inventory_Lv_2, Read_Player_Inventory_Lv_3, Read_Player_Inventory_Lv_4, Read_Player_Inventory_Lv_5,
			Read_Player_Inventory_Lv_6, Read_Player_Inventory_Lv_7, Read_Player_Inventory_Lv_8, Read_Player_Inventory_Lv_9, Read_Player_Inventory_Lv_10,
			Read_Player_Inventory_Lv_11, Read_Player_Inventory_Lv_12, Read_Player_Inventory_Lv_13, Read_Player_Inventory_Lv_14, Read_Player_Inventory_Lv_15,
			Read_Player_Inventory_Lv_16, Read_Player_Inventory_Lv_17, Read_Player_Inventory_Lv_18, Read_Player_Inventory_Lv_19, Read_Player_Inventory_Lv_20,
			Read_Player_Inventory_Lv_21, Read_Player_Inventory_Lv_22, Read_Player_Inventory_Lv_23, Read_Player_Inventory_Lv_24, Read_Player_Inventory_Lv_25,
			Read_Player_Inventory_Lv_26, Read_Player_Inventory_Lv_27, Read_Player_Inventory_Lv_28, Read_Player_Inventory_Lv_29, Read_Player_Inventory_Lv_30,
			Read_Player_Inventory_Lv_31, Read_Player_Inventory_Lv_32, Read_Player_Inventory_Lv_33, Read_Player_Inventory_Lv_34, Read_Player_Inventory_Lv_35,
			Read_Player_Inventory_Lv_36, Read_Player_Inventory_Lv_37, Read_Player_Inventory_Lv_38, Read_Player_Inventory_Lv_39, Read_Player_Inventory_Lv_40,
			Read_Player_Inventory_Lv_41, Read_Player_Inventory_Lv_42, Read_Player_Inventory_Lv_43, Read_Player_Inventory_Lv_44, Read_Player_Inventory_Lv_45
		};
	}

	string[] Write_Slot_Address()
	{
		// The name-write address of slot n sits at index n, and callers append "?var=" and the
		// value to it.
		return new string[] { null,
			Write_Player_Inventory_Slot_1, Write_Player_Inventory_Slot_2, Write_Player_Inventory_Slot_3, Write_Player_Inventory_Slot_4, Write_Player_Inventory_Slot_5,
			Write_Player_Inventory_Slot_6, Write_Player_Inventory_Slot_7, Write_Player_Inventory_Slot_8, Write_Player_Inventory_Slot_9, Write_Player_Inventory_Slot_10,
			Write_Player_Inventory_Slot_11, Write_Player_Inventory_Slot_12, Write_Player_Inventory_Slot_13, Write_Player_Inventory_Slot_14, Write_Player_Inventory_Slot_15,
			Write_Player_Inventory_Slot_16, Write_Player_Inventory_Slot_17, Write_Player_Inventory_Slot_18, Write_Player_Inventory_Slot_19, Write_Player_Inventory_Slot_20,
			Write_Player_Inventory_Slot_21, Write_Player_Inventory_Slot_22, Write_Player_Inventory_Slot_23, Write_Player_Inventory_Slot_24, Write_Player_Inventory_Slot_25,
			Write_Player_Inventory_Slot_26, Write_Player_Inventory_Slot_27, Write_Player_Inventory_Slot_28, Write_Player_Inventory_Slot_29, Write_Player_Inventory_Slot_30,
			Write_Player_Inventory_Slot_31, Write_Player_Inventory_Slot_32, Write_Player_Inventory_Slot_33, Write_Player_Inventory_Slot_34, Write_Player_Inventory_Slot_35,
			Write_Player_Inventory_Slot_36, Write_Player_Inventory_Slot_37, Write_Player_Inventory_Slot_38, Write_Player_Inventory_Slot_39, Write_Player_Inventory_Slot_40,
			Write_Player_Inventory_Slot_41, Write_Player_Inventory_Slot_42, Write_Player_Inventory_Slot_43, Write_Player_Inventory_Slot_44, Write_Player_Inventory_Slot_45
		};
	}

	string[] Write_Lv_Address()
	{
		// The level-write address of slot n sits at index n, and callers append "?var=" and the
		// level to it.
		return new string[] { null,
			Write_Player_Inventory_Lv_1, Write_Player_Inventory_Lv_2, Write_Player_Inventory_Lv_3, Write_Player_Inventory_Lv_4, Write_Player_Inventory_Lv_5,
			Write_Player_Inventory_Lv_6, Write_Player_Inventory_Lv_7, Write_Player_Inventory_Lv_8, Write_Player_Inventory_Lv_9, Write_Player_Inventory_Lv_10,
			Write_Player_Inventory_Lv_11, Write_Player_Inventory_Lv_12, Write_Player_Inventory_Lv_13, Write_Player_Inventory_Lv_14, Write_Player_Inventory_Lv_15,
			Write_Player_Inventory_Lv_16, Write_Player_Inventory_Lv_17, Write_Player_Inventory_Lv_18, Write_Player_Inventory_Lv_19, Write_Player_Inventory_Lv_20,
			Write_Player_Inventory_Lv_21, Write_Player_Inventory_Lv_22, Write_Player_Inventory_Lv_23, Write_Player_Inventory_Lv_24, Write_Player_Inventory_Lv_25,
			Write_Player_Inventory_Lv_26, Write_Player_Inventory_Lv_27, Write_Player_Inventory_Lv_28, Write_Player_Inventory_Lv_29, Write_Player_Inventory_Lv_30,
			Write_Player_Inventory_Lv_31, Write_Player_Inventory_Lv_32, Write_Player_Inventory_Lv_33, Write_Player_Inventory_Lv_34, Write_Player_Inventory_Lv_35,
			Write_Player_Inventory_Lv_36, Write_Player_Inventory_Lv_37, Write_Player_Inventory_Lv_38, Write_Player_Inventory_Lv_39, Write_Player_Inventory_Lv_40,
			Write_Player_Inventory_Lv_41, Write_Player_Inventory_Lv_42, Write_Player_Inventory_Lv_43, Write_Player_Inventory_Lv_44, Write_Player_Inventory_Lv_45
		};
	}
}
