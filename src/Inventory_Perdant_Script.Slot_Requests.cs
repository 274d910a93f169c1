using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public partial class Inventory_Perdant_Script : MonoBehaviour
{
	// Slots 1 to 10 share numerator_Read_Item, which takes the slot's number; slot 11 has its own
	// coroutine. A click starts the read of that slot's item name and level.
// 1
	public void Click_Button_1_Item()
	{
		StartCoroutine (numerator_Read_Item (1));
	}
// 2
	public void Click_Button_2_Item()
	{
		StartCoroutine (numerator_Read_Item (2));
	}
// 3
	public void Click_Button_3_Item()
	{
		StartCoroutine (numerator_Read_Item (3));
	}
// 4
	public void Click_Button_4_Item()
	{
		StartCoroutine (numerator_Read_Item (4));
	}
// 5
	public void Click_Button_5_Item()
	{
		StartCoroutine (numerator_Read_Item (5));
	}
// 6
	public void Click_Button_6_Item()
	{
		StartCoroutine (numerator_Read_Item (6));
	}
// 7
	public void Click_Button_7_Item()
	{
		StartCoroutine (numerator_Read_Item (7));
	}
// 8
	public void Click_Button_8_Item()
	{
		StartCoroutine (numerator_Read_Item (8));
	}
// 9
	public void Click_Button_9_Item()
	{
		StartCoroutine (numerator_Read_Item (9));
	}
// 10
	public void Click_Button_10_Item()
	{
		StartCoroutine (numerator_Read_Item (10));
	}
// 11
	public void Click_Button_11_Item()
	{
		StartCoroutine (numerator_Read_11_Item ());
	}

	IEnumerator numerator_Read_Item(int Slot)
	{
		// The same steps as numerator_Read_11_Item, for the slot given.

		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Slot_URL (Slot), php_form);
		WWW slot_request = php_login;
		yield return slot_request;
		if (!string.IsNullOrEmpty (slot_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Lv_URL (Slot), php_form);
		WWW level_request = php_login;
		yield return level_request;
		if (!string.IsNullOrEmpty (level_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Selected_Item = Slot;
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

//Read Inventory 2 and 3

	// Page 2 shows server slots 16 to 30 on buttons 1 to 15, page 3 slots 31 to 45, in the steps of
	// numerator_Read_Inventory (page 1).
	IEnumerator numerator_Read_Inventory_2()
	{
		return numerator_Read_Page (16);
	}

	public void Read_Inventory_3()
	{
		StartCoroutine (numerator_Read_Inventory_3 ());
	}

	IEnumerator numerator_Read_Inventory_3()
	{
		return numerator_Read_Page (31);
	}

	IEnumerator numerator_Read_Page(int First_Slot)
	{
		Loading_MainMenu.gameObject.SetActive (true);

		// Button n shows slot First_Slot + n - 1; the slots load one after another, in order.
		for (int Button = 1; Button <= 15; Button++)
		{
			php_form = new WWWForm ();
			php_form.AddField("unity_user", txtUser.text);
			php_form.AddField("unity_pass", txtPassword.text);
			php_login = new WWW(Read_Slot_URL (First_Slot + Button - 1), php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

			Item = php_login.text;

			Give_Image_To_Item();

			Inventory_Button (Button).image.sprite = TargetSprite;
		}

		// Hidden after the last slot of the page.
		Loading_MainMenu.gameObject.SetActive (false);
	}

//Sort

	/// <summary>
	/// Swaps the two sort picks on the server: the first pick's slot gets the second pick's item and
	/// level, the second pick's slot the first pick's. Then sort mode ends, the buttons that
	/// Click_Sort hid come back and the inventory opens again on page 1.
	/// </summary>
	IEnumerator numerator_Doing_Sort_For_Sort_1()
	{
		yield return StartCoroutine (numerator_Write_Slot (Sort_1_Position, Sort_2_Name, Sort_2_Lv));
		yield return StartCoroutine (numerator_Write_Slot (Sort_2_Position, Sort_1_Name, Sort_1_Lv));

		Sort_Mode = false;

		yield return new WaitForSeconds (0.5f);

		Loading_MainMenu.gameObject.SetActive (false);
		BG_Button_Inventory.gameObject.SetActive (true);
		Materials_Button.gameObject.SetActive (true);

		Inventory_Script Refresh_Perdant = Inventory_GO.GetComponent<Inventory_Script>();
		Refresh_Perdant.Open_Inventory_Perdant();
	}

//Delete

	/// <summary>
	/// Empties the selected slot: its item becomes "INVALID" (what every read here takes for an empty
	/// slot) and its level 0. The caution and the info panel close and the inventory opens again.
	/// </summary>
	IEnumerator numerator_Delete_Item()
	{
		Loading_MainMenu.gameObject.SetActive (true);

		yield return StartCoroutine (numerator_Write_Slot (Selected_Item, "INVALID", 0));

		BG_Cauntion_Delete.gameObject.SetActive (false);
		BG_Perdant_Info.gameObject.SetActive (false);
		Loading_MainMenu.gameObject.SetActive (false);

		Inventory_Script Refresh_Perdant = Inventory_GO.GetComponent<Inventory_Script>();
		Refresh_Perdant.Open_Inventory_Perdant();
	}

//Place gained item

	/// <summary>
	/// Click_Place_Here: writes the gained pendant (level 0) into the selected empty slot. A gain
	/// from the shop is then closed through Gain_Items_Script.
	/// </summary>
	IEnumerator numerator_Gain_Fiture()
	{
		yield return new WaitForSeconds (1);

		yield return StartCoroutine (numerator_Write_Slot (Selected_Item, Gain_Equip_Name, 0));
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

		if (Gain_From_Event == false)
		{
			Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

			Gain_Items.Done_Claim_From_Shop();
			Loading_MainMenu.gameObject.SetActive (false);
			Gain_Mode = false;
		}
	}

//Equip

	/// <summary>
	/// E_Transfer_Equipment: the pendant the character wore (E_Perdant_Slot, E_Perdant_Lv) goes into
	/// the slot of the pendant being equipped, then that pendant (Item, Lv_Item) is equipped. The
	/// inventory is read again only after the hand-over, because the read overwrites Item.
	/// </summary>
	IEnumerator numerator_E_Isi_Perdant_Ke_Inventory()
	{
		yield return StartCoroutine (numerator_Write_Slot (Selected_Item, E_Perdant_Slot, E_Perdant_Lv));

		yield return StartCoroutine (numerator_E_Transfer_Equipment ());

		BG_Perdant_Info.gameObject.SetActive (false);
		Loading_MainMenu.gameObject.SetActive (false);

		Inventory_Script Refresh_Perdant = Inventory_GO.GetComponent<Inventory_Script>();
		Refresh_Perdant.Open_Inventory_Perdant();
	}

//Remove Equip

	/// <summary>
	/// The Remove button of the team status: the selected character's status script takes the pendant
	/// of Item_Equip_Slot off and hands it back through Transfer_Equipment.
	/// </summary>
	public void void_Remove_Equip()
	{
		StartCoroutine (numerator_Remove_Equip ());
	}

	IEnumerator numerator_Remove_Equip()
	{
		yield return new WaitForSeconds (0.5f);

		if (CharacterSelect == "Shizukana")
		{
			Shizukana_TeamStatus Shizukana_TeamStatus_Script = TeamStatus_GO.GetComponent<Shizukana_TeamStatus> ();
			Shizukana_TeamStatus_Script.void_Current_Perdant_In_Equip (Item_Equip_Slot);
		}

		if (CharacterSelect == "Chujitsuna")
		{
			Chujitsuna_TeamStatus Chujitsuna_TeamStatus_Script = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus> ();
			Chujitsuna_TeamStatus_Script.void_Current_Perdant_In_Equip (Item_Equip_Slot);
		}
	}

	/// <summary>
	/// Puts the pendant taken off (name and level) into the first empty slot: slots 1 to 45 are
	/// checked in order, and if none is empty BG_InventoryFull shows.
	/// </summary>
	public void Transfer_Equipment(string Equip_Name_Remove_Value, int Equip_Lv_Remove_Value)
	{
		Loading_MainMenu.gameObject.SetActive (true);
		Equip_Name_Remove = Equip_Name_Remove_Value;
		Equip_Lv_Remove = Equip_Lv_Remove_Value;
		StartCoroutine (Remove_numerator_Check_Slot (1));
	}

	// Slots 1 to 43; each filled slot starts the check of the next, and slot 43 hands on to
	// Remove_numerator_Check_Slot_44.
	IEnumerator Remove_numerator_Check_Slot(int Slot)
	{
		if (Slot == 1)
		{
			Remove_Empty_Slot = 0;
			yield return new WaitForSeconds (0.5f);
		}

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);

		php_login = new WWW(Read_Slot_URL (Slot), php_form);
		WWW slot_request = php_login;
		yield return slot_request;

		Remove_Empty_Slot = Slot;
		Slot_Item_Name = ""+slot_request.text;

		if (Slot_Item_Name == "INVALID")
		{
			StartCoroutine (Remove_numerator_Gain_Equipment ());
		}

		if (Slot_Item_Name != "INVALID")
		{
			if (Slot < 43)
			{
				StartCoroutine (Remove_numerator_Check_Slot (Slot + 1));
			}
			if (Slot == 43)
			{
				StartCoroutine (Remove_numerator_Check_Slot_44 ());
			}
		}
	}

	/// <summary>
	/// Writes the pendant taken off into the empty slot found, then has the character's status script
	/// clear its equipment slot.
	/// </summary>
	IEnumerator Remove_numerator_Gain_Equipment()
	{
		yield return StartCoroutine (numerator_Write_Slot (Remove_Empty_Slot, Equip_Name_Remove, Equip_Lv_Remove));

		yield return StartCoroutine (Remove_Cur_Equip_At_Character ());

		Loading_MainMenu.gameObject.SetActive (false);
	}

//Slot addresses

	// Writes an item name and its level into slot Slot (1 to 45).
	IEnumerator numerator_Write_Slot(int Slot, string Name, int Lv)
	{
		string Place_Equipment = Write_Slot_URL (Slot) + "?var=" + Name;
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Place_Equipment, php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) yield break;

		string Place_Lv = Write_Lv_URL (Slot) + "?var=" + Lv;
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Place_Lv, php_form);
		yield return php_login;
	}

	// Slot N's address fields (N = 1 to 45) and screen button N (1 to 15), by number.
	string Read_Slot_URL(int Slot)
	{
		string[] URL = {
			Read_Player_Inventory_Slot_1, Read_Player_Inventory_Slot_2, Read_Player_Inventory_Slot_3,
			Read_Player_Inventory_Slot_4, Read_Player_Inventory_Slot_5, Read_Player_Inventory_Slot_6,
			Read_Player_Inventory_Slot_7, Read_Player_Inventory_Slot_8, Read_Player_Inventory_Slot_9,
			Read_Player_Inventory_Slot_10, Read_Player_Inventory_Slot_11, Read_Player_Inventory_Slot_12,
			Read_Player_Inventory_Slot_13, Read_Player_Inventory_Slot_14, Read_Player_Inventory_Slot_15,
			Read_Player_Inventory_Slot_16, Read_Player_Inventory_Slot_17, Read_Player_Inventory_Slot_18,
			Read_Player_Inventory_Slot_19, Read_Player_Inventory_Slot_20, Read_Player_Inventory_Slot_21,
			Read_Player_Inventory_Slot_22, Read_Player_Inventory_Slot_23, Read_Player_Inventory_Slot_24,
			Read_Player_Inventory_Slot_25, Read_Player_Inventory_Slot_26, Read_Player_Inventory_Slot_27,
			Read_Player_Inventory_Slot_28, Read_Player_Inventory_Slot_29, Read_Player_Inventory_Slot_30,
			Read_Player_Inventory_Slot_31, Read_Player_Inventory_Slot_32, Read_Player_Inventory_Slot_33,
			Read_Player_Inventory_Slot_34, Read_Player_Inventory_Slot_35, Read_Player_Inventory_Slot_36,
			Read_Player_Inventory_Slot_37, Read_Player_Inventory_Slot_38, Read_Player_Inventory_Slot_39,
			Read_Player_Inventory_Slot_40, Read_Player_Inventory_Slot_41, Read_Player_Inventory_Slot_42,
			Read_Player_Inventory_Slot_43, Read_Player_Inventory_Slot_44, Read_Player_Inventory_Slot_45
		};
		return URL[Slot - 1];
	}

	string Read_Lv_URL(int Slot)
	{
		string[] URL = {
			Read_Player_Inventory_Lv_1, Read_Player_Inventory_Lv_2, Read_Player_Inventory_Lv_3,
			Read_Player_Inventory_Lv_4, Read_Player_Inventory_Lv_5, Read_Player_Inventory_Lv_6,
			Read_Player_Inventory_Lv_7, Read_Player_Inventory_Lv_8, Read_Player_Inventory_Lv_9,
			Read_Player_Inventory_Lv_10, Read_Player_Inventory_Lv_11, Read_Player_Inventory_Lv_12,
			Read_Player_Inventory_Lv_13, Read_Player_Inventory_Lv_14, Read_Player_Inventory_Lv_15,
			Read_Player_Inventory_Lv_16, Read_Player_Inventory_Lv_17, Read_Player_Inventory_Lv_18,
			Read_Player_Inventory_Lv_19, Read_Player_Inventory_Lv_20, Read_Player_Inventory_Lv_21,
			Read_Player_Inventory_Lv_22, Read_Player_Inventory_Lv_23, Read_Player_Inventory_Lv_24,
			Read_Player_Inventory_Lv_25, Read_Player_Inventory_Lv_26, Read_Player_Inventory_Lv_27,
			Read_Player_Inventory_Lv_28, Read_Player_Inventory_Lv_29, Read_Player_Inventory_Lv_30,
			Read_Player_Inventory_Lv_31, Read_Player_Inventory_Lv_32, Read_Player_Inventory_Lv_33,
			Read_Player_Inventory_Lv_34, Read_Player_Inventory_Lv_35, Read_Player_Inventory_Lv_36,
			Read_Player_Inventory_Lv_37, Read_Player_Inventory_Lv_38, Read_Player_Inventory_Lv_39,
			Read_Player_Inventory_Lv_40, Read_Player_Inventory_Lv_41, Read_Player_Inventory_Lv_42,
			Read_Player_Inventory_Lv_43, Read_Player_Inventory_Lv_44, Read_Player_Inventory_Lv_45
		};
		return URL[Slot - 1];
	}

	string Write_Slot_URL(int Slot)
	{
		string[] URL = {
			Write_Player_Inventory_Slot_1, Write_Player_Inventory_Slot_2, Write_Player_Inventory_Slot_3,
			Write_Player_Inventory_Slot_4, Write_Player_Inventory_Slot_5, Write_Player_Inventory_Slot_6,
			Write_Player_Inventory_Slot_7, Write_Player_Inventory_Slot_8, Write_Player_Inventory_Slot_9,
			Write_Player_Inventory_Slot_10, Write_Player_Inventory_Slot_11, Write_Player_Inventory_Slot_12,
			Write_Player_Inventory_Slot_13, Write_Player_Inventory_Slot_14, Write_Player_Inventory_Slot_15,
			Write_Player_Inventory_Slot_16, Write_Player_Inventory_Slot_17, Write_Player_Inventory_Slot_18,
			Write_Player_Inventory_Slot_19, Write_Player_Inventory_Slot_20, Write_Player_Inventory_Slot_21,
			Write_Player_Inventory_Slot_22, Write_Player_Inventory_Slot_23, Write_Player_Inventory_Slot_24,
			Write_Player_Inventory_Slot_25, Write_Player_Inventory_Slot_26, Write_Player_Inventory_Slot_27,
			Write_Player_Inventory_Slot_28, Write_Player_Inventory_Slot_29, Write_Player_Inventory_Slot_30,
			Write_Player_Inventory_Slot_31, Write_Player_Inventory_Slot_32, Write_Player_Inventory_Slot_33,
			Write_Player_Inventory_Slot_34, Write_Player_Inventory_Slot_35, Write_Player_Inventory_Slot_36,
			Write_Player_Inventory_Slot_37, Write_Player_Inventory_Slot_38, Write_Player_Inventory_Slot_39,
			Write_Player_Inventory_Slot_40, Write_Player_Inventory_Slot_41, Write_Player_Inventory_Slot_42,
			Write_Player_Inventory_Slot_43, Write_Player_Inventory_Slot_44, Write_Player_Inventory_Slot_45
		};
		return URL[Slot - 1];
	}

	string Write_Lv_URL(int Slot)
	{
		string[] URL = {
			Write_Player_Inventory_Lv_1, Write_Player_Inventory_Lv_2, Write_Player_Inventory_Lv_3,
			Write_Player_Inventory_Lv_4, Write_Player_Inventory_Lv_5, Write_Player_Inventory_Lv_6,
			Write_Player_Inventory_Lv_7, Write_Player_Inventory_Lv_8, Write_Player_Inventory_Lv_9,
			Write_Player_Inventory_Lv_10, Write_Player_Inventory_Lv_11, Write_Player_Inventory_Lv_12,
			Write_Player_Inventory_Lv_13, Write_Player_Inventory_Lv_14, Write_Player_Inventory_Lv_15,
			Write_Player_Inventory_Lv_16, Write_Player_Inventory_Lv_17, Write_Player_Inventory_Lv_18,
			Write_Player_Inventory_Lv_19, Write_Player_Inventory_Lv_20, Write_Player_Inventory_Lv_21,
			Write_Player_Inventory_Lv_22, Write_Player_Inventory_Lv_23, Write_Player_Inventory_Lv_24,
			Write_Player_Inventory_Lv_25, Write_Player_Inventory_Lv_26, Write_Player_Inventory_Lv_27,
			Write_Player_Inventory_Lv_28, Write_Player_Inventory_Lv_29, Write_Player_Inventory_Lv_30,
			Write_Player_Inventory_Lv_31, Write_Player_Inventory_Lv_32, Write_Player_Inventory_Lv_33,
			Write_Player_Inventory_Lv_34, Write_Player_Inventory_Lv_35, Write_Player_Inventory_Lv_36,
			Write_Player_Inventory_Lv_37, Write_Player_Inventory_Lv_38, Write_Player_Inventory_Lv_39,
			Write_Player_Inventory_Lv_40, Write_Player_Inventory_Lv_41, Write_Player_Inventory_Lv_42,
			Write_Player_Inventory_Lv_43, Write_Player_Inventory_Lv_44, Write_Player_Inventory_Lv_45
		};
		return URL[Slot - 1];
	}

	Button Inventory_Button(int Number)
	{
		Button[] Buttons = {
			Inventory_Button_1, Inventory_Button_2, Inventory_Button_3, Inventory_Button_4, Inventory_Button_5,
			Inventory_Button_6, Inventory_Button_7, Inventory_Button_8, Inventory_Button_9, Inventory_Button_10,
			Inventory_Button_11, Inventory_Button_12, Inventory_Button_13, Inventory_Button_14, Inventory_Button_15
		};
		return Buttons[Number - 1];
	}
}
