using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class Inventory_Ram_Script : MonoBehaviour
{
	// Place_Button
	public void Gain_Mode_Active ()
	{
		Gain_Mode = true;
	}

	//Equipment
	/// <summary>
	/// Entering equipment-change mode also turns off Gain_Mode, so Info_Item never sees both on.
	/// </summary>
	public void Click_Change_Equipment ()
	{
		Change_Equipment_Active = true;
		Gain_Mode = false;
	}

	public void Click_Close_Equipment ()
	{
		Change_Equipment_Active = false;
		Gain_Mode = false;
	}

	/// <summary>
	/// Stores which character and which equipment slot the next equip or remove applies to.
	/// </summary>
	public void Input_Character_Select_Equip_Slot (string Character_Select_Value, string Item_Equip_Slot_Value)
	{
		CharacterSelect = Character_Select_Value;
		Item_Equip_Slot = Item_Equip_Slot_Value;
	}

	//Sort
	public void Click_Sort ()
	{
		Sort_Mode = true;
		Sort_Number = "Number_1";
		// Hidden while sorting; numerator_Doing_Sort_For_Sort_2 shows them again.
		BG_Button_Inventory.gameObject.SetActive (false);
		Materials_Button.gameObject.SetActive (false);
	}

	public void Cancel_Sort ()
	{
		Sort_Mode = false;
		BG_Button_Inventory.gameObject.SetActive (true);
		Materials_Button.gameObject.SetActive (true);
	}

	//Delete
	public void Click_Delete_Item ()
	{
		BG_Cauntion_Delete.gameObject.SetActive (true);
	}

	public void Click_Delete_Yes ()
	{
		StartCoroutine (numerator_Delete_Item ());
	}

	public void Click_Delete_No ()
	{
		BG_Cauntion_Delete.gameObject.SetActive (false);
	}

	/// <summary>
	/// Clears the selected slot on the server, closes the prompt and reads page one again.
	/// </summary>
	IEnumerator numerator_Delete_Item ()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		string Delete_Slot = Write_Player_Inventory_Slot (Selected_Item) + "?var=";

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Delete_Slot, php_form);
		yield return php_login;

		BG_Cauntion_Delete.gameObject.SetActive (false);
		Loading_MainMenu.gameObject.SetActive (false);

		Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script> ();
		Refresh_Ram.Open_Inventory_Ram ();
	}

	/// <summary>
	/// Maps the name in Item to its sprite. Any other text, including an empty string, gives
	/// None_Item.
	/// </summary>
	public void Give_Image_To_Item ()
	{
		TargetSprite = None_Item;

		if (Item == "INVALID")
		{
			TargetSprite = None_Item;
		}//if

		if (Item == "1_GB_Abc")
		{
			TargetSprite = One_GB_Abc_Sprite;
		}//if
	}

	/// <summary>
	/// Opens the info panel of the RAM named in Item and sets the buttons for the current mode. A
	/// RAM has no level, so nothing is passed to its script after Go_To_Info.
	/// </summary>
	public void Info_Item ()
	{
		if (Item == "1_GB_Abc")
		{
			One_GB_Abc_Script One_GB_Abc_Script_Text = All_Ram_Info.GetComponent<One_GB_Abc_Script> ();
			One_GB_Abc_Script_Text.Go_To_Info ();

			if (Change_Equipment_Active == false)
			{
				Delete_Button.gameObject.SetActive (true);
				Equip_Button.gameObject.SetActive (false);
			}//if

			if (Change_Equipment_Active == true)
			{
				Delete_Button.gameObject.SetActive (false);
				Equip_Button.gameObject.SetActive (true);
			}//if

			// For a real RAM Place is only ever hidden here, never shown.
			if (Gain_Mode == false)
			{
				Place_Button.gameObject.SetActive (false);
			}//if
		}//if

		// Only an empty slot can switch Place on, and only in gain mode.
		if (Item == "INVALID" || Item == string.Empty)
		{
			None_Ram_Script None_Ram_Script_Text = All_Ram_Info.GetComponent<None_Ram_Script> ();
			None_Ram_Script_Text.Go_To_Info ();

			if (Change_Equipment_Active == false)
			{
				Delete_Button.gameObject.SetActive (true);
				Equip_Button.gameObject.SetActive (false);
			}//if

			if (Change_Equipment_Active == true)
			{
				Delete_Button.gameObject.SetActive (false);
				Equip_Button.gameObject.SetActive (true);
			}//if

			if (Gain_Mode == false)
			{
				Place_Button.gameObject.SetActive (false);
			}//if

			if (Gain_Mode == true)
			{
				Place_Button.gameObject.SetActive (true);
			}//if
		}//if
	}

	//Read Inventory
	/// <summary>
	/// Page one: slots 1 to 15 on Inventory_Button_1 to 15.
	/// </summary>
	public void Read_Inventory ()
	{
		StartCoroutine (numerator_Read_Inventory (1));
	}

	/// <summary>
	/// Page two: slots 16 to 30 on the same fifteen buttons.
	/// </summary>
	public void Read_Inventory_2 ()
	{
		StartCoroutine (numerator_Read_Inventory (16));
	}

	/// <summary>
	/// Page three: slots 31 to 45 on the same fifteen buttons.
	/// </summary>
	public void Read_Inventory_3 ()
	{
		StartCoroutine (numerator_Read_Inventory (31));
	}

	/// <summary>
	/// Reads fifteen slots from First_Slot on, one request at a time, and paints each reply onto
	/// the next of the fifteen buttons. The requests stay in sequence because Item and
	/// TargetSprite are shared by every slot.
	/// </summary>
	IEnumerator numerator_Read_Inventory (int First_Slot)
	{
		Loading_MainMenu.gameObject.SetActive (true);

		Button[] Inventory_Button = { Inventory_Button_1, Inventory_Button_2, Inventory_Button_3, Inventory_Button_4, Inventory_Button_5, Inventory_Button_6, Inventory_Button_7, Inventory_Button_8, Inventory_Button_9, Inventory_Button_10, Inventory_Button_11, Inventory_Button_12, Inventory_Button_13, Inventory_Button_14, Inventory_Button_15 };

		for (int Button_Number = 0; Button_Number < 15; Button_Number++)
		{
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (Read_Player_Inventory_Slot (First_Slot + Button_Number), php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }

			Item = php_login.text;

			Give_Image_To_Item ();

			Inventory_Button[Button_Number].image.sprite = TargetSprite;
		}//for

		// Hidden after the page's last slot has been drawn, or as soon as a request fails.
		Loading_MainMenu.gameObject.SetActive (false);
	}

	//1
	public void Click_Button_1_Item ()
	{
		StartCoroutine (numerator_Read_1_Item ());
	}

	/// <summary>
	/// Slot 2 flow with position 1 and endpoint Read_Player_Inventory_Slot_1.
	/// </summary>
	IEnumerator numerator_Read_1_Item ()
	{
		Selected_Item = 1;

		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);

		WWW slot_1_request = new WWW (Read_Player_Inventory_Slot_1, php_form);
		php_login = slot_1_request;
		yield return slot_1_request;
		if (!string.IsNullOrEmpty (slot_1_request.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		Item = slot_1_request.text;
		Selected_Item = 1;

		//Normal
		if (Sort_Mode == false)
		{
			Info_Item ();

			Loading_MainMenu.gameObject.SetActive (false);
		}//if

		//Sort_mode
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
	}

	//2
	public void Click_Button_2_Item ()
	{
		StartCoroutine (numerator_Read_2_Item ());
	}

	/// <summary>
	/// First half of the swap: the second pick's item goes into the first pick's slot. The second
	/// half, numerator_Doing_Sort_For_Sort_2, then puts the first pick's item into the second
	/// pick's slot, leaves sort mode and reloads the inventory.
	/// </summary>
	IEnumerator numerator_Doing_Sort_For_Sort_1 ()
	{
		string Place_Equipment = Write_Player_Inventory_Slot (Sort_1_Position) + "?var=" + Sort_2_Name;

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Place_Equipment, php_form);
		yield return php_login;

		StartCoroutine (numerator_Doing_Sort_For_Sort_2 ());
	}

	/*Remove Equip*/
	/// <summary>
	/// Slots 10 to 45 of the empty-slot search that Remove_numerator_Check_Slot_1 starts. The rule
	/// is that of slots 1 to 9, so one step taking the slot number walks them in order.
	/// </summary>
	IEnumerator Remove_numerator_Check_Slot_10 ()
	{
		return Remove_numerator_Check_Slot (10);
	}

	/// <summary>
	/// A reply of exactly "INVALID" is an empty slot and ends the search there; any other text
	/// moves on to the next slot. When slot 45 is filled too the inventory is full.
	/// </summary>
	IEnumerator Remove_numerator_Check_Slot (int Slot)
	{
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		WWW slot_request = new WWW (Read_Player_Inventory_Slot (Slot), php_form);
		php_login = slot_request;
		yield return slot_request;
		Remove_Empty_Slot = Slot;
		Slot_Item_Name = slot_request.text;
		if (Slot_Item_Name == "INVALID")
		{StartCoroutine (Remove_numerator_Gain_Equipment ());}
		if (Slot_Item_Name != "INVALID" && Slot < 45)
		{StartCoroutine (Remove_numerator_Check_Slot (Slot + 1));}
		if (Slot_Item_Name != "INVALID" && Slot == 45)
		{StartCoroutine (Remove_numerator_Full_Slot ());}
	}//IEnumerator

	IEnumerator Remove_numerator_Full_Slot ()
	{
		BG_InventoryFull.gameObject.SetActive (true);
		yield return new WaitForSeconds (2.5f);
		Loading_MainMenu.gameObject.SetActive (false);
		BG_InventoryFull.gameObject.SetActive (false);
	}

	/// <summary>
	/// Puts the RAM being taken off into the empty slot the search found, then clears the
	/// character's RAM slot.
	/// </summary>
	IEnumerator Remove_numerator_Gain_Equipment ()
	{
		string Place_Equipment = Write_Player_Inventory_Slot (Remove_Empty_Slot) + "?var=" + Equip_Name_Remove;

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Place_Equipment, php_form);
		yield return php_login;

		yield return StartCoroutine (Remove_Cur_Equip_At_Character ());

		Loading_MainMenu.gameObject.SetActive (false);
	}

	IEnumerator Remove_Cur_Equip_At_Character ()
	{
		// CharacterSelect is matched exactly; any other name removes nothing.
		if (CharacterSelect == "Shizukana")
		{
			Shizukana_TeamStatus Shizukana_TeamStatus_Script = TeamStatus_GO.GetComponent<Shizukana_TeamStatus> ();
			Shizukana_TeamStatus_Script.void_Remove_Ram ();
		}//if

		if (CharacterSelect == "Chujitsuna")
		{
			Chujitsuna_TeamStatus Chujitsuna_TeamStatus_Script = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus> ();
			Chujitsuna_TeamStatus_Script.void_Remove_Ram ();
		}//if

		yield return new WaitForSeconds (0.5f);
	}

	/*Equip*/
	public void Click_Equip ()
	{
		StartCoroutine (numerator_Click_Equip ());
	}

	IEnumerator numerator_Click_Equip ()
	{
		yield return new WaitForSeconds (0.5f);

		if (CharacterSelect == "Shizukana")
		{
			Shizukana_TeamStatus Shizukana_TeamStatus_Script = TeamStatus_GO.GetComponent<Shizukana_TeamStatus> ();
			Shizukana_TeamStatus_Script.void_Change_E_Ram (Item_Equip_Slot);
		}//if

		if (CharacterSelect == "Chujitsuna")
		{
			Chujitsuna_TeamStatus Chujitsuna_TeamStatus_Script = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus> ();
			Chujitsuna_TeamStatus_Script.void_Change_E_Ram (Item_Equip_Slot);
		}//if
	}

	/// <summary>
	/// Called back by the character's status with the RAM worn until now. The loading screen is
	/// shown here and hidden once the swap is done.
	/// </summary>
	public void E_Transfer_Equipment (string E_Ram_Slot_Value)
	{
		Loading_MainMenu.gameObject.SetActive (true);
		E_Ram_Slot = E_Ram_Slot_Value;
		StartCoroutine (numerator_E_Isi_Ram_Ke_Inventory ());
	}

	/// <summary>
	/// The RAM worn until now goes into the slot the new one is taken from, then the new one is
	/// handed to the character. The inventory is reloaded only after that, since the reload
	/// rewrites Item.
	/// </summary>
	IEnumerator numerator_E_Isi_Ram_Ke_Inventory ()
	{
		string Place_Equipment = Write_Player_Inventory_Slot (Selected_Item) + "?var=" + E_Ram_Slot;

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Place_Equipment, php_form);
		yield return php_login;

		yield return StartCoroutine (numerator_E_Transfer_Equipment ());

		Loading_MainMenu.gameObject.SetActive (false);

		Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script> ();
		Refresh_Ram.Open_Inventory_Ram ();
	}

	IEnumerator numerator_E_Transfer_Equipment ()
	{
		yield return new WaitForSeconds (0.5f);

		if (CharacterSelect == "Shizukana")
		{
			Shizukana_TeamStatus Shizukana_TeamStatus_Script = TeamStatus_GO.GetComponent<Shizukana_TeamStatus> ();
			Shizukana_TeamStatus_Script.void_Ram_Equipment (Item);
		}//if

		if (CharacterSelect == "Chujitsuna")
		{
			Chujitsuna_TeamStatus Chujitsuna_TeamStatus_Script = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus> ();
			Chujitsuna_TeamStatus_Script.void_Ram_Equipment (Item);
		}//if
	}

	/// <summary>
	/// The read address of slot 1 to 45; any other number gives an empty address.
	/// </summary>
	string Read_Player_Inventory_Slot (int Slot)
	{
		switch (Slot)
		{
			case 1: return Read_Player_Inventory_Slot_1;
			case 2: return Read_Player_Inventory_Slot_2;
			case 3: return Read_Player_Inventory_Slot_3;
			case 4: return Read_Player_Inventory_Slot_4;
			case 5: return Read_Player_Inventory_Slot_5;
			case 6: return Read_Player_Inventory_Slot_6;
			case 7: return Read_Player_Inventory_Slot_7;
			case 8: return Read_Player_Inventory_Slot_8;
			case 9: return Read_Player_Inventory_Slot_9;
			case 10: return Read_Player_Inventory_Slot_10;
			case 11: return Read_Player_Inventory_Slot_11;
			case 12: return Read_Player_Inventory_Slot_12;
			case 13: return Read_Player_Inventory_Slot_13;
			case 14: return Read_Player_Inventory_Slot_14;
			case 15: return Read_Player_Inventory_Slot_15;
			case 16: return Read_Player_Inventory_Slot_16;
			case 17: return Read_Player_Inventory_Slot_17;
			case 18: return Read_Player_Inventory_Slot_18;
			case 19: return Read_Player_Inventory_Slot_19;
			case 20: return Read_Player_Inventory_Slot_20;
			case 21: return Read_Player_Inventory_Slot_21;
			case 22: return Read_Player_Inventory_Slot_22;
			case 23: return Read_Player_Inventory_Slot_23;
			case 24: return Read_Player_Inventory_Slot_24;
			case 25: return Read_Player_Inventory_Slot_25;
			case 26: return Read_Player_Inventory_Slot_26;
			case 27: return Read_Player_Inventory_Slot_27;
			case 28: return Read_Player_Inventory_Slot_28;
			case 29: return Read_Player_Inventory_Slot_29;
			case 30: return Read_Player_Inventory_Slot_30;
			case 31: return Read_Player_Inventory_Slot_31;
			case 32: return Read_Player_Inventory_Slot_32;
			case 33: return Read_Player_Inventory_Slot_33;
			case 34: return Read_Player_Inventory_Slot_34;
			case 35: return Read_Player_Inventory_Slot_35;
			case 36: return Read_Player_Inventory_Slot_36;
			case 37: return Read_Player_Inventory_Slot_37;
			case 38: return Read_Player_Inventory_Slot_38;
			case 39: return Read_Player_Inventory_Slot_39;
			case 40: return Read_Player_Inventory_Slot_40;
			case 41: return Read_Player_Inventory_Slot_41;
			case 42: return Read_Player_Inventory_Slot_42;
			case 43: return Read_Player_Inventory_Slot_43;
			case 44: return Read_Player_Inventory_Slot_44;
			case 45: return Read_Player_Inventory_Slot_45;
		}
		return string.Empty;
	}

	/// <summary>
	/// The write address of slot 1 to 45; any other number gives an empty address.
	/// </summary>
	string Write_Player_Inventory_Slot (int Slot)
	{
		switch (Slot)
		{
			case 1: return Write_Player_Inventory_Slot_1;
			case 2: return Write_Player_Inventory_Slot_2;
			case 3: return Write_Player_Inventory_Slot_3;
			case 4: return Write_Player_Inventory_Slot_4;
			case 5: return Write_Player_Inventory_Slot_5;
			case 6: return Write_Player_Inventory_Slot_6;
			case 7: return Write_Player_Inventory_Slot_7;
			case 8: return Write_Player_Inventory_Slot_8;
			case 9: return Write_Player_Inventory_Slot_9;
			case 10: return Write_Player_Inventory_Slot_10;
			case 11: return Write_Player_Inventory_Slot_11;
			case 12: return Write_Player_Inventory_Slot_12;
			case 13: return Write_Player_Inventory_Slot_13;
			case 14: return Write_Player_Inventory_Slot_14;
			case 15: return Write_Player_Inventory_Slot_15;
			case 16: return Write_Player_Inventory_Slot_16;
			case 17: return Write_Player_Inventory_Slot_17;
			case 18: return Write_Player_Inventory_Slot_18;
			case 19: return Write_Player_Inventory_Slot_19;
			case 20: return Write_Player_Inventory_Slot_20;
			case 21: return Write_Player_Inventory_Slot_21;
			case 22: return Write_Player_Inventory_Slot_22;
			case 23: return Write_Player_Inventory_Slot_23;
			case 24: return Write_Player_Inventory_Slot_24;
			case 25: return Write_Player_Inventory_Slot_25;
			case 26: return Write_Player_Inventory_Slot_26;
			case 27: return Write_Player_Inventory_Slot_27;
			case 28: return Write_Player_Inventory_Slot_28;
			case 29: return Write_Player_Inventory_Slot_29;
			case 30: return Write_Player_Inventory_Slot_30;
			case 31: return Write_Player_Inventory_Slot_31;
			case 32: return Write_Player_Inventory_Slot_32;
			case 33: return Write_Player_Inventory_Slot_33;
			case 34: return Write_Player_Inventory_Slot_34;
			case 35: return Write_Player_Inventory_Slot_35;
			case 36: return Write_Player_Inventory_Slot_36;
			case 37: return Write_Player_Inventory_Slot_37;
			case 38: return Write_Player_Inventory_Slot_38;
			case 39: return Write_Player_Inventory_Slot_39;
			case 40: return Write_Player_Inventory_Slot_40;
			case 41: return Write_Player_Inventory_Slot_41;
			case 42: return Write_Player_Inventory_Slot_42;
			case 43: return Write_Player_Inventory_Slot_43;
			case 44: return Write_Player_Inventory_Slot_44;
			case 45: return Write_Player_Inventory_Slot_45;
		}
		return string.Empty;
	}
}
