/*
 * Drives a reward popup for items gained either from the shop or from story events, and hands each
 * gain on to the material, inventory and chapter components that own it. Materials take two
 * separate calls: one adds a count to the matching material component after half a second, and one
 * shows the popup and fills in its picture and name after the same delay. Equipment opens the
 * popup with Claim and Delete buttons. Claiming opens the matching inventory tab in gain mode, and
 * Done_Claim_From_Shop then ends in the same teardown as deleting. From_Event, set through
 * void_From_Event or void_From_Shop, decides whether that teardown returns to the shop or advances
 * the chapter step stored by Event_SubChapter. Gain_Item and Name_Equipment are shared by the
 * display, detail and teardown steps, so they must hold the current item before those click
 * handlers run.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class Gain_Items_Script : MonoBehaviour {

	/// <summary>
	/// Selects the branch taken in Click_Delete_Item. It stays false, the shop path, until
	/// void_From_Event is called, and it is not reset after use, so it must be set again whenever
	/// the source of the next gain changes.
	/// </summary>
	public bool From_Event;

	public GameObject All_Materials_GO ;
	/// <summary>
	/// Amount handed to void_Gain_Material. Only numerator_Gain_Item reads it, and that coroutine
	/// copies it before waiting.
	/// </summary>
	public int Number_Item ;
	/// <summary>
	/// Key of the current material. It is compared by exact, case-sensitive string equality, so an
	/// empty or unknown name matches no branch and nothing happens. Click_Okay and
	/// Click_Delete_Item clear it.
	/// </summary>
	public string Gain_Item = string.Empty;
	public Canvas Gain_Item_Canvas;
	public Button Gain_Item_Button_Image;
	public Text Gain_Item_Name_Text;
	public Button Okay_Button;
	public Button Claim_Button;
	public Button Delete_Button;
	public Button Next_Event_Button;
	/// <summary>
	/// Chapter step used by Click_Next_Event_Button. Only "1_1" through "1_5" are routed there, and
	/// any other value makes that method do nothing.
	/// </summary>
	public string SubChapter = string.Empty;

	/// <summary>
	/// Put back on the popup image whenever the popup is dismissed, so the next popup does not show
	/// the previous item during its half-second delay.
	/// </summary>
	public Sprite None_Sprite;
	
	/// <summary>
	/// Material sprites. Each one is picked in numerator_Claim_Materials by the Gain_Item string
	/// that matches its name.
	/// </summary>
	public Sprite Chocolate_Coin_Sprite;
	public Sprite Chujitsuna_Cloth_Sprite;
	public Sprite Chujitsuna_Gloves_Sprite;
	public Sprite Chujitsuna_Ribbon_Sprite;
	public Sprite MoonStar_Iron_Sprite;
	public Sprite Super_Iron_Sprite;
	public Sprite Mars_Iron_Sprite;
	public Sprite Gold_Sprite;
	public Sprite Silver_Sprite;
	public Sprite Bronze_Sprite;
	public Sprite BronzeBall_Sprite;
	public Sprite MagicIron_Sprite;
	public Sprite Hexagon_Iron_Sprite;
	public Sprite SpiderFang_Sprite;
	public Sprite Weird_Weed_Sprite;
	public Sprite White_Piece_Sprite;
	/// <summary>
	/// Holds the Chapter_1_x_Location components that Click_Next_Event_Button looks up by
	/// SubChapter.
	/// </summary>
	public GameObject Chapter_1_GO;

	/// <summary>
	/// The shop canvas, shop interior and the three cameras are switched by Back_To_Shop and the
	/// delete path to move between the shop view and the player view.
	/// </summary>
	public Canvas Shop_Canvas;
	public Canvas Player_Canvas;
	public GameObject Shop_Inside;
	public Camera MainCamera;
	public Camera PlayerCamera;
	public Camera ShopCamera;

	/// <summary>
	/// Each inventory holder carries the tab script that receives a claimed item of one equipment
	/// type in Click_Claim_Equipment.
	/// </summary>
	public GameObject Inventory_Armor_GO ;
	public GameObject Inventory_Rings_GO ;
	public GameObject Inventory_Crystal_GO ;
	public GameObject Inventory_Perdant_GO ;
	public GameObject Inventory_MagicCard_GO ;
	public GameObject Inventory_Ram_GO ;

	/// <summary>
	/// Equipment sprites, picked by Name_Equipment in numerator_Gain_Equipment. The key
	/// "VerdandiRing" maps to Verdandi_Ring_Sprite and "1_GB_Abc" maps to One_GB_Abc_Sprite, so the
	/// keys do not always match the field names.
	/// </summary>
	public Sprite HotRubyPerdant_Sprite;
	public Sprite YellowCrow_Sprite;
	public Sprite One_GB_Abc_Sprite;
	public Sprite Constellar_Chujitsuna_Sprite;
	public Sprite Angel_Blue_Ring_Sprite;
	public Sprite Angel_Red_Ring_Sprite;
	public Sprite Chujitsuna_Chisel_Piece_Sprite;
	public Sprite Lucky_Stone_Sprite;
	public Sprite Verdandi_Ring_Sprite;
	public Sprite VerdandiBlowRing_Sprite;
	public Sprite Hydra_Protection_Sprite;
	public Sprite VerdandiMagicRing_Sprite;
	/// <summary>
	/// Selects the inventory tab in Click_Claim_Equipment. Only "Armor", "Ring", "Crystal",
	/// "Perdant", "MagicCard" and "Ram" are handled, and any other value opens no tab.
	/// </summary>
	public string Type_Equipment = string.Empty;
	/// <summary>
	/// Key of the pending equipment. It picks the popup sprite, the item passed to the inventory,
	/// and the detail panel opened from the popup image. Click_Delete_Item clears it, but
	/// Click_Okay does not.
	/// </summary>
	public string Name_Equipment = string.Empty;
	public GameObject Inventory_GO ;
	public Image BG_MainMenu;
	public Image BG_Shop;
	public Image BG_Inventory;
	public Image BG_Button_Inventory;
	public Button Close_Inventory_Button;
	public Button Close_Gain_Inventory_Button;
	public Image BG_Item_Inventory;
	public GameObject MainMenuSystem_GO ;
	public Image Loading_Gain;

	/// <summary>
	/// Pairs of panels per category: the plain info panel and its gain counterpart.
	/// Done_Claim_From_Shop hides all of them, and Start hides the gain ones.
	/// </summary>
	public Image BG_Perdant_Info;
	public Image BG_Gain_Perdant_Info ;
	public Image BG_Ring_Info;
	public Image BG_Gain_Rings_Info ;
	public Image BG_Crystal_Info;
	public Image BG_Gain_Crystal_Info ;
	public Image BG_MagicCard_Info;
	public Image BG_Gain_MagicCard_Info ;
	public Image BG_Armor_Info;
	public Image BG_Gain_Armor_Info ;
	public Image BG_Ram_Info;
	public Image BG_Gain_Ram_Info ;
	public Image BG_Materials_Info;
	public Image BG_Gain_Materials_Info ;
	/// <summary>
	/// Holders of the per-item components whose Gain_Material_Select or Gain_Detail_Max is called
	/// from Click_Gain_Button_Image.
	/// </summary>
	public GameObject All_Materials_Info ;
	public GameObject All_Armor_Info ;
	public GameObject All_Ram_Info ;
	public GameObject All_Ring_Info ;
	public GameObject All_Perdant_Info ;
	public GameObject All_Crystal_Info ;
	public GameObject All_MagicCard_Info ;


	//=======================================
	// Event Started
	//=======================================
	
	public void void_From_Event()
	{
		// Marks the next teardown as part of an event, so Delete and Done continue through
		// Click_Next_Event_Button instead of returning to the shop.
		From_Event = true;
	}
	public void void_From_Shop()
	{
		From_Event = false;
	}
	/// <summary>
	/// Records the material and amount and schedules the stock change. It does not touch the popup;
	/// void_Claim_Materials or Event_Claim_Materials shows it. Event_Gain_Materials_Item below has
	/// the same body.
	/// </summary>
	public void void_Gain_Materials_Item(string Gain_Item_Value, int Number_Item_Value)
	{
		Gain_Item = Gain_Item_Value;
		Number_Item = Number_Item_Value;

		StartCoroutine (numerator_Gain_Item ());
	}
	
	public void Event_Gain_Materials_Item(string Gain_Item_Value , int Number_Item_Value)
	{	
		Gain_Item = Gain_Item_Value;
		Number_Item = Number_Item_Value;

		StartCoroutine (numerator_Gain_Item ());
	}
	
	/// <summary>
	/// After the wait, compares the captured name against each known material and calls
	/// void_Gain_Material on the component of that type on All_Materials_GO. The names are
	/// distinct, so at most one branch runs. For example, ("Gold", 3) leads, half a second later,
	/// to Gold_Script.void_Gain_Material(3).
	/// </summary>
	IEnumerator numerator_Gain_Item()
	{
		// Gain_Item and Number_Item are copied into locals before this wait, so a second call
		// within 0.5 seconds does not change the values this coroutine applies.
		string Gain_Item = this.Gain_Item;
		int Number_Item = this.Number_Item;
		yield return new WaitForSeconds (0.5f);

		if (Gain_Item == "Chocolate_Coin") {
			Chocolate_Coin_Script all_script = All_Materials_GO.GetComponent<Chocolate_Coin_Script>();
			all_script.void_Gain_Material (Number_Item);
		}
		if (Gain_Item == "Chujitsuna_Cloth") {
			Chujitsuna_Cloth_Script all_script = All_Materials_GO.GetComponent<Chujitsuna_Cloth_Script>();
			all_script.void_Gain_Material (Number_Item);
		}
		if (Gain_Item == "Chujitsuna_Gloves") {
			Chujitsuna_Gloves_Script all_script = All_Materials_GO.GetComponent<Chujitsuna_Gloves_Script>();
			all_script.void_Gain_Material (Number_Item);
		}
		if (Gain_Item == "Chujitsuna_Ribbon") {
			Chujitsuna_Ribbon_Script all_script = All_Materials_GO.GetComponent<Chujitsuna_Ribbon_Script>();
			all_script.void_Gain_Material (Number_Item);
		}
		if (Gain_Item == "MoonStar_Iron") {
			MoonStar_Iron_Script all_script = All_Materials_GO.GetComponent<MoonStar_Iron_Script>();
			all_script.void_Gain_Material (Number_Item);
		}
		if (Gain_Item == "Super_Iron") {
			Super_Iron_Script all_script = All_Materials_GO.GetComponent<Super_Iron_Script>();
			all_script.void_Gain_Material (Number_Item);
		}
		if (Gain_Item == "Mars_Iron") {
			Mars_Iron_Script all_script = All_Materials_GO.GetComponent<Mars_Iron_Script>();
			all_script.void_Gain_Material (Number_Item);
		}
		if (Gain_Item == "Gold") {
			Gold_Script all_script = All_Materials_GO.GetComponent<Gold_Script>();
			all_script.void_Gain_Material (Number_Item);
		}
		if (Gain_Item == "Silver") {
			Silver_Script all_script = All_Materials_GO.GetComponent<Silver_Script>();
			all_script.void_Gain_Material (Number_Item);
		}
		if (Gain_Item == "Bronze") {
			Bronze_Script all_script = All_Materials_GO.GetComponent<Bronze_Script>();
			all_script.void_Gain_Material (Number_Item);
		}
		if (Gain_Item == "BronzeBall") {
			BronzeBall_Script all_script = All_Materials_GO.GetComponent<BronzeBall_Script>();
			all_script.void_Gain_Material (Number_Item);
		}
		// This component type is named Hexagon_Iron without the _Script suffix, so a new material
		// branch must use the actual type name of its component.
		if (Gain_Item == "Hexagon_Iron") {
			Hexagon_Iron all_script = All_Materials_GO.GetComponent<Hexagon_Iron>();
			all_script.void_Gain_Material (Number_Item);
		}
		if (Gain_Item == "MagicIron") {
			MagicIron_Script all_script = All_Materials_GO.GetComponent<MagicIron_Script>();
			all_script.void_Gain_Material (Number_Item);
		}
		if (Gain_Item == "SpiderFang") {
			SpiderFang_Script all_script = All_Materials_GO.GetComponent<SpiderFang_Script>();
			all_script.void_Gain_Material (Number_Item);
		}
		if (Gain_Item == "Weird_Weed") {
			Weird_Weed_Script all_script = All_Materials_GO.GetComponent<Weird_Weed_Script>();
			all_script.void_Gain_Material (Number_Item);
		}
		if (Gain_Item == "White_Piece") {
			White_Piece_Script all_script = All_Materials_GO.GetComponent<White_Piece_Script>();
			all_script.void_Gain_Material (Number_Item);
		}
	}

	//=======================================
	// Claim Events
	//=======================================

	public void void_Claim_Materials(string Gain_Materials_Value)
	{
		// Shop-style popup: only Okay is shown, and Okay leads to Click_Okay and back to the shop.
		Gain_Item_Canvas.gameObject.SetActive(true);
		Okay_Button.gameObject.SetActive(true);
		Claim_Button.gameObject.SetActive(false);
		Delete_Button.gameObject.SetActive(false);
		Next_Event_Button.gameObject.SetActive(false);
		
		// Only the name is set here, not an amount, so this call shows the item and adds nothing.
		// The coroutine reads this field after its wait, so a second call within half a second
		// changes what the first popup shows.
		Gain_Item = Gain_Materials_Value;
		
		StartCoroutine (numerator_Claim_Materials ());
	}
	public void Event_SubChapter(string SubChapter_Value)
	{
	
		// Stored for later use by Click_Next_Event_Button, either from the Next button or from
		// Click_Delete_Item in event mode.
		SubChapter = SubChapter_Value;

	}
	public void Click_Next_Event_Button()
	{
		// Each chapter step picks its location component on Chapter_1_GO and asks it for the next
		// items. For example, "1_3" calls Chapter_1_3_Location.void_Next_Items().
		if (SubChapter == "1_1") {
			Chapter_1_1_Location all_script = Chapter_1_GO.GetComponent<Chapter_1_1_Location>();
			all_script.void_Next_Items();
		}
		if (SubChapter == "1_2") {
			Chapter_1_2_Location all_script = Chapter_1_GO.GetComponent<Chapter_1_2_Location>();
			all_script.void_Next_Items();
		}
		if (SubChapter == "1_3") {
			Chapter_1_3_Location all_script = Chapter_1_GO.GetComponent<Chapter_1_3_Location>();
			all_script.void_Next_Items();
		}
		if (SubChapter == "1_4") {
			Chapter_1_4_Location all_script = Chapter_1_GO.GetComponent<Chapter_1_4_Location>();
			all_script.void_Next_Items();
		}
		if (SubChapter == "1_5") {
			Chapter_1_5_Location all_script = Chapter_1_GO.GetComponent<Chapter_1_5_Location>();
			all_script.void_Next_Items();
		}
	}
	public void Event_Claim_Materials(string Gain_Materials_Value)
	{
	
		// Event-style popup: Next replaces Okay, so the player continues the event through
		// Click_Next_Event_Button instead of returning to the shop.
		Gain_Item_Canvas.gameObject.SetActive(true);
		Okay_Button.gameObject.SetActive(false);
		Claim_Button.gameObject.SetActive(false);
		Delete_Button.gameObject.SetActive(false);
		Next_Event_Button.gameObject.SetActive(true);

		Gain_Item = Gain_Materials_Value;
		
		StartCoroutine (numerator_Claim_Materials ());
	}
	/// <summary>
	/// Sets the popup sprite and shows the raw key as the name, for example "Chujitsuna_Cloth" with
	/// its underscore. An unknown key leaves the sprite and text from the previous popup.
	/// </summary>
	IEnumerator numerator_Claim_Materials()
	{
		yield return new WaitForSeconds (0.5f);
		
		if (Gain_Item == "Chocolate_Coin") {
			Gain_Item_Button_Image.image.sprite = Chocolate_Coin_Sprite;
			Gain_Item_Name_Text.text = Gain_Item;
		}
		if (Gain_Item == "Chujitsuna_Cloth") {
			Gain_Item_Button_Image.image.sprite = Chujitsuna_Cloth_Sprite;
			Gain_Item_Name_Text.text = Gain_Item;
		}
		if (Gain_Item == "Chujitsuna_Gloves") {
			Gain_Item_Button_Image.image.sprite = Chujitsuna_Gloves_Sprite;
			Gain_Item_Name_Text.text = Gain_Item;
		}
		if (Gain_Item == "Chujitsuna_Ribbon") {
			Gain_Item_Button_Image.image.sprite = Chujitsuna_Ribbon_Sprite;
			Gain_Item_Name_Text.text = Gain_Item;
		}
		if (Gain_Item == "MoonStar_Iron") {
			Gain_Item_Button_Image.image.sprite = MoonStar_Iron_Sprite;
			Gain_Item_Name_Text.text = Gain_Item;
		}
		if (Gain_Item == "Super_Iron") {
			Gain_Item_Button_Image.image.sprite = Super_Iron_Sprite;
			Gain_Item_Name_Text.text = Gain_Item;
		}
		if (Gain_Item == "Mars_Iron") {
			Gain_Item_Button_Image.image.sprite = Mars_Iron_Sprite;
			Gain_Item_Name_Text.text = Gain_Item;
		}
		if (Gain_Item == "Gold") {
			Gain_Item_Button_Image.image.sprite = Gold_Sprite;
			Gain_Item_Name_Text.text = Gain_Item;
		}
		if (Gain_Item == "Silver") {
			Gain_Item_Button_Image.image.sprite = Silver_Sprite;
			Gain_Item_Name_Text.text = Gain_Item;
		}
		if (Gain_Item == "Bronze") {
			Gain_Item_Button_Image.image.sprite = Bronze_Sprite;
			Gain_Item_Name_Text.text = Gain_Item;
		}
		if (Gain_Item == "BronzeBall") {
			Gain_Item_Button_Image.image.sprite = BronzeBall_Sprite;
			Gain_Item_Name_Text.text = Gain_Item;
		}
		if (Gain_Item == "MagicIron") {
			Gain_Item_Button_Image.image.sprite = MagicIron_Sprite;
			Gain_Item_Name_Text.text = Gain_Item;
		}
		if (Gain_Item == "Hexagon_Iron") {
			Gain_Item_Button_Image.image.sprite = Hexagon_Iron_Sprite;
			Gain_Item_Name_Text.text = Gain_Item;
		}
		if (Gain_Item == "SpiderFang") {
			Gain_Item_Button_Image.image.sprite = SpiderFang_Sprite;
			Gain_Item_Name_Text.text = Gain_Item;
		}
		if (Gain_Item == "Weird_Weed") {
			Gain_Item_Button_Image.image.sprite = Weird_Weed_Sprite;
			Gain_Item_Name_Text.text = Gain_Item;
		}
		if (Gain_Item == "White_Piece") {
			Gain_Item_Button_Image.image.sprite = White_Piece_Sprite;
			Gain_Item_Name_Text.text = Gain_Item;
		}
	}
	
	public void Click_Okay()
	{
		// Closes the shop-style material popup and clears Gain_Item, so a later tap on the popup
		// image no longer opens that material's details.
		Gain_Item_Canvas.gameObject.SetActive(false);
		Okay_Button.gameObject.SetActive(false);
		Claim_Button.gameObject.SetActive(false);
		Delete_Button.gameObject.SetActive(false);

		Gain_Item = string.Empty;
		Gain_Item_Button_Image.image.sprite = None_Sprite;
		StartCoroutine (Back_To_Shop ());
	}

	/// <summary>
	/// The player canvas and cameras are switched on first and the shop is switched off only after
	/// half a second, so both views are active during that interval.
	/// </summary>
	IEnumerator Back_To_Shop()
	{
		Player_Canvas.gameObject.SetActive(true);
		MainCamera.gameObject.SetActive(true);
		PlayerCamera.gameObject.SetActive(true);

		yield return new WaitForSeconds (0.5f);

		Shop_Canvas.gameObject.SetActive(false);
		Shop_Inside.gameObject.SetActive(false);
		ShopCamera.gameObject.SetActive(false);
	}

	//-----------Claim Equipment-----------

	public void void_Gain_Equipment_Item(string Type_Equipment_Value , string Name_Equipment_Value)
	{
		// Shows Claim and Delete but no Okay, so equipment always ends through
		// Click_Claim_Equipment or Click_Delete_Item.
		Gain_Item_Canvas.gameObject.SetActive(true);
		Okay_Button.gameObject.SetActive(false);
		Claim_Button.gameObject.SetActive(true);
		Delete_Button.gameObject.SetActive(true);
		Next_Event_Button.gameObject.SetActive(false);
		
		Name_Equipment = Name_Equipment_Value;
		// Type_Equipment is stored here for Click_Claim_Equipment only; the popup coroutine keys
		// on the name alone.
		Type_Equipment = Type_Equipment_Value;
		
		StartCoroutine (numerator_Gain_Equipment ());
	}
	
	/// <summary>
	/// After the wait, sets the popup sprite and shows the raw Name_Equipment key as its text. An
	/// unknown name leaves both unchanged.
	/// </summary>
	IEnumerator numerator_Gain_Equipment()
	{
		yield return new WaitForSeconds (0.5f);
		
		if (Name_Equipment == "Constellar_Chujitsuna") {
			Gain_Item_Button_Image.image.sprite = Constellar_Chujitsuna_Sprite;
			Gain_Item_Name_Text.text = Name_Equipment;
		}
		if (Name_Equipment == "Angel_Blue_Ring") {
			Gain_Item_Button_Image.image.sprite = Angel_Blue_Ring_Sprite;
			Gain_Item_Name_Text.text = Name_Equipment;
		}
		if (Name_Equipment == "Angel_Red_Ring") {
			Gain_Item_Button_Image.image.sprite = Angel_Red_Ring_Sprite;
			Gain_Item_Name_Text.text = Name_Equipment;
		}
		if (Name_Equipment == "Chujitsuna_Chisel_Piece") {
			Gain_Item_Button_Image.image.sprite = Chujitsuna_Chisel_Piece_Sprite;
			Gain_Item_Name_Text.text = Name_Equipment;
		}
		if (Name_Equipment == "Lucky_Stone") {
			Gain_Item_Button_Image.image.sprite = Lucky_Stone_Sprite;
			Gain_Item_Name_Text.text = Name_Equipment;
		}
		if (Name_Equipment == "VerdandiRing") {
			Gain_Item_Button_Image.image.sprite = Verdandi_Ring_Sprite;
			Gain_Item_Name_Text.text = Name_Equipment;
		}
		if (Name_Equipment == "VerdandiBlowRing") {
			Gain_Item_Button_Image.image.sprite = VerdandiBlowRing_Sprite;
			Gain_Item_Name_Text.text = Name_Equipment;
		}
		if (Name_Equipment == "Hydra_Protection") {
			Gain_Item_Button_Image.image.sprite = Hydra_Protection_Sprite;
			Gain_Item_Name_Text.text = Name_Equipment;
		}
		if (Name_Equipment == "VerdandiMagicRing") {
			Gain_Item_Button_Image.image.sprite = VerdandiMagicRing_Sprite;
			Gain_Item_Name_Text.text = Name_Equipment;
		}
		if (Name_Equipment == "HotRubyPerdant") {
			Gain_Item_Button_Image.image.sprite = HotRubyPerdant_Sprite;
			Gain_Item_Name_Text.text = Name_Equipment;
		}
		if (Name_Equipment == "YellowCrow") {
			Gain_Item_Button_Image.image.sprite = YellowCrow_Sprite;
			Gain_Item_Name_Text.text = Name_Equipment;
		}
		if (Name_Equipment == "1_GB_Abc") {
			Gain_Item_Button_Image.image.sprite = One_GB_Abc_Sprite;
			Gain_Item_Name_Text.text = Name_Equipment;
		}
	}

	
	public void Click_Claim_Equipment()
	{
		// The main-menu reset runs before the SetActive calls below, so those calls are applied
		// after it, and the inventory layout they set is the one that shows.
		MainMenu_System all_script_1 = MainMenuSystem_GO.GetComponent<MainMenu_System>();
		all_script_1.void_Back_To_MainMenu();

		Player_Canvas.gameObject.SetActive(true);
		BG_MainMenu.gameObject.SetActive(true);
		BG_Inventory.gameObject.SetActive(true);
		BG_Button_Inventory.gameObject.SetActive(false);
		BG_Item_Inventory.gameObject.SetActive(true);
		BG_Shop.gameObject.SetActive(false);
		Close_Inventory_Button.gameObject.SetActive(false);
		// The claim-specific close button replaces the normal one, so closing goes through
		// Close_Claim_Inventory or Done_Claim_From_Shop instead of the usual inventory close.
		Close_Gain_Inventory_Button.gameObject.SetActive(true);

		//=====Inventory========
		if (Type_Equipment == "Armor") {
			Inventory_Script all_script = Inventory_GO.GetComponent<Inventory_Script>();
			all_script.Open_Inventory_Armor();
			
			Inventory_Armor_Script all_script_2 = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			all_script_2.Gain_Mode_Active ();
			all_script_2.void_Gain_Equipment_From_Shop (Name_Equipment);
		}
		if (Type_Equipment == "Ring") {
			Inventory_Script all_script = Inventory_GO.GetComponent<Inventory_Script>();
			all_script.Open_Inventory_Ring();
			
			Inventory_Rings_Script all_script_2 = Inventory_Rings_GO.GetComponent<Inventory_Rings_Script>();
			all_script_2.Gain_Mode_Active ();
			all_script_2.void_Gain_Equipment_From_Shop (Name_Equipment);
		}
		if (Type_Equipment == "Crystal") {
			Inventory_Script all_script = Inventory_GO.GetComponent<Inventory_Script>();
			all_script.Open_Inventory_Crystal();
			
			Inventory_Crystal_Script all_script_2 = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			all_script_2.Gain_Mode_Active ();
			all_script_2.void_Gain_Equipment_From_Shop (Name_Equipment);
		}
		if (Type_Equipment == "Perdant") {
			Inventory_Script all_script = Inventory_GO.GetComponent<Inventory_Script>();
			all_script.Open_Inventory_Perdant();
			
			Inventory_Perdant_Script all_script_2 = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			all_script_2.Gain_Mode_Active ();
			all_script_2.void_Gain_Equipment_From_Shop (Name_Equipment);
		}
		if (Type_Equipment == "MagicCard") {
			Inventory_Script all_script = Inventory_GO.GetComponent<Inventory_Script>();
			all_script.Open_Inventory_MagicCard();
			
			Inventory_MagicCard_Script all_script_2 = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			all_script_2.Gain_Mode_Active ();
			all_script_2.void_Gain_Equipment_From_Shop (Name_Equipment);
		}
		if (Type_Equipment == "Ram") {
			Inventory_Script all_script = Inventory_GO.GetComponent<Inventory_Script>();
			all_script.Open_Inventory_Ram();
			
			Inventory_Ram_Script all_script_2 = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			all_script_2.Gain_Mode_Active ();
			all_script_2.void_Gain_Equipment_From_Shop (Name_Equipment);
		}
	}

	public void Close_Claim_Inventory()
	{
		// Hides the player canvas and every inventory background. Gain_Item_Canvas, the pending
		// item fields and From_Event are left unchanged.
		Player_Canvas.gameObject.SetActive(false);
		BG_MainMenu.gameObject.SetActive(false);
		BG_Inventory.gameObject.SetActive(false);
		BG_Button_Inventory.gameObject.SetActive(false);
		BG_Item_Inventory.gameObject.SetActive(false);
		BG_Shop.gameObject.SetActive(false);
		Close_Inventory_Button.gameObject.SetActive(false);
		Close_Gain_Inventory_Button.gameObject.SetActive(false);
	}

	//-----------Delete and Next-----------
	
	public void Click_Delete_Item()
	{
		// The two branches test From_Event, which nothing in between changes, so exactly one of
		// them runs. Both hide the popup buttons, clear both item keys and reset the image.
		if (!From_Event) {
			// Only the first half of Back_To_Shop takes effect now; the shop objects are switched
			// off half a second later, after the lines below have already set BG_Shop active.
			StartCoroutine (Back_To_Shop ());
		
			Gain_Item_Canvas.gameObject.SetActive (false);
			Okay_Button.gameObject.SetActive (false);
			Claim_Button.gameObject.SetActive (false);
			Delete_Button.gameObject.SetActive (false);
			Next_Event_Button.gameObject.SetActive(false);
		
			Gain_Item = string.Empty;
			Name_Equipment = string.Empty;
			Gain_Item_Button_Image.image.sprite = None_Sprite;

			Player_Canvas.gameObject.SetActive (true);
			BG_MainMenu.gameObject.SetActive (true);
			BG_Inventory.gameObject.SetActive (false);
			BG_Button_Inventory.gameObject.SetActive (false);
			BG_Item_Inventory.gameObject.SetActive (false);
			BG_Shop.gameObject.SetActive (true);
			Close_Inventory_Button.gameObject.SetActive(false);
			Close_Gain_Inventory_Button.gameObject.SetActive(false);
		}
		if (From_Event) {
			// Unlike the shop branch, this branch does not deactivate Gain_Item_Canvas itself; it
			// hides only its buttons before moving to the next event step.
			Okay_Button.gameObject.SetActive (false);
			Claim_Button.gameObject.SetActive (false);
			Delete_Button.gameObject.SetActive (false);
			Next_Event_Button.gameObject.SetActive(false);
			
			Gain_Item = string.Empty;
			Name_Equipment = string.Empty;
			Gain_Item_Button_Image.image.sprite = None_Sprite;

			Player_Canvas.gameObject.SetActive (false);
			BG_MainMenu.gameObject.SetActive (false);
			BG_Inventory.gameObject.SetActive (false);
			BG_Button_Inventory.gameObject.SetActive (false);
			BG_Item_Inventory.gameObject.SetActive (false);
			BG_Shop.gameObject.SetActive (false);
			Close_Inventory_Button.gameObject.SetActive(false);
			Close_Gain_Inventory_Button.gameObject.SetActive(false);

			// Uses the SubChapter stored earlier by Event_SubChapter. If it was never set, nothing
			// advances.
			Click_Next_Event_Button ();
		}
	}

	//-----------Gain More Info-----------
	
	public void Click_Gain_Button_Image()
	{
		// Opens details for whatever the popup shows. The material chain and the equipment chain
		// are checked independently, so one call from each can fire in the same tap if both fields
		// still hold a known name.
		if (Gain_Item == "Chocolate_Coin") {
			Chocolate_Coin_Script all_script = All_Materials_Info.GetComponent<Chocolate_Coin_Script>();
			all_script.Gain_Material_Select();
		}
		if (Gain_Item == "Chujitsuna_Cloth") {
			Chujitsuna_Cloth_Script all_script = All_Materials_Info.GetComponent<Chujitsuna_Cloth_Script>();
			all_script.Gain_Material_Select();
		}
		if (Gain_Item == "Chujitsuna_Gloves") {
			Chujitsuna_Gloves_Script all_script = All_Materials_Info.GetComponent<Chujitsuna_Gloves_Script>();
			all_script.Gain_Material_Select();
		}
		if (Gain_Item == "Chujitsuna_Ribbon") {
			Chujitsuna_Ribbon_Script all_script = All_Materials_Info.GetComponent<Chujitsuna_Ribbon_Script>();
			all_script.Gain_Material_Select();
		}
		if (Gain_Item == "MoonStar_Iron") {
			MoonStar_Iron_Script all_script = All_Materials_Info.GetComponent<MoonStar_Iron_Script>();
			all_script.Gain_Material_Select();
		}
		if (Gain_Item == "Super_Iron") {
			Super_Iron_Script all_script = All_Materials_Info.GetComponent<Super_Iron_Script>();
			all_script.Gain_Material_Select();
		}
		if (Gain_Item == "Mars_Iron") {
			Mars_Iron_Script all_script = All_Materials_Info.GetComponent<Mars_Iron_Script>();
			all_script.Gain_Material_Select();
		}
		if (Gain_Item == "Gold") {
			Gold_Script all_script = All_Materials_Info.GetComponent<Gold_Script>();
			all_script.Gain_Material_Select();
		}
		if (Gain_Item == "Silver") {
			Silver_Script all_script = All_Materials_Info.GetComponent<Silver_Script>();
			all_script.Gain_Material_Select();
		}
		if (Gain_Item == "Bronze") {
			Bronze_Script all_script = All_Materials_Info.GetComponent<Bronze_Script>();
			all_script.Gain_Material_Select();
		}
		if (Gain_Item == "BronzeBall") {
			BronzeBall_Script all_script = All_Materials_Info.GetComponent<BronzeBall_Script>();
			all_script.Gain_Material_Select();
		}
		if (Gain_Item == "MagicIron") {
			MagicIron_Script all_script = All_Materials_Info.GetComponent<MagicIron_Script>();
			all_script.Gain_Material_Select();
		}
		if (Gain_Item == "Hexagon_Iron") {
			Hexagon_Iron all_script = All_Materials_Info.GetComponent<Hexagon_Iron>();
			all_script.Gain_Material_Select();
		}
		if (Gain_Item == "SpiderFang") {
			SpiderFang_Script all_script = All_Materials_Info.GetComponent<SpiderFang_Script>();
			all_script.Gain_Material_Select();
		}
		if (Gain_Item == "Weird_Weed") {
			Weird_Weed_Script all_script = All_Materials_Info.GetComponent<Weird_Weed_Script>();
			all_script.Gain_Material_Select();
		}
		if (Gain_Item == "White_Piece") {
			White_Piece_Script all_script = All_Materials_Info.GetComponent<White_Piece_Script>();
			all_script.Gain_Material_Select();
		}
		//==========================
		if (Name_Equipment == "Constellar_Chujitsuna") {
			// Equipment is routed to the info holder of its category: armor to All_Armor_Info,
			// rings to All_Ring_Info, crystals to All_Crystal_Info, and the pendant, magic card
			// and ram items to their own holders.
			Constellar_Chujitsuna_Script all_script = All_Armor_Info.GetComponent<Constellar_Chujitsuna_Script>();
			all_script.Gain_Detail_Max();
		}
		if (Name_Equipment == "Angel_Blue_Ring") {
			Angel_Blue_Ring_Script all_script = All_Ring_Info.GetComponent<Angel_Blue_Ring_Script>();
			all_script.Gain_Detail_Max ();
		}
		if (Name_Equipment == "Angel_Red_Ring") {
			Angel_Red_Ring_Script all_script = All_Ring_Info.GetComponent<Angel_Red_Ring_Script>();
			all_script.Gain_Detail_Max ();
		}
		if (Name_Equipment == "Chujitsuna_Chisel_Piece") {
			Chujitsuna_Chisel_Piece all_script = All_Crystal_Info.GetComponent<Chujitsuna_Chisel_Piece>();
			all_script.Gain_Detail_Max ();
		}
		if (Name_Equipment == "Lucky_Stone") {
			Lucky_Stone_Script all_script = All_Crystal_Info.GetComponent<Lucky_Stone_Script>();
			all_script.Gain_Detail_Max ();
		}
		if (Name_Equipment == "VerdandiRing") {
			Verdandi_Ring_Script all_script = All_Ring_Info.GetComponent<Verdandi_Ring_Script>();
			all_script.Gain_Detail_Max ();
		}
		if (Name_Equipment == "VerdandiBlowRing") {
			VerdandiBlowRing_Script all_script = All_Ring_Info.GetComponent<VerdandiBlowRing_Script>();
			all_script.Gain_Detail_Max ();
		}
		if (Name_Equipment == "Hydra_Protection") {
			Hydra_Protection_Script all_script = All_Armor_Info.GetComponent<Hydra_Protection_Script>();
			all_script.Gain_Detail_Max ();
		}
		if (Name_Equipment == "VerdandiMagicRing") {
			VerdandiMagicRing_Script all_script = All_Ring_Info.GetComponent<VerdandiMagicRing_Script>();
			all_script.Gain_Detail_Max ();
		}
		if (Name_Equipment == "HotRubyPerdant") {
			HotRubyPerdant_Script all_script = All_Perdant_Info.GetComponent<HotRubyPerdant_Script>();
			all_script.Gain_Detail_Max ();
		}
		if (Name_Equipment == "YellowCrow") {
			YellowCrow_Script all_script = All_MagicCard_Info.GetComponent<YellowCrow_Script>();
			all_script.Gain_Detail_Max ();
		}
		if (Name_Equipment == "1_GB_Abc") {
			One_GB_Abc_Script all_script = All_Ram_Info.GetComponent<One_GB_Abc_Script>();
			all_script.Gain_Detail_Max ();
		}
	}
	
	public void Close_BG_Gain_Perdant()
	{
		// Each Close_BG_Gain_ method hides only its own gain detail panel and leaves the popup and
		// inventory as they are.
		BG_Gain_Perdant_Info.gameObject.SetActive(false);
	}
	public void Close_BG_Gain_Rings()
	{
		BG_Gain_Rings_Info.gameObject.SetActive(false);
	}
	public void Close_BG_Gain_Crystal()
	{
		BG_Gain_Crystal_Info.gameObject.SetActive(false);
	}
	public void Close_BG_Gain_MagicCard()
	{
		BG_Gain_MagicCard_Info.gameObject.SetActive(false);
	}
	public void Close_BG_Gain_Armor()
	{
		BG_Gain_Armor_Info.gameObject.SetActive(false);
	}
	public void Close_BG_Gain_Ram()
	{
		BG_Gain_Ram_Info.gameObject.SetActive(false);
	}
	public void Close_BG_Gain_Materials()
	{
		BG_Gain_Materials_Info.gameObject.SetActive(false);
	}

	/// <summary>
	/// Ends a claim by hiding the inventory and every info and gain panel, then runs the same
	/// teardown as deleting. That teardown clears the pending item and, depending on From_Event,
	/// returns to the shop or advances the event.
	/// </summary>
	public void Done_Claim_From_Shop()
	{
		BG_Inventory.gameObject.SetActive(false);
		BG_Button_Inventory.gameObject.SetActive(true);
		
		BG_Perdant_Info.gameObject.SetActive(false);
		BG_Ring_Info.gameObject.SetActive(false);
		BG_Crystal_Info.gameObject.SetActive(false);
		BG_MagicCard_Info.gameObject.SetActive(false);
		BG_Armor_Info.gameObject.SetActive(false);
		BG_Ram_Info.gameObject.SetActive(false);
		BG_Materials_Info.gameObject.SetActive(false);
		
		BG_Gain_Perdant_Info.gameObject.SetActive(false);
		BG_Gain_Rings_Info.gameObject.SetActive(false);
		BG_Gain_Crystal_Info.gameObject.SetActive(false);
		BG_Gain_MagicCard_Info.gameObject.SetActive(false);
		BG_Gain_Armor_Info.gameObject.SetActive(false);
		BG_Gain_Ram_Info.gameObject.SetActive(false);
		BG_Gain_Materials_Info.gameObject.SetActive(false);
		
		// Runs last, so its own SetActive calls on the inventory backgrounds are the ones that
		// stay in effect.
		Click_Delete_Item ();
	}

	// Use this for initialization
	void Start () {
		// Starts the scene with the popup, the loading image, the claim close button and every
		// gain detail panel hidden, so none of the gain UI shows until a gain call opens it.
		Close_Gain_Inventory_Button.gameObject.SetActive(false);
		Loading_Gain.gameObject.SetActive (false);
		Gain_Item_Canvas.gameObject.SetActive (false);
		BG_Gain_Perdant_Info.gameObject.SetActive(false);
		BG_Gain_Rings_Info.gameObject.SetActive(false);
		BG_Gain_Crystal_Info.gameObject.SetActive(false);
		BG_Gain_MagicCard_Info.gameObject.SetActive(false);
		BG_Gain_Armor_Info.gameObject.SetActive(false);
		BG_Gain_Ram_Info.gameObject.SetActive(false);
		BG_Gain_Materials_Info.gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
