using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// A single MonoBehaviour holds the state for both the M and F1 heroes. Methods communicate only
/// through public fields and coroutines, so call order and timing matter. Each coroutine reads
/// fields after a WaitForSeconds, which means it sees the values as they are when it resumes, not
/// when it was started.
/// </summary>
public class Read_Equipment_Script : MonoBehaviour {

    /// <summary>
    /// Mode flag that numerator_Check_Item reads. When it is true, the item script's
    /// Go_To_Equipment is called. When it is false, Start_Check_Equipment is called.
    /// Refresh_Equipment and Start reset it to false, and the two void_Start_Equip_* methods set it
    /// from UI events.
    /// </summary>
    public bool Start_Equip;

    public GameObject Equipment_GO;

	/// <summary>
	/// Each category has an equipment info panel and an item info panel. They are shown elsewhere
	/// and hidden here by Refresh_Equipment, Close_E_BG and Start.
	/// </summary>
	public Image BG_Equipment_Perdant_Info;
	public Image BG_Info_Item_Perdant;
	public Image BG_Equipment_Ring_Info;
	public Image BG_Info_Item_Ring;
	public Image BG_Equipment_Crystal_Info;
	public Image BG_Info_Item_Crystal;
	public Image BG_Equipment_MagicCard_Info;
	public Image BG_Info_Item_MagicCard;
	public Image BG_Equipment_Armor_Info;
	public Image BG_Info_Item_Armor;
	public Image BG_Equipment_Ram_Info;
	public Image BG_Info_Item_Ram;

    /// <summary>
    /// The inventory overlay is opened by every Click_Change_E_* method. Refresh_Equipment hides it
    /// again.
    /// </summary>
    public Image BG_Inventory;
	public Image BG_Item_Inventory;
    public Button Close_Inventory_Button;
    public GameObject Inventory_GO;

    /// <summary>
    /// Loading overlay. Each painting step turns it on, and only the RAM step, or a step run with
    /// an unknown hero code, turns it off again.
    /// </summary>
    public GameObject Loading_MainMenu;

    /// <summary>
    /// Holds the per-hero TeamStatus components that Read_Equipment_Selected looks up by the
    /// fetched hero name.
    /// </summary>
    public GameObject TeamStatus_GO;

	/// <summary>
	/// The slot buttons whose image.sprite Give_Image_Sprite replaces. Each button corresponds to
	/// one Equipment_Type string used in the chain.
	/// </summary>
	public Button Perdant_Slot_1;
	public Button Perdant_Slot_2;

	public Button Ring_Slot_1;
	public Button Ring_Slot_2;

	public Button Crystal_Slot_1;
	public Button Crystal_Slot_2;

	public Button MagicCard_Slot_1;
	public Button MagicCard_Slot_2;

	public Button Armor_Slot;

	public Button Ram_Slot;

    /// <summary>
    /// Selected_Equipment is the item name copied from the clicked slot's field. Selected_Type is a
    /// fixed slot key such as "Ring_Slot_2". numerator_Check_Item compares both strings exactly
    /// against its literals, so the spelling must match in both places.
    /// </summary>
    public string Selected_Equipment;
    public string Selected_Type;

    /// <summary>
    /// Stats of the clicked item, copied from the M_ or F1_ fields. Perdant, crystal and armor
    /// carry only a level. Ring and magic card also carry exp and love. Each new click overwrites
    /// these before the one-second check runs.
    /// </summary>
    public int Selected_Perdant_Lv;

    public int Selected_Ring_Lv;
    public int Selected_Ring_Exp;
    public int Selected_Ring_Love;

    public int Selected_Crystal_Lv;

    public int Selected_MagicCard_Lv;
    public int Selected_MagicCard_Exp;
    public int Selected_MagicCard_Love;

    public int Selected_Armor_Lv;

    /// <summary>
    /// The category objects that host every item script of that kind. numerator_Check_Item fetches
    /// the script that matches the item name with GetComponent on the object for the slot's
    /// category.
    /// </summary>
    public GameObject All_Perdant_GO;
    public GameObject All_Ring_GO;
    public GameObject All_Crystal_GO;
    public GameObject All_MagicCard_GO;
    public GameObject All_Armor_GO;
    public GameObject All_Ram_GO;

    /// <summary>
    /// Scratch sprite written by Give_Image_Sprite and then copied onto the target button. It keeps
    /// its last value between steps.
    /// </summary>
    public Sprite Equipment_Sprite;
    /// <summary>
    /// Painted for the "INVALID" item name, which is the value the dispatch code treats as an empty
    /// slot.
    /// </summary>
    public Sprite NoneItem;
    public Sprite VerdandiNecklace;
    public Sprite VerdandiZeroNecklace;
    public Sprite HotRubyPerdant;
    public Sprite RubyWhitePerdant;

    public Sprite BlueStarRing;
    public Sprite Angel_Red_Ring;
    public Sprite Angel_Blue_Ring;
    public Sprite VerdandiMagicRing;
    public Sprite VerdandiBlowRing;
    public Sprite VerdandiRing;
    public Sprite NormalRing;

    public Sprite MellaCrystal;
    public Sprite Chujitsuna_Chisel_Piece_Sprite;
    public Sprite Lucky_Stone;

    public Sprite YellowCrow;

    public Sprite Hydra_Protection;
    public Sprite Constellar_Chujitsuna;
    
    /// <summary>
    /// The item name "1_GB_Abc" maps to this field. A C# identifier cannot begin with a digit, so
    /// the field name differs from the key string.
    /// </summary>
    public Sprite One_GB_Abc;

    /// <summary>
    /// Slot currently being painted: the item name read from a hero field and the slot key. Each
    /// chain step writes these and then waits before Give_Image_Sprite reads them, so only one
    /// chain should run at a time.
    /// </summary>
    public string Equipment_Name;
    public string Equipment_Type;

	/// <summary>
	/// These are reused by every read coroutine. Each request creates a new form and WWW object and
	/// assigns them here.
	/// </summary>
	private WWW php_login;
	private WWWForm php_form;
	/// <summary>
	/// Read fresh on every request. Their text is posted as "unity_user" and "unity_pass".
	/// </summary>
	public InputField txtUser;
	public InputField txtPassword;

    /// <summary>
    /// The hero code. "M" and "F1" have slot fields and slot handlers. "F2" is used only for
    /// fetching. Any other value makes the painting steps hide the overlay and skip painting.
    /// </summary>
    public string Choose_Character = "M";
	public string M_Character;
	public string F1_Character;
	public string F2_Character;
	/// <summary>
	/// The response text of the latest read, compared against hero names in
	/// Read_Equipment_Selected.
	/// </summary>
	public string Transfer_Equipment;
	/// <summary>
	/// One endpoint per hero slot. Change_Select picks the endpoint from Choose_Character.
	/// </summary>
	public string Read_PlayerData_MainCharacter_URL;
	public string Read_PlayerData_Friend1_URL;
	public string Read_PlayerData_Friend2_URL;

    /// <summary>
    /// Main hero's equipment: for each slot, the item name plus its stats. The setters below fill
    /// these. Click handlers and painting steps read them without checking that they were set, so
    /// an unset name matches no item and an unset int reads as 0.
    /// </summary>
    public string M_Perdant_Slot_1;
    public int M_Perdant_Lv_1;
    public string M_Perdant_Slot_2;
    public int M_Perdant_Lv_2;

    public string M_Ring_Slot_1;
    public int M_Ring_Lv_1;
    public int M_Ring_Exp_1;
    public int M_Ring_Love_1;
    public string M_Ring_Soul_1;
    public string M_Ring_Slot_2;
    public int M_Ring_Lv_2;
    public int M_Ring_Exp_2;
    public int M_Ring_Love_2;
    public string M_Ring_Soul_2;

    public string M_Crystal_Slot_1;
    public int M_Crystal_Lv_1;
    public string M_Crystal_Slot_2;
    public int M_Crystal_Lv_2;

    public string M_MagicCard_Slot_1;
    public int M_MagicCard_Lv_1;
    public int M_MagicCard_Exp_1;
    public int M_MagicCard_Love_1;
    public string M_MagicCard_Soul_1;
    public string M_MagicCard_Slot_2;
    public int M_MagicCard_Lv_2;
    public int M_MagicCard_Exp_2;
    public int M_MagicCard_Love_2;
    public string M_MagicCard_Soul_2;

    public string M_Armor_Slot;
    public int M_Armor_Lv;

    public string M_Ram_Slot;

    /// <summary>
    /// First companion's equipment, laid out in the same way as the M_ block and read when
    /// Choose_Character is "F1".
    /// </summary>
    public string F1_Perdant_Slot_1;
    public int F1_Perdant_Lv_1;
    public string F1_Perdant_Slot_2;
    public int F1_Perdant_Lv_2;

    public string F1_Ring_Slot_1;
    public int F1_Ring_Lv_1;
    public int F1_Ring_Exp_1;
    public int F1_Ring_Love_1;
    public string F1_Ring_Soul_1;
    public string F1_Ring_Slot_2;
    public int F1_Ring_Lv_2;
    public int F1_Ring_Exp_2;
    public int F1_Ring_Love_2;
    public string F1_Ring_Soul_2;

    public string F1_Crystal_Slot_1;
    public int F1_Crystal_Lv_1;
    public string F1_Crystal_Slot_2;
    public int F1_Crystal_Lv_2;

    public string F1_MagicCard_Slot_1;
    public int F1_MagicCard_Lv_1;
    public int F1_MagicCard_Exp_1;
    public int F1_MagicCard_Love_1;
    public string F1_MagicCard_Soul_1;
    public string F1_MagicCard_Slot_2;
    public int F1_MagicCard_Lv_2;
    public int F1_MagicCard_Exp_2;
    public int F1_MagicCard_Love_2;
    public string F1_MagicCard_Soul_2;

    public string F1_Armor_Slot;
    public int F1_Armor_Lv;

    public string F1_Ram_Slot;

    /// <summary>
    /// Puts the screen into the mode in which a slot click calls Go_To_Equipment instead of
    /// Start_Check_Equipment.
    /// </summary>
    public void void_Start_Equip_True(){
        Start_Equip = true;
    }

    /// <summary>
    /// Returns slot clicks to the Start_Check_Equipment path.
    /// </summary>
    public void void_Start_Equip_False(){
        Start_Equip = false;
    }

    /// <summary>
    /// Only switches which hero's fields later clicks and paint steps read. Unlike
    /// Click_Equipment_M, it fetches nothing.
    /// </summary>
    public void void_Read_M_Equipment(){
        Choose_Character = "M";
    }

    /// <summary>
    /// The F1 counterpart of void_Read_M_Equipment. It sets the code without starting a server
    /// read.
    /// </summary>
    public void void_Read_F1_Equipment(){
        Choose_Character = "F1";
    }

    /// <summary>
    /// Returns the screen to its resting state and re-runs the first slot check.
    /// </summary>
    public void Refresh_Equipment(){
        Start_Equip = false;
        // The coroutine waits one second and then another inside Click_E_Perdant_Slot_1's check,
        // so Start_Equip is still false at dispatch, provided nothing sets it within those two
        // seconds. The dispatch therefore calls Start_Check_Equipment for pendant slot 1 of the
        // current hero.
        StartCoroutine(numerator_Directly_Check_Equipment());
		// Hides all six info panels, the inventory overlay and all six item info panels.
		// Close_Inventory_Button is left as it is.
		BG_Equipment_Perdant_Info.gameObject.SetActive(false);
		BG_Equipment_Ring_Info.gameObject.SetActive(false);
		BG_Equipment_Crystal_Info.gameObject.SetActive(false);
		BG_Equipment_Armor_Info.gameObject.SetActive(false);
		BG_Equipment_Ram_Info.gameObject.SetActive(false);
		BG_Equipment_MagicCard_Info.gameObject.SetActive(false);
		BG_Inventory.gameObject.SetActive(false);
		BG_Item_Inventory.gameObject.SetActive(false);
		BG_Info_Item_Perdant.gameObject.SetActive(false);
		BG_Info_Item_Ring.gameObject.SetActive(false);
		BG_Info_Item_Crystal.gameObject.SetActive(false);
 		BG_Info_Item_Armor.gameObject.SetActive(false);
 		BG_Info_Item_MagicCard.gameObject.SetActive(false);
 		BG_Info_Item_Ram.gameObject.SetActive(false);
	}

    /// <summary>
    /// Hides only the six equipment info panels. Item info panels and the inventory stay as they
    /// are.
    /// </summary>
    public void Close_E_BG(){
		BG_Equipment_Perdant_Info.gameObject.SetActive(false);
		BG_Equipment_Ring_Info.gameObject.SetActive(false);
		BG_Equipment_Crystal_Info.gameObject.SetActive(false);
		BG_Equipment_MagicCard_Info.gameObject.SetActive(false);
		BG_Equipment_Armor_Info.gameObject.SetActive(false);
		BG_Equipment_Ram_Info.gameObject.SetActive(false);
	}

	/// <summary>
	/// Opens the inventory filtered to pendants. No slot number is passed, so the inventory script
	/// gets no indication of which of the two pendant slots was tapped.
	/// </summary>
	public void Click_Change_E_Perdant_Slot_1 (){
        Close_Inventory_Button.gameObject.SetActive(true);
		BG_Inventory.gameObject.SetActive(true);
		BG_Item_Inventory.gameObject.SetActive(true);
		// GetComponent runs on every click. If Inventory_GO has no Inventory_Script, the next line
		// throws.
		Inventory_Script Inventory = Inventory_GO.GetComponent <Inventory_Script> ();
		Inventory.Open_Inventory_Perdant ();
	}

	/// <summary>
	/// Same sequence as the pendant version, but it opens the ring list.
	/// </summary>
	public void Click_Change_E_Ring_Slot_1 (){
        Close_Inventory_Button.gameObject.SetActive(true);
		BG_Inventory.gameObject.SetActive(true);
		BG_Item_Inventory.gameObject.SetActive(true);
		Inventory_Script Inventory = Inventory_GO.GetComponent <Inventory_Script> ();
		Inventory.Open_Inventory_Ring ();
	}

	/// <summary>
	/// Opens the inventory on crystals.
	/// </summary>
	public void Click_Change_E_Crystal_Slot_1 (){
        Close_Inventory_Button.gameObject.SetActive(true);
		BG_Inventory.gameObject.SetActive(true);
		BG_Item_Inventory.gameObject.SetActive(true);
		Inventory_Script Inventory = Inventory_GO.GetComponent <Inventory_Script> ();
		Inventory.Open_Inventory_Crystal ();
	}

	/// <summary>
	/// Opens the inventory on magic cards.
	/// </summary>
	public void Click_Change_E_MagicCard_Slot_1 (){
        Close_Inventory_Button.gameObject.SetActive(true);
		BG_Inventory.gameObject.SetActive(true);
		BG_Item_Inventory.gameObject.SetActive(true);
		Inventory_Script Inventory = Inventory_GO.GetComponent <Inventory_Script> ();
		Inventory.Open_Inventory_MagicCard ();
	}
	/// <summary>
	/// Opens the inventory on armor. The armor category has a single slot.
	/// </summary>
	public void Click_Change_E_Armor_Slot_1 (){
        Close_Inventory_Button.gameObject.SetActive(true);
		BG_Inventory.gameObject.SetActive(true);
		BG_Item_Inventory.gameObject.SetActive(true);
		Inventory_Script Inventory = Inventory_GO.GetComponent <Inventory_Script> ();
		Inventory.Open_Inventory_Armor ();
	}
	/// <summary>
	/// Opens the inventory on RAM items.
	/// </summary>
	public void Click_Change_E_Ram_Slot_1 (){
        Close_Inventory_Button.gameObject.SetActive(true);
		BG_Inventory.gameObject.SetActive(true);
		BG_Item_Inventory.gameObject.SetActive(true);
		Inventory_Script Inventory = Inventory_GO.GetComponent <Inventory_Script> ();
		Inventory.Open_Inventory_Ram ();
	}

	/// <summary>
	/// Copies the chosen hero's pendant slot 1 into the Selected_* fields and schedules the
	/// dispatch. If the hero code is neither "M" nor "F1", nothing is copied or started.
	/// </summary>
	public void Click_E_Perdant_Slot_1 (){
		if (Choose_Character == "M"){
			Selected_Equipment = M_Perdant_Slot_1;
			Selected_Type = "Perdant_Slot_1";
            Selected_Perdant_Lv = M_Perdant_Lv_1;
			StartCoroutine(numerator_Check_Item());
		}
        // This is a separate if rather than else-if. Choose_Character cannot equal both codes, so
        // at most one branch runs per click.
        if (Choose_Character == "F1"){
			Selected_Equipment = F1_Perdant_Slot_1;
			Selected_Type = "Perdant_Slot_1";
            Selected_Perdant_Lv = F1_Perdant_Lv_1;
			StartCoroutine(numerator_Check_Item());
		}
	}

	/// <summary>
	/// Same as slot 1, but it reads the *_Slot_2 and *_Lv_2 fields and tags the type
	/// "Perdant_Slot_2".
	/// </summary>
	public void Click_E_Perdant_Slot_2 (){
		if (Choose_Character == "M"){
			Selected_Equipment = M_Perdant_Slot_2;
			Selected_Type = "Perdant_Slot_2";
            Selected_Perdant_Lv = M_Perdant_Lv_2;
			StartCoroutine(numerator_Check_Item());
		}
        if (Choose_Character == "F1"){
			Selected_Equipment = F1_Perdant_Slot_2;
			Selected_Type = "Perdant_Slot_2";
            Selected_Perdant_Lv = F1_Perdant_Lv_2;
			StartCoroutine(numerator_Check_Item());
		}
	}

	/// <summary>
	/// Ring clicks also copy exp and love, because the ring scripts take five arguments. Example:
	/// with M_Ring_Lv_1 = 3, Exp = 40 and Love = 7, the later call becomes Go_To_Equipment or
	/// Start_Check_Equipment("Ring_Slot_1", "M", 3, 40, 7).
	/// </summary>
	public void Click_E_Ring_Slot_1 (){
        if (Choose_Character == "M"){
			Selected_Equipment = M_Ring_Slot_1;
			Selected_Type = "Ring_Slot_1";
            Selected_Ring_Lv = M_Ring_Lv_1;
            Selected_Ring_Exp = M_Ring_Exp_1;
            Selected_Ring_Love = M_Ring_Love_1;
			StartCoroutine(numerator_Check_Item());
		}
        if (Choose_Character == "F1"){
			Selected_Equipment = F1_Ring_Slot_1;
			Selected_Type = "Ring_Slot_1";
            Selected_Ring_Lv = F1_Ring_Lv_1;
            Selected_Ring_Exp = F1_Ring_Exp_1;
            Selected_Ring_Love = F1_Ring_Love_1;
			StartCoroutine(numerator_Check_Item());
		}
	}

	/// <summary>
	/// Ring slot 2 follows the same pattern as slot 1 and reads the *_2 fields.
	/// </summary>
	public void Click_E_Ring_Slot_2 (){
		if (Choose_Character == "M"){
			Selected_Equipment = M_Ring_Slot_2;
			Selected_Type = "Ring_Slot_2";
            Selected_Ring_Lv = M_Ring_Lv_2;
            Selected_Ring_Exp = M_Ring_Exp_2;
            Selected_Ring_Love = M_Ring_Love_2;
			StartCoroutine(numerator_Check_Item());
		}
        if (Choose_Character == "F1"){
			Selected_Equipment = F1_Ring_Slot_2;
			Selected_Type = "Ring_Slot_2";
            Selected_Ring_Lv = F1_Ring_Lv_2;
            Selected_Ring_Exp = F1_Ring_Exp_2;
            Selected_Ring_Love = F1_Ring_Love_2;
			StartCoroutine(numerator_Check_Item());
		}
	}
	/// <summary>
	/// A crystal click copies only the level. Crystal scripts receive the slot key, the hero code
	/// and the level.
	/// </summary>
	public void Click_E_Crystal_Slot_1 (){
        if (Choose_Character == "M"){
			Selected_Equipment = M_Crystal_Slot_1;
			Selected_Type = "Crystal_Slot_1";
            Selected_Crystal_Lv = M_Crystal_Lv_1;
			StartCoroutine(numerator_Check_Item());
		}
        if (Choose_Character == "F1"){
			Selected_Equipment = F1_Crystal_Slot_1;
			Selected_Type = "Crystal_Slot_1";
            Selected_Crystal_Lv = F1_Crystal_Lv_1;
			StartCoroutine(numerator_Check_Item());
		}
	}

	/// <summary>
	/// Crystal slot 2 reads the *_Crystal_*_2 fields.
	/// </summary>
	public void Click_E_Crystal_Slot_2 (){
		if (Choose_Character == "M"){
			Selected_Equipment = M_Crystal_Slot_2;
			Selected_Type = "Crystal_Slot_2";
            Selected_Crystal_Lv = M_Crystal_Lv_2;
			StartCoroutine(numerator_Check_Item());
		}
        if (Choose_Character == "F1"){
			Selected_Equipment = F1_Crystal_Slot_2;
			Selected_Type = "Crystal_Slot_2";
            Selected_Crystal_Lv = F1_Crystal_Lv_2;
			StartCoroutine(numerator_Check_Item());
		}
	}

	/// <summary>
	/// Magic cards carry level, exp and love, in the same way as rings.
	/// </summary>
	public void Click_E_MagicCard_Slot_1 (){
        if (Choose_Character == "M"){
			Selected_Equipment = M_MagicCard_Slot_1;
			Selected_Type = "MagicCard_Slot_1";
            Selected_MagicCard_Lv = M_MagicCard_Lv_1;
            Selected_MagicCard_Exp = M_MagicCard_Exp_1;
            Selected_MagicCard_Love = M_MagicCard_Love_1;
			StartCoroutine(numerator_Check_Item());
		}
        if (Choose_Character == "F1"){
			Selected_Equipment = F1_MagicCard_Slot_1;
			Selected_Type = "MagicCard_Slot_1";
			Selected_MagicCard_Lv = F1_MagicCard_Lv_1;
            Selected_MagicCard_Exp = F1_MagicCard_Exp_1;
            Selected_MagicCard_Love = F1_MagicCard_Love_1;
			StartCoroutine(numerator_Check_Item());
		}
	}

	/// <summary>
	/// Magic card slot 2 reads the *_MagicCard_*_2 fields.
	/// </summary>
	public void Click_E_MagicCard_Slot_2 (){
		if (Choose_Character == "M"){
			Selected_Equipment = M_MagicCard_Slot_2;
			Selected_Type = "MagicCard_Slot_2";
            Selected_MagicCard_Lv = M_MagicCard_Lv_2;
            Selected_MagicCard_Exp = M_MagicCard_Exp_2;
            Selected_MagicCard_Love = M_MagicCard_Love_2;
			StartCoroutine(numerator_Check_Item());
		}
        if (Choose_Character == "F1"){
			Selected_Equipment = F1_MagicCard_Slot_2;
			Selected_Type = "MagicCard_Slot_2";
			Selected_MagicCard_Lv = F1_MagicCard_Lv_2;
            Selected_MagicCard_Exp = F1_MagicCard_Exp_2;
            Selected_MagicCard_Love = F1_MagicCard_Love_2;
			StartCoroutine(numerator_Check_Item());
		}
	}

	/// <summary>
	/// Armor has one slot, so the type key has no number suffix.
	/// </summary>
	public void Click_E_Armor_Slot (){
		if (Choose_Character == "M"){
			Selected_Equipment = M_Armor_Slot;
			Selected_Type = "Armor_Slot";
            Selected_Armor_Lv = M_Armor_Lv;
			StartCoroutine(numerator_Check_Item());
		}
        if (Choose_Character == "F1"){
			Selected_Equipment = F1_Armor_Slot;
			Selected_Type = "Armor_Slot";
            Selected_Armor_Lv = F1_Armor_Lv;
			StartCoroutine(numerator_Check_Item());
		}
	}

	/// <summary>
	/// RAM items have no level field, so only the name and the slot key are set. Previous
	/// Selected_* stat values remain but are not passed on.
	/// </summary>
	public void Click_E_Ram_Slot (){
		if (Choose_Character == "M"){
			Selected_Equipment = M_Ram_Slot;
			Selected_Type = "Ram_Slot";
			StartCoroutine(numerator_Check_Item());
		}
        if (Choose_Character == "F1"){
			Selected_Equipment = F1_Ram_Slot;
			Selected_Type = "Ram_Slot";
			StartCoroutine(numerator_Check_Item());
		}
	}

	/// <summary>
	/// Routes the clicked slot to an item script. Each block matches one item name and then one
	/// slot key, and calls either Go_To_Equipment or Start_Check_Equipment depending on
	/// Start_Equip. A name/type pair that matches no block does nothing. Every GetComponent is
	/// checked only by the call that follows it, so a missing script throws at that point.
	/// </summary>
	IEnumerator numerator_Check_Item(){
		// The one-second pause means all Selected_* fields, Choose_Character and Start_Equip are
		// read when the coroutine resumes. If a second slot is clicked within that second, both
		// pending coroutines dispatch the second slot.
		yield return new WaitForSeconds (1);

        // "INVALID" appears in five blocks, for pendant, ring, crystal, magic card and RAM, plus
        // armor. Each block is gated by its own slot keys, so an empty slot reaches only the None
        // script for the clicked category.
        if (Selected_Equipment == "INVALID"){
			if (Selected_Type == "Perdant_Slot_1"){
                // The two checks on Start_Equip are independent ifs, but they are exact opposites,
                // so exactly one call runs for a matching pair.
                if (Start_Equip){
                    NonePerdant_Script NonePerdant = All_Perdant_GO.GetComponent<NonePerdant_Script>();
                    NonePerdant.Go_To_Equipment("Perdant_Slot_1", Choose_Character, Selected_Perdant_Lv);
                }
                if (!Start_Equip){
                    NonePerdant_Script NonePerdant = All_Perdant_GO.GetComponent<NonePerdant_Script>();
                    NonePerdant.Start_Check_Equipment("Perdant_Slot_1", Choose_Character, Selected_Perdant_Lv);
                }
			}
			if (Selected_Type == "Perdant_Slot_2"){
                if (Start_Equip){
                    NonePerdant_Script NonePerdant = All_Perdant_GO.GetComponent<NonePerdant_Script>();
                    NonePerdant.Go_To_Equipment("Perdant_Slot_2", Choose_Character, Selected_Perdant_Lv);
                }
                if (!Start_Equip){
                    NonePerdant_Script NonePerdant = All_Perdant_GO.GetComponent<NonePerdant_Script>();
                    NonePerdant.Start_Check_Equipment("Perdant_Slot_2", Choose_Character, Selected_Perdant_Lv);
                }
			}
		}
		// Pendant items are all found on All_Perdant_GO and receive (slot key, hero code, pendant
		// level).
		if (Selected_Equipment == "RubyWhitePerdant"){
			if (Selected_Type == "Perdant_Slot_1"){
                if (Start_Equip){
                    RubyWhitePerdant_Script PerdantRubyWhite = All_Perdant_GO.GetComponent<RubyWhitePerdant_Script>();
				    PerdantRubyWhite.Go_To_Equipment("Perdant_Slot_1", Choose_Character, Selected_Perdant_Lv);
                }
                if (!Start_Equip){
                    RubyWhitePerdant_Script PerdantRubyWhite = All_Perdant_GO.GetComponent<RubyWhitePerdant_Script>();
				    PerdantRubyWhite.Start_Check_Equipment("Perdant_Slot_1", Choose_Character, Selected_Perdant_Lv);
                }
			}
			if (Selected_Type == "Perdant_Slot_2"){
                if (Start_Equip){
                    RubyWhitePerdant_Script PerdantRubyWhite = All_Perdant_GO.GetComponent<RubyWhitePerdant_Script>();
				    PerdantRubyWhite.Go_To_Equipment("Perdant_Slot_2", Choose_Character, Selected_Perdant_Lv);
                }
                if (!Start_Equip){
                    RubyWhitePerdant_Script PerdantRubyWhite = All_Perdant_GO.GetComponent<RubyWhitePerdant_Script>();
				    PerdantRubyWhite.Start_Check_Equipment("Perdant_Slot_2", Choose_Character, Selected_Perdant_Lv);
                }
			}
		}
		if (Selected_Equipment == "HotRubyPerdant"){
			if (Selected_Type == "Perdant_Slot_1"){
                if (Start_Equip){
                    HotRubyPerdant_Script PerdantHotRuby = All_Perdant_GO.GetComponent<HotRubyPerdant_Script>();
				    PerdantHotRuby.Go_To_Equipment("Perdant_Slot_1", Choose_Character, Selected_Perdant_Lv);
                }
                if (!Start_Equip){
                    HotRubyPerdant_Script PerdantHotRuby = All_Perdant_GO.GetComponent<HotRubyPerdant_Script>();
				    PerdantHotRuby.Start_Check_Equipment("Perdant_Slot_1", Choose_Character, Selected_Perdant_Lv);
                }
			}
			if (Selected_Type == "Perdant_Slot_2"){
                if (Start_Equip){
                    HotRubyPerdant_Script PerdantHotRuby = All_Perdant_GO.GetComponent<HotRubyPerdant_Script>();
				    PerdantHotRuby.Go_To_Equipment("Perdant_Slot_2", Choose_Character, Selected_Perdant_Lv);
                }
                if (!Start_Equip){
                    HotRubyPerdant_Script PerdantHotRuby = All_Perdant_GO.GetComponent<HotRubyPerdant_Script>();
				    PerdantHotRuby.Start_Check_Equipment("Perdant_Slot_2", Choose_Character, Selected_Perdant_Lv);
                }
			}
		}
		if (Selected_Equipment == "VerdandiNecklace"){
			if (Selected_Type == "Perdant_Slot_1"){
                if (Start_Equip){
                    VerdandiNecklace_Script PerdantVerdandiNecklace = All_Perdant_GO.GetComponent<VerdandiNecklace_Script>();
				    PerdantVerdandiNecklace.Go_To_Equipment("Perdant_Slot_1", Choose_Character, Selected_Perdant_Lv);
                }
                if (!Start_Equip){
                    VerdandiNecklace_Script PerdantVerdandiNecklace = All_Perdant_GO.GetComponent<VerdandiNecklace_Script>();
				    PerdantVerdandiNecklace.Start_Check_Equipment("Perdant_Slot_1", Choose_Character, Selected_Perdant_Lv);
                }
			}
			if (Selected_Type == "Perdant_Slot_2"){
                if (Start_Equip){
                    VerdandiNecklace_Script PerdantVerdandiNecklace = All_Perdant_GO.GetComponent<VerdandiNecklace_Script>();
				    PerdantVerdandiNecklace.Go_To_Equipment("Perdant_Slot_2", Choose_Character, Selected_Perdant_Lv);
                }
                if (!Start_Equip){
                    VerdandiNecklace_Script PerdantVerdandiNecklace = All_Perdant_GO.GetComponent<VerdandiNecklace_Script>();
				    PerdantVerdandiNecklace.Start_Check_Equipment("Perdant_Slot_2", Choose_Character, Selected_Perdant_Lv);
                }
			}
		}
		if (Selected_Equipment == "VerdandiZeroNecklace"){
			if (Selected_Type == "Perdant_Slot_1"){
                if (Start_Equip){
                    VerdandiZeroNecklace_Script PerdantVerdandiZeroNecklace = All_Perdant_GO.GetComponent<VerdandiZeroNecklace_Script>();
				    PerdantVerdandiZeroNecklace.Go_To_Equipment("Perdant_Slot_1", Choose_Character, Selected_Perdant_Lv);
                }   
                if (!Start_Equip){
                    VerdandiZeroNecklace_Script PerdantVerdandiZeroNecklace = All_Perdant_GO.GetComponent<VerdandiZeroNecklace_Script>();
				    PerdantVerdandiZeroNecklace.Start_Check_Equipment("Perdant_Slot_1", Choose_Character, Selected_Perdant_Lv);
                }
			}
			if (Selected_Type == "Perdant_Slot_2"){
                if (Start_Equip){
                    VerdandiZeroNecklace_Script PerdantVerdandiZeroNecklace = All_Perdant_GO.GetComponent<VerdandiZeroNecklace_Script>();
				    PerdantVerdandiZeroNecklace.Go_To_Equipment("Perdant_Slot_2", Choose_Character, Selected_Perdant_Lv);
                }
                if (!Start_Equip){
                    VerdandiZeroNecklace_Script PerdantVerdandiZeroNecklace = All_Perdant_GO.GetComponent<VerdandiZeroNecklace_Script>();
                    PerdantVerdandiZeroNecklace.Start_Check_Equipment("Perdant_Slot_2", Choose_Character, Selected_Perdant_Lv);
                }
			}
		}
        // Ring items live on All_Ring_GO and receive the extra exp and love values copied by the
        // ring click handlers.
        if (Selected_Equipment == "VerdandiMagicRing"){
			if (Selected_Type == "Ring_Slot_1"){
                if (Start_Equip){
                    VerdandiMagicRing_Script RingVerdandiMagicRing = All_Ring_GO.GetComponent<VerdandiMagicRing_Script>();
				    RingVerdandiMagicRing.Go_To_Equipment("Ring_Slot_1", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
                if (!Start_Equip){
                    VerdandiMagicRing_Script RingVerdandiMagicRing = All_Ring_GO.GetComponent<VerdandiMagicRing_Script>();
				    RingVerdandiMagicRing.Start_Check_Equipment("Ring_Slot_1", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
			}
			if (Selected_Type == "Ring_Slot_2"){
                if (Start_Equip){
                    VerdandiMagicRing_Script RingVerdandiMagicRing = All_Ring_GO.GetComponent<VerdandiMagicRing_Script>();
				    RingVerdandiMagicRing.Go_To_Equipment("Ring_Slot_2", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
                if (!Start_Equip){
                    VerdandiMagicRing_Script RingVerdandiMagicRing = All_Ring_GO.GetComponent<VerdandiMagicRing_Script>();
				    RingVerdandiMagicRing.Start_Check_Equipment("Ring_Slot_2", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
			}
		}
		if (Selected_Equipment == "Angel_Red_Ring"){
			if (Selected_Type == "Ring_Slot_1"){
                if (Start_Equip){
                    Angel_Red_Ring_Script RingRedAngel1 = All_Ring_GO.GetComponent<Angel_Red_Ring_Script>();
				    RingRedAngel1.Go_To_Equipment("Ring_Slot_1", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
                if (!Start_Equip){
                    Angel_Red_Ring_Script RingRedAngel1 = All_Ring_GO.GetComponent<Angel_Red_Ring_Script>();
				    RingRedAngel1.Start_Check_Equipment("Ring_Slot_1", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
			}
			if (Selected_Type == "Ring_Slot_2"){
                if (Start_Equip){
                    Angel_Red_Ring_Script RingRedAngel1 = All_Ring_GO.GetComponent<Angel_Red_Ring_Script>();
				    RingRedAngel1.Go_To_Equipment("Ring_Slot_2", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
                if (!Start_Equip){
                    Angel_Red_Ring_Script RingRedAngel1 = All_Ring_GO.GetComponent<Angel_Red_Ring_Script>();
				    RingRedAngel1.Start_Check_Equipment("Ring_Slot_2", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
			}
		}
		if (Selected_Equipment == "Angel_Blue_Ring"){
			if (Selected_Type == "Ring_Slot_1"){
                if (Start_Equip){
                    Angel_Blue_Ring_Script RingBlueAngel1 = All_Ring_GO.GetComponent<Angel_Blue_Ring_Script>();
				    RingBlueAngel1.Go_To_Equipment("Ring_Slot_1", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
                if (!Start_Equip){
                    Angel_Blue_Ring_Script RingBlueAngel1 = All_Ring_GO.GetComponent<Angel_Blue_Ring_Script>();
				    RingBlueAngel1.Start_Check_Equipment("Ring_Slot_1", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
			}
			if (Selected_Type == "Ring_Slot_2"){
                if (Start_Equip){
                    Angel_Blue_Ring_Script RingBlueAngel1 = All_Ring_GO.GetComponent<Angel_Blue_Ring_Script>();
				    RingBlueAngel1.Go_To_Equipment("Ring_Slot_2", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
                if (!Start_Equip){
                    Angel_Blue_Ring_Script RingBlueAngel1 = All_Ring_GO.GetComponent<Angel_Blue_Ring_Script>();
				    RingBlueAngel1.Start_Check_Equipment("Ring_Slot_2", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
			}
		}
		if (Selected_Equipment == "BlueStarRing"){
			if (Selected_Type == "Ring_Slot_1"){
                if (Start_Equip){
                    BlueStarRing_Script RingBlueStar = All_Ring_GO.GetComponent<BlueStarRing_Script>();
				    RingBlueStar.Go_To_Equipment("Ring_Slot_1", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
                if (!Start_Equip){
                    BlueStarRing_Script RingBlueStar = All_Ring_GO.GetComponent<BlueStarRing_Script>();
				    RingBlueStar.Start_Check_Equipment("Ring_Slot_1", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
			}
			if (Selected_Type == "Ring_Slot_2"){
                if (Start_Equip){
                    BlueStarRing_Script RingBlueStar = All_Ring_GO.GetComponent<BlueStarRing_Script>();
				    RingBlueStar.Go_To_Equipment("Ring_Slot_2", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
                if (!Start_Equip){
                    BlueStarRing_Script RingBlueStar = All_Ring_GO.GetComponent<BlueStarRing_Script>();
				    RingBlueStar.Start_Check_Equipment("Ring_Slot_2", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
			}
		}
		// This is the empty-ring case. It runs only for ring keys, even though the pendant
		// "INVALID" block above was also evaluated.
		if (Selected_Equipment == "INVALID"){
			if (Selected_Type == "Ring_Slot_1"){
                if (Start_Equip){
                    NoneRing_Script NoneRing = All_Ring_GO.GetComponent<NoneRing_Script>();
				    NoneRing.Go_To_Equipment("Ring_Slot_1", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
                if (!Start_Equip){
                    NoneRing_Script NoneRing = All_Ring_GO.GetComponent<NoneRing_Script>();
				    NoneRing.Start_Check_Equipment("Ring_Slot_1", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
			}
			if (Selected_Type == "Ring_Slot_2"){
                if (Start_Equip){
                    NoneRing_Script NoneRing = All_Ring_GO.GetComponent<NoneRing_Script>();
				    NoneRing.Go_To_Equipment("Ring_Slot_2", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
                if (!Start_Equip){
                    NoneRing_Script NoneRing = All_Ring_GO.GetComponent<NoneRing_Script>();
				    NoneRing.Start_Check_Equipment("Ring_Slot_2", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
			}
		}
		if (Selected_Equipment == "VerdandiBlowRing"){
			if (Selected_Type == "Ring_Slot_1"){
                if (Start_Equip){
                    VerdandiBlowRing_Script RingVerdandiBlow = All_Ring_GO.GetComponent<VerdandiBlowRing_Script>();
				    RingVerdandiBlow.Go_To_Equipment("Ring_Slot_1", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
                if (!Start_Equip){
                    VerdandiBlowRing_Script RingVerdandiBlow = All_Ring_GO.GetComponent<VerdandiBlowRing_Script>();
				    RingVerdandiBlow.Start_Check_Equipment("Ring_Slot_1", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
			}
			if (Selected_Type == "Ring_Slot_2"){
                if (Start_Equip){
                    VerdandiBlowRing_Script RingVerdandiBlow = All_Ring_GO.GetComponent<VerdandiBlowRing_Script>();
				    RingVerdandiBlow.Go_To_Equipment("Ring_Slot_2", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
                if (!Start_Equip){
                    VerdandiBlowRing_Script RingVerdandiBlow = All_Ring_GO.GetComponent<VerdandiBlowRing_Script>();
				    RingVerdandiBlow.Start_Check_Equipment("Ring_Slot_2", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
			}
		}
		// The item name "VerdandiRing" maps to the Verdandi_Ring_Script component. The key strings
		// and the type names do not follow a single pattern, so each one has to be matched by
		// hand.
		if (Selected_Equipment == "VerdandiRing"){
			if (Selected_Type == "Ring_Slot_1"){
                if (Start_Equip){
                    Verdandi_Ring_Script RingVerdandi = All_Ring_GO.GetComponent<Verdandi_Ring_Script>();
				    RingVerdandi.Go_To_Equipment("Ring_Slot_1", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
                if (!Start_Equip){
                    Verdandi_Ring_Script RingVerdandi = All_Ring_GO.GetComponent<Verdandi_Ring_Script>();
				    RingVerdandi.Start_Check_Equipment("Ring_Slot_1", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
                
			}
			if (Selected_Type == "Ring_Slot_2"){
                if (Start_Equip){
                    Verdandi_Ring_Script RingVerdandi = All_Ring_GO.GetComponent<Verdandi_Ring_Script>();
				    RingVerdandi.Go_To_Equipment("Ring_Slot_2", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
                if (!Start_Equip){
                    Verdandi_Ring_Script RingVerdandi = All_Ring_GO.GetComponent<Verdandi_Ring_Script>();
				    RingVerdandi.Start_Check_Equipment("Ring_Slot_2", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
			}
		}
        // The name "NormalRing" selects Normal_Ring_Script.
        if (Selected_Equipment == "NormalRing"){
			if (Selected_Type == "Ring_Slot_1"){
                if (Start_Equip){
                    Normal_Ring_Script NormalRing = All_Ring_GO.GetComponent<Normal_Ring_Script>();
				    NormalRing.Go_To_Equipment("Ring_Slot_1", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
                if (!Start_Equip){
                    Normal_Ring_Script NormalRing = All_Ring_GO.GetComponent<Normal_Ring_Script>();
				    NormalRing.Start_Check_Equipment("Ring_Slot_1", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
                
			}
			if (Selected_Type == "Ring_Slot_2"){
                if (Start_Equip){
                    Normal_Ring_Script NormalRing = All_Ring_GO.GetComponent<Normal_Ring_Script>();
				    NormalRing.Go_To_Equipment("Ring_Slot_2", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
                if (!Start_Equip){
                    Normal_Ring_Script NormalRing = All_Ring_GO.GetComponent<Normal_Ring_Script>();
				    NormalRing.Start_Check_Equipment("Ring_Slot_2", Choose_Character, Selected_Ring_Lv, Selected_Ring_Exp, Selected_Ring_Love);
                }
			}
		}
        // Crystal items live on All_Crystal_GO and take only the crystal level.
        if (Selected_Equipment == "MellaCrystal"){
			if (Selected_Type == "Crystal_Slot_1"){
                if (Start_Equip){
                    MellaCrystal_Script MellaCrystal = All_Crystal_GO.GetComponent<MellaCrystal_Script>();
				    MellaCrystal.Go_To_Equipment("Crystal_Slot_1", Choose_Character, Selected_Crystal_Lv);
                }
                if (!Start_Equip){
                    MellaCrystal_Script MellaCrystal = All_Crystal_GO.GetComponent<MellaCrystal_Script>();
				    MellaCrystal.Start_Check_Equipment("Crystal_Slot_1", Choose_Character, Selected_Crystal_Lv);
                }
			}
			if (Selected_Type == "Crystal_Slot_2"){
                if (Start_Equip){
                    MellaCrystal_Script MellaCrystal = All_Crystal_GO.GetComponent<MellaCrystal_Script>();
				    MellaCrystal.Go_To_Equipment("Crystal_Slot_2", Choose_Character, Selected_Crystal_Lv);
                }
                if (!Start_Equip){
                    MellaCrystal_Script MellaCrystal = All_Crystal_GO.GetComponent<MellaCrystal_Script>();
				    MellaCrystal.Start_Check_Equipment("Crystal_Slot_2", Choose_Character, Selected_Crystal_Lv);
                }
			}
		}
		// The component type for this item is Chujitsuna_Chisel_Piece itself, with no _Script
		// suffix, and the local variable reuses that name.
		if (Selected_Equipment == "Chujitsuna_Chisel_Piece"){
			if (Selected_Type == "Crystal_Slot_1"){
                if (Start_Equip){
                    Chujitsuna_Chisel_Piece Chujitsuna_Chisel_Piece = All_Crystal_GO.GetComponent<Chujitsuna_Chisel_Piece>();
				    Chujitsuna_Chisel_Piece.Go_To_Equipment("Crystal_Slot_1", Choose_Character, Selected_Crystal_Lv);
                }
                if (!Start_Equip){
                    Chujitsuna_Chisel_Piece Chujitsuna_Chisel_Piece = All_Crystal_GO.GetComponent<Chujitsuna_Chisel_Piece>();
				    Chujitsuna_Chisel_Piece.Start_Check_Equipment("Crystal_Slot_1", Choose_Character, Selected_Crystal_Lv);
                }
			}
			if (Selected_Type == "Crystal_Slot_2"){
                if (Start_Equip){
                    Chujitsuna_Chisel_Piece Chujitsuna_Chisel_Piece = All_Crystal_GO.GetComponent<Chujitsuna_Chisel_Piece>();
				    Chujitsuna_Chisel_Piece.Go_To_Equipment("Crystal_Slot_2", Choose_Character, Selected_Crystal_Lv);
                }
                if (!Start_Equip){
                    Chujitsuna_Chisel_Piece Chujitsuna_Chisel_Piece = All_Crystal_GO.GetComponent<Chujitsuna_Chisel_Piece>();
				    Chujitsuna_Chisel_Piece.Start_Check_Equipment("Crystal_Slot_2", Choose_Character, Selected_Crystal_Lv);
                }
			}
		}
		if (Selected_Equipment == "Lucky_Stone"){
			if (Selected_Type == "Crystal_Slot_1"){
                if (Start_Equip){
                    Lucky_Stone_Script Lucky_Stone = All_Crystal_GO.GetComponent<Lucky_Stone_Script>();
				    Lucky_Stone.Go_To_Equipment("Crystal_Slot_1", Choose_Character, Selected_Crystal_Lv);
                }
                if (!Start_Equip){
                    Lucky_Stone_Script Lucky_Stone = All_Crystal_GO.GetComponent<Lucky_Stone_Script>();
				    Lucky_Stone.Start_Check_Equipment("Crystal_Slot_1", Choose_Character, Selected_Crystal_Lv);
                }
			}
			if (Selected_Type == "Crystal_Slot_2"){
                if (Start_Equip){
                    Lucky_Stone_Script Lucky_Stone = All_Crystal_GO.GetComponent<Lucky_Stone_Script>();
				    Lucky_Stone.Go_To_Equipment("Crystal_Slot_2", Choose_Character, Selected_Crystal_Lv);
                }
                if (!Start_Equip){
                    Lucky_Stone_Script Lucky_Stone = All_Crystal_GO.GetComponent<Lucky_Stone_Script>();
				    Lucky_Stone.Start_Check_Equipment("Crystal_Slot_2", Choose_Character, Selected_Crystal_Lv);
                }
			}
		}
		// Empty crystal slot. It goes to None_Crystal_Script for the same slot key.
		if (Selected_Equipment == "INVALID"){
			if (Selected_Type == "Crystal_Slot_1"){
                if (Start_Equip){
                    None_Crystal_Script None_Crystal = All_Crystal_GO.GetComponent<None_Crystal_Script>();
				    None_Crystal.Go_To_Equipment("Crystal_Slot_1", Choose_Character, Selected_Crystal_Lv);
                }
                if (!Start_Equip){
                    None_Crystal_Script None_Crystal = All_Crystal_GO.GetComponent<None_Crystal_Script>();
				    None_Crystal.Start_Check_Equipment("Crystal_Slot_1", Choose_Character, Selected_Crystal_Lv);
                }
			}
			if (Selected_Type == "Crystal_Slot_2"){
                if (Start_Equip){
                    None_Crystal_Script None_Crystal = All_Crystal_GO.GetComponent<None_Crystal_Script>();
				    None_Crystal.Go_To_Equipment("Crystal_Slot_2", Choose_Character, Selected_Crystal_Lv);
                }
                if (!Start_Equip){
                    None_Crystal_Script None_Crystal = All_Crystal_GO.GetComponent<None_Crystal_Script>();
				    None_Crystal.Start_Check_Equipment("Crystal_Slot_2", Choose_Character, Selected_Crystal_Lv);
				}
			}
		}
        // Magic card items live on All_MagicCard_GO and take level, exp and love, as rings do.
        if (Selected_Equipment == "YellowCrow"){
			if (Selected_Type == "MagicCard_Slot_1"){
                if (Start_Equip){
                    YellowCrow_Script YellowCrow = All_MagicCard_GO.GetComponent<YellowCrow_Script>();
				    YellowCrow.Go_To_Equipment("MagicCard_Slot_1", Choose_Character, Selected_MagicCard_Lv, Selected_MagicCard_Exp, Selected_MagicCard_Love);
                }
                if (!Start_Equip){
                    YellowCrow_Script YellowCrow = All_MagicCard_GO.GetComponent<YellowCrow_Script>();
				    YellowCrow.Start_Check_Equipment("MagicCard_Slot_1", Choose_Character, Selected_MagicCard_Lv, Selected_MagicCard_Exp, Selected_MagicCard_Love);
                }
			}
			if (Selected_Type == "MagicCard_Slot_2"){
                if (Start_Equip){
                    YellowCrow_Script YellowCrow = All_MagicCard_GO.GetComponent<YellowCrow_Script>();
				    YellowCrow.Go_To_Equipment("MagicCard_Slot_2", Choose_Character, Selected_MagicCard_Lv, Selected_MagicCard_Exp, Selected_MagicCard_Love);
                }
				if (!Start_Equip){
                    YellowCrow_Script YellowCrow = All_MagicCard_GO.GetComponent<YellowCrow_Script>();
				    YellowCrow.Start_Check_Equipment("MagicCard_Slot_2", Choose_Character, Selected_MagicCard_Lv, Selected_MagicCard_Exp, Selected_MagicCard_Love);
                }
			}
		}
		// Empty magic card slot. It is handled by None_MagicCard_Script with the copied stats.
		if (Selected_Equipment == "INVALID"){
			if (Selected_Type == "MagicCard_Slot_1"){
                if (Start_Equip){
                    None_MagicCard_Script None_MagicCard = All_MagicCard_GO.GetComponent<None_MagicCard_Script>();
				    None_MagicCard.Go_To_Equipment("MagicCard_Slot_1", Choose_Character, Selected_MagicCard_Lv, Selected_MagicCard_Exp, Selected_MagicCard_Love);
                }
                if (!Start_Equip){
                    None_MagicCard_Script None_MagicCard = All_MagicCard_GO.GetComponent<None_MagicCard_Script>();
				    None_MagicCard.Start_Check_Equipment("MagicCard_Slot_1", Choose_Character, Selected_MagicCard_Lv, Selected_MagicCard_Exp, Selected_MagicCard_Love);
                }
			}
			if (Selected_Type == "MagicCard_Slot_2"){
                if (Start_Equip){
                    None_MagicCard_Script None_MagicCard = All_MagicCard_GO.GetComponent<None_MagicCard_Script>();
				    None_MagicCard.Go_To_Equipment("MagicCard_Slot_2", Choose_Character, Selected_MagicCard_Lv, Selected_MagicCard_Exp, Selected_MagicCard_Love);
                }
                if (!Start_Equip){
                    None_MagicCard_Script None_MagicCard = All_MagicCard_GO.GetComponent<None_MagicCard_Script>();
				    None_MagicCard.Start_Check_Equipment("MagicCard_Slot_2", Choose_Character, Selected_MagicCard_Lv, Selected_MagicCard_Exp, Selected_MagicCard_Love);
                }
			}
		}
        // Armor items live on All_Armor_GO. Only "Armor_Slot" is accepted as the key.
        if (Selected_Equipment == "Hydra_Protection"){
			if (Selected_Type == "Armor_Slot"){
                if (Start_Equip){
                    Hydra_Protection_Script HydraProtection = All_Armor_GO.GetComponent<Hydra_Protection_Script>();
				    HydraProtection.Go_To_Equipment("Armor_Slot", Choose_Character, Selected_Armor_Lv);
                }
                if (!Start_Equip){
                    Hydra_Protection_Script HydraProtection = All_Armor_GO.GetComponent<Hydra_Protection_Script>();
				    HydraProtection.Start_Check_Equipment("Armor_Slot", Choose_Character, Selected_Armor_Lv);
                }
			}
		}
		if (Selected_Equipment == "Constellar_Chujitsuna"){
			if (Selected_Type == "Armor_Slot"){
                if (Start_Equip){
                    Constellar_Chujitsuna_Script ConstellarChujitsuna = All_Armor_GO.GetComponent<Constellar_Chujitsuna_Script>();
				    ConstellarChujitsuna.Go_To_Equipment("Armor_Slot", Choose_Character, Selected_Armor_Lv);
                }
                if (!Start_Equip){
                    Constellar_Chujitsuna_Script ConstellarChujitsuna = All_Armor_GO.GetComponent<Constellar_Chujitsuna_Script>();
				    ConstellarChujitsuna.Start_Check_Equipment("Armor_Slot", Choose_Character, Selected_Armor_Lv);
                }
			}
		}
		// Empty armor slot, routed to None_Armor_Script.
		if (Selected_Equipment == "INVALID"){
			if (Selected_Type == "Armor_Slot"){
                if (Start_Equip){
                    None_Armor_Script None_Armor = All_Armor_GO.GetComponent<None_Armor_Script>();
				    None_Armor.Go_To_Equipment("Armor_Slot", Choose_Character, Selected_Armor_Lv);
                }
                if (!Start_Equip){
                    None_Armor_Script None_Armor = All_Armor_GO.GetComponent<None_Armor_Script>();
				    None_Armor.Start_Check_Equipment("Armor_Slot", Choose_Character, Selected_Armor_Lv);
                }
			}
		}
        // The RAM item name key begins with a digit, and the component it selects is
        // One_GB_Abc_Script.
        if (Selected_Equipment == "1_GB_Abc"){
			if (Selected_Type == "Ram_Slot"){
                if (Start_Equip){
                    One_GB_Abc_Script One_GB_Abc = All_Ram_GO.GetComponent<One_GB_Abc_Script>();
				    // RAM scripts take only the slot key and hero code, which is consistent with
				    // Click_E_Ram_Slot copying no stats.
				    One_GB_Abc.Go_To_Equipment("Ram_Slot", Choose_Character);
                }
                if (!Start_Equip){
                    One_GB_Abc_Script One_GB_Abc = All_Ram_GO.GetComponent<One_GB_Abc_Script>();
				    One_GB_Abc.Start_Check_Equipment("Ram_Slot", Choose_Character);
                }
			}
		}
		// Empty RAM slot, routed to None_RAM handling via None_Ram_Script with two arguments.
		if (Selected_Equipment == "INVALID"){
			if (Selected_Type == "Ram_Slot"){
                if (Start_Equip){
                    None_Ram_Script None_Ram = All_Ram_GO.GetComponent<None_Ram_Script>();
				    None_Ram.Go_To_Equipment("Ram_Slot", Choose_Character);
                }
                if (!Start_Equip){
                    None_Ram_Script None_Ram = All_Ram_GO.GetComponent<None_Ram_Script>();
				    None_Ram.Start_Check_Equipment("Ram_Slot", Choose_Character);
                }
			}
		}
		
	}

	/// <summary>
	/// One painting step. It maps Equipment_Name to a sprite, waits, paints the button chosen by
	/// Equipment_Type, and then starts the next slot's step. That last action is what makes the
	/// steps run in a fixed order from pendant 1 through RAM.
	/// </summary>
	IEnumerator Give_Image_Sprite(){

		// These ifs are independent and at most one name matches. A name that matches none of them
		// leaves Equipment_Sprite holding the previous step's sprite, so the button shows the
		// sprite painted for the previous slot.
		if (Equipment_Name == "INVALID"){
			Equipment_Sprite = NoneItem;
		}
		if (Equipment_Name == "VerdandiNecklace"){
			Equipment_Sprite = VerdandiNecklace;
		}
		if (Equipment_Name == "VerdandiZeroNecklace"){
			Equipment_Sprite = VerdandiZeroNecklace;
		}
		if (Equipment_Name == "HotRubyPerdant"){
			Equipment_Sprite = HotRubyPerdant;
		}
		if (Equipment_Name == "RubyWhitePerdant"){
			Equipment_Sprite = RubyWhitePerdant;
		}
		if (Equipment_Name == "BlueStarRing"){
			Equipment_Sprite = BlueStarRing;
		}
		if (Equipment_Name == "VerdandiMagicRing"){
			Equipment_Sprite = VerdandiMagicRing;
		}
		if (Equipment_Name == "Angel_Red_Ring"){
			Equipment_Sprite = Angel_Red_Ring;
		}
		if (Equipment_Name == "Angel_Blue_Ring"){
			Equipment_Sprite = Angel_Blue_Ring;
		}
		if (Equipment_Name == "VerdandiBlowRing"){
			Equipment_Sprite = VerdandiBlowRing;
		}
		if (Equipment_Name == "VerdandiRing"){
			Equipment_Sprite = VerdandiRing;
		}
		if (Equipment_Name == "NormalRing"){
			Equipment_Sprite = NormalRing;
		}
		if (Equipment_Name == "MellaCrystal"){
			Equipment_Sprite = MellaCrystal;
		}
		if (Equipment_Name == "Chujitsuna_Chisel_Piece"){
			Equipment_Sprite = Chujitsuna_Chisel_Piece_Sprite;
		}
		if (Equipment_Name == "Lucky_Stone"){
			Equipment_Sprite = Lucky_Stone;
		}
		if (Equipment_Name == "YellowCrow"){
			Equipment_Sprite = YellowCrow;
		}
		if (Equipment_Name == "Hydra_Protection"){
			Equipment_Sprite = Hydra_Protection;
		}
		if (Equipment_Name == "Constellar_Chujitsuna"){
			Equipment_Sprite = Constellar_Chujitsuna;
		}
		// The key "1_GB_Abc" maps to the One_GB_Abc sprite field.
		if (Equipment_Name == "1_GB_Abc"){
			Equipment_Sprite = One_GB_Abc;
		}

		// Equipment_Name and Equipment_Type are read after this half-second wait, so the values
		// that are current when the wait ends decide what gets painted.
		yield return new WaitForSeconds (0.5f);
		// Each branch paints one button and starts the step for the next slot. The order is
		// pendant 1, pendant 2, ring 1, ring 2, crystal 1, crystal 2, magic card 1, magic card 2,
		// armor, RAM. An unmatched Equipment_Type paints nothing and ends the chain.
		if (Equipment_Type == "Perdant_Slot_1"){
			Perdant_Slot_1.image.sprite = Equipment_Sprite;
            StartCoroutine (numerator_Give_Image_Perdant_Slot_2_At_TS());
		}
		if (Equipment_Type == "Perdant_Slot_2"){
			Perdant_Slot_2.image.sprite = Equipment_Sprite;
            StartCoroutine (numerator_Give_Image_Ring_Slot_1_At_TS());
		}
		if (Equipment_Type == "Ring_Slot_1"){
			Ring_Slot_1.image.sprite = Equipment_Sprite;
            StartCoroutine (numerator_Give_Image_Ring_Slot_2_At_TS());
		}
		if (Equipment_Type == "Ring_Slot_2"){
			Ring_Slot_2.image.sprite = Equipment_Sprite;
            StartCoroutine (numerator_Give_Image_Crystal_Slot_1_At_TS());
		}
		if (Equipment_Type == "Crystal_Slot_1"){
			Crystal_Slot_1.image.sprite = Equipment_Sprite;
            StartCoroutine (numerator_Give_Image_Crystal_Slot_2_At_TS());
		}
		if (Equipment_Type == "Crystal_Slot_2"){
			Crystal_Slot_2.image.sprite = Equipment_Sprite;
            StartCoroutine (numerator_Give_Image_MagicCard_Slot_1_At_TS());
		}
		if (Equipment_Type == "MagicCard_Slot_1"){
			MagicCard_Slot_1.image.sprite = Equipment_Sprite;
            StartCoroutine (numerator_Give_Image_MagicCard_Slot_2_At_TS());
		}
		if (Equipment_Type == "MagicCard_Slot_2"){
			MagicCard_Slot_2.image.sprite = Equipment_Sprite;
            StartCoroutine (numerator_Give_Image_Armor_Slot_At_TS());
		}
		if (Equipment_Type == "Armor_Slot"){
			Armor_Slot.image.sprite = Equipment_Sprite;
            StartCoroutine (numerator_Give_Image_Ram_Slot_At_TS());
		}
        // The RAM branch starts no further step, so painting stops here.
        if (Equipment_Type == "Ram_Slot"){
			Ram_Slot.image.sprite = Equipment_Sprite;
		}
	}

	/// <summary>
	/// First step of the painting chain, started by Input_M_/Input_F1_All_Image_Equipment. Each
	/// step shows the loading overlay again. The overlay is hidden in the RAM step, or in any step
	/// that finds a hero with no stored slot fields.
	/// </summary>
	IEnumerator numerator_Give_Image_To_Equipment_At_TS(){
        // Steps for the first four slots wait 0.3 s, then 0.5 s before starting Give_Image_Sprite,
        // which adds another 0.5 s. Each of those slots therefore takes 1.3 s. Steps from crystal
        // 1 onward add 0.3 s more and take 1.6 s each. Example: 4 × 1.3 + 6 × 1.6 = 14.8 s from
        // the chain start until the RAM sprite appears.
        yield return new WaitForSeconds (0.3f);
        Loading_MainMenu.gameObject.SetActive(true);
        // The hero code is read at each step, so changing Choose_Character during the chain makes
        // the remaining slots paint from the other hero's fields.
        if (Choose_Character == "M"){
            Equipment_Name = M_Perdant_Slot_1;
            Equipment_Type = "Perdant_Slot_1";
			yield return new WaitForSeconds (0.5f);
			StartCoroutine (Give_Image_Sprite());
        }
        if (Choose_Character == "F1"){
            Equipment_Name = F1_Perdant_Slot_1;
            Equipment_Type = "Perdant_Slot_1";
            yield return new WaitForSeconds (0.5f);
			StartCoroutine (Give_Image_Sprite());
        }
        // An unknown hero code hides the overlay and starts no Give_Image_Sprite, so the chain
        // ends at this step.
        if (Choose_Character != "M" && Choose_Character != "F1"){
            Loading_MainMenu.gameObject.SetActive(false);
        }
	}

    /// <summary>
    /// The pendant slot 2 step is started by Give_Image_Sprite after it paints pendant slot 1.
    /// </summary>
    IEnumerator numerator_Give_Image_Perdant_Slot_2_At_TS(){
        yield return new WaitForSeconds (0.3f);
        Loading_MainMenu.gameObject.SetActive(true);
        if (Choose_Character == "M"){
            Equipment_Name = M_Perdant_Slot_2;
            Equipment_Type = "Perdant_Slot_2";
			yield return new WaitForSeconds (0.5f);
			StartCoroutine (Give_Image_Sprite());
        }
        if (Choose_Character == "F1"){
            Equipment_Name = F1_Perdant_Slot_2;
            Equipment_Type = "Perdant_Slot_2";
            yield return new WaitForSeconds (0.5f);
			StartCoroutine (Give_Image_Sprite());
        }
        if (Choose_Character != "M" && Choose_Character != "F1"){
            Loading_MainMenu.gameObject.SetActive(false);
        }
	}
    /// <summary>
    /// The ring slot 1 step is started after pendant slot 2 is painted.
    /// </summary>
    IEnumerator numerator_Give_Image_Ring_Slot_1_At_TS(){
        yield return new WaitForSeconds (0.3f);
        Loading_MainMenu.gameObject.SetActive(true);
        if (Choose_Character == "M"){
            Equipment_Name = M_Ring_Slot_1;
            Equipment_Type = "Ring_Slot_1";
			yield return new WaitForSeconds (0.5f);
			StartCoroutine (Give_Image_Sprite());
        }
        if (Choose_Character == "F1"){
            Equipment_Name = F1_Ring_Slot_1;
            Equipment_Type = "Ring_Slot_1";
            yield return new WaitForSeconds (0.5f);
			StartCoroutine (Give_Image_Sprite());
        }
        if (Choose_Character != "M" && Choose_Character != "F1"){
            Loading_MainMenu.gameObject.SetActive(false);
        }
	}
	/// <summary>
	/// The ring slot 2 step hands off to crystal slot 1 once it is painted.
	/// </summary>
	IEnumerator numerator_Give_Image_Ring_Slot_2_At_TS(){
        yield return new WaitForSeconds (0.3f);
        Loading_MainMenu.gameObject.SetActive(true);
        if (Choose_Character == "M"){
            Equipment_Name = M_Ring_Slot_2;
            Equipment_Type = "Ring_Slot_2";
			yield return new WaitForSeconds (0.5f);
			StartCoroutine (Give_Image_Sprite());
        }
        if (Choose_Character == "F1"){
            Equipment_Name = F1_Ring_Slot_2;
            Equipment_Type = "Ring_Slot_2";
            yield return new WaitForSeconds (0.5f);
			StartCoroutine (Give_Image_Sprite());
        }
        if (Choose_Character != "M" && Choose_Character != "F1"){
            Loading_MainMenu.gameObject.SetActive(false);
        }
	}
	/// <summary>
	/// From the crystal step onward, each hero branch adds an extra 0.3 s wait before writing the
	/// slot fields.
	/// </summary>
	IEnumerator numerator_Give_Image_Crystal_Slot_1_At_TS(){
        yield return new WaitForSeconds (0.3f);
        Loading_MainMenu.gameObject.SetActive(true);
        if (Choose_Character == "M"){
            yield return new WaitForSeconds (0.3f);
            Equipment_Name = M_Crystal_Slot_1;
            Equipment_Type = "Crystal_Slot_1";
			yield return new WaitForSeconds (0.5f);
			StartCoroutine (Give_Image_Sprite());
        }
        if (Choose_Character == "F1"){
            yield return new WaitForSeconds (0.3f);
            Equipment_Name = F1_Crystal_Slot_1;
            Equipment_Type = "Crystal_Slot_1";
            yield return new WaitForSeconds (0.5f);
			StartCoroutine (Give_Image_Sprite());
        }
        if (Choose_Character != "M" && Choose_Character != "F1"){
            Loading_MainMenu.gameObject.SetActive(false);
        }
	}
	/// <summary>
	/// The crystal slot 2 step follows crystal slot 1 and leads to magic card slot 1.
	/// </summary>
	IEnumerator numerator_Give_Image_Crystal_Slot_2_At_TS(){
        yield return new WaitForSeconds (0.3f);
        Loading_MainMenu.gameObject.SetActive(true);
        if (Choose_Character == "M"){
            yield return new WaitForSeconds (0.3f);
            Equipment_Name = M_Crystal_Slot_2;
            Equipment_Type = "Crystal_Slot_2";
			yield return new WaitForSeconds (0.5f);
			StartCoroutine (Give_Image_Sprite());
        }
        if (Choose_Character == "F1"){
            yield return new WaitForSeconds (0.3f);
            Equipment_Name = F1_Crystal_Slot_2;
            Equipment_Type = "Crystal_Slot_2";
            yield return new WaitForSeconds (0.5f);
			StartCoroutine (Give_Image_Sprite());
        }
        if (Choose_Character != "M" && Choose_Character != "F1"){
            Loading_MainMenu.gameObject.SetActive(false);
        }
	}
	/// <summary>
	/// The magic card slot 1 step is started by Give_Image_Sprite after crystal slot 2 is painted.
	/// </summary>
	IEnumerator numerator_Give_Image_MagicCard_Slot_1_At_TS(){
        yield return new WaitForSeconds (0.3f);
        Loading_MainMenu.gameObject.SetActive(true);
        if (Choose_Character == "M"){
            yield return new WaitForSeconds (0.3f);
            Equipment_Name = M_MagicCard_Slot_1;
            Equipment_Type = "MagicCard_Slot_1";
			yield return new WaitForSeconds (0.5f);
			StartCoroutine (Give_Image_Sprite());
        }
        if (Choose_Character == "F1"){
            yield return new WaitForSeconds (0.3f);
            Equipment_Name = F1_MagicCard_Slot_1;
            Equipment_Type = "MagicCard_Slot_1";
            yield return new WaitForSeconds (0.5f);
			StartCoroutine (Give_Image_Sprite());
        }
        if (Choose_Character != "M" && Choose_Character != "F1"){
            Loading_MainMenu.gameObject.SetActive(false);
        }
	}
	/// <summary>
	/// The magic card slot 2 step leads on to the armor step.
	/// </summary>
	IEnumerator numerator_Give_Image_MagicCard_Slot_2_At_TS(){
        yield return new WaitForSeconds (0.3f);
        Loading_MainMenu.gameObject.SetActive(true);
        if (Choose_Character == "M"){
            yield return new WaitForSeconds (0.3f);
            Equipment_Name = M_MagicCard_Slot_2;
            Equipment_Type = "MagicCard_Slot_2";
			yield return new WaitForSeconds (0.5f);
			StartCoroutine (Give_Image_Sprite());
        }
        if (Choose_Character == "F1"){
            yield return new WaitForSeconds (0.3f);
            Equipment_Name = F1_MagicCard_Slot_2;
            Equipment_Type = "MagicCard_Slot_2";
            yield return new WaitForSeconds (0.5f);
			StartCoroutine (Give_Image_Sprite());
        }
        if (Choose_Character != "M" && Choose_Character != "F1"){
            Loading_MainMenu.gameObject.SetActive(false);
        }
	}
	/// <summary>
	/// Armor is a single slot. This step leads to RAM.
	/// </summary>
	IEnumerator numerator_Give_Image_Armor_Slot_At_TS(){
        yield return new WaitForSeconds (0.3f);
        Loading_MainMenu.gameObject.SetActive(true);
        if (Choose_Character == "M"){
            yield return new WaitForSeconds (0.3f);
            Equipment_Name = M_Armor_Slot;
            Equipment_Type = "Armor_Slot";
			yield return new WaitForSeconds (0.5f);
			StartCoroutine (Give_Image_Sprite());
        }
        if (Choose_Character == "F1"){
            yield return new WaitForSeconds (0.3f);
            Equipment_Name = F1_Armor_Slot;
            Equipment_Type = "Armor_Slot";
            yield return new WaitForSeconds (0.5f);
			StartCoroutine (Give_Image_Sprite());
        }
        if (Choose_Character != "M" && Choose_Character != "F1"){
            Loading_MainMenu.gameObject.SetActive(false);
        }
	}
	/// <summary>
	/// Last step. Unlike the others, it hides the overlay for the known hero codes.
	/// </summary>
	IEnumerator numerator_Give_Image_Ram_Slot_At_TS(){
        yield return new WaitForSeconds (0.3f);
        Loading_MainMenu.gameObject.SetActive(true);
        if (Choose_Character == "M"){
            yield return new WaitForSeconds (0.3f);
            Equipment_Name = M_Ram_Slot;
            Equipment_Type = "Ram_Slot";
			yield return new WaitForSeconds (0.5f);
			StartCoroutine (Give_Image_Sprite());
            // The overlay is hidden right after Give_Image_Sprite starts, so the RAM button is
            // painted about 0.5 s after the overlay disappears.
            Loading_MainMenu.gameObject.SetActive(false);
            
        }
        if (Choose_Character == "F1"){
            yield return new WaitForSeconds (0.3f);
            Equipment_Name = F1_Ram_Slot;
            Equipment_Type = "Ram_Slot";
            yield return new WaitForSeconds (0.5f);
			StartCoroutine (Give_Image_Sprite());
            Loading_MainMenu.gameObject.SetActive(false);
        }
        if (Choose_Character != "M" && Choose_Character != "F1"){
            Loading_MainMenu.gameObject.SetActive(false);
        }
	}
	/// <summary>
	/// Switches to the main hero and starts a server read for that hero.
	/// </summary>
	public void Click_Equipment_M(){
		Choose_Character = "M";
		Change_Select();
	}
	public void Click_Equipment_F1(){
		Choose_Character = "F1";
		Change_Select();
	}
	/// <summary>
	/// "F2" has a read endpoint but no slot fields or click branches. Slot clicks and paint steps
	/// do nothing for it, apart from the paint steps hiding the overlay.
	/// </summary>
	public void Click_Equipment_F2(){
		Choose_Character = "F2";
		Change_Select();
	}
	/// <summary>
	/// Re-reads the hero already held in Choose_Character.
	/// </summary>
	public void Read_Equipment(){
		Change_Select();
	}

	/// <summary>
	/// Picks the read coroutine from the hero code. Any other value starts nothing.
	/// </summary>
	public void Change_Select(){
		if (Choose_Character == "M"){
			StartCoroutine (numerator_Read_MainCharacter ());
		}
		if (Choose_Character == "F1"){
			StartCoroutine (numerator_Read_F1 ());
		}
		if (Choose_Character == "F2"){
			StartCoroutine (numerator_Read_F2 ());
		}
	}
	/// <summary>
	/// Posts the login field values to the main hero URL and then passes the response on to
	/// Read_Equipment_Selected.
	/// </summary>
	IEnumerator numerator_Read_MainCharacter(){
		php_form = new WWWForm();
		// The input field text is captured when the form is built. Edits made while the request is
		// pending are not included.
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_PlayerData_MainCharacter_URL, php_form);
		// Yielding a WWW suspends the coroutine until the request finishes. The text is then read
		// whether the request succeeded or failed.
		yield return php_login;
		// The whole response body is kept as this hero's name and copied into Transfer_Equipment
		// for matching.
		M_Character = php_login.text;
		Transfer_Equipment = M_Character;
		Read_Equipment_Selected ();
	}
	/// <summary>
	/// Same request as the main hero version, but sent to the Friend1 URL, with the result stored
	/// in F1_Character.
	/// </summary>
	IEnumerator numerator_Read_F1(){
		php_form = new WWWForm();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_PlayerData_Friend1_URL, php_form);
		yield return php_login;
		F1_Character = php_login.text;
		Transfer_Equipment = F1_Character;
		Read_Equipment_Selected ();
	}
	/// <summary>
	/// Same request again, sent to the Friend2 URL, with the result stored in F2_Character.
	/// </summary>
	IEnumerator numerator_Read_F2(){
		php_form = new WWWForm();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_PlayerData_Friend2_URL, php_form);
		yield return php_login;
		F2_Character = php_login.text;
		Transfer_Equipment = F2_Character;
		Read_Equipment_Selected ();
	}
	/// <summary>
	/// Forwards the fetched name to the TeamStatus component of the same name, passing the current
	/// hero code. The response must equal "Shizukana" or "Chujitsuna" exactly, with no extra
	/// whitespace, or no component is called.
	/// </summary>
	public void Read_Equipment_Selected(){
		if (Transfer_Equipment == "Shizukana"){
			Shizukana_TeamStatus Status = TeamStatus_GO.GetComponent <Shizukana_TeamStatus> ();
			Status.Read_All_Equipment (Choose_Character);
		}
		if (Transfer_Equipment == "Chujitsuna"){
			Chujitsuna_TeamStatus Status = TeamStatus_GO.GetComponent <Chujitsuna_TeamStatus> ();
			Status.Read_All_Equipment (Choose_Character);
		}
		if (Transfer_Equipment == "MerlynaLevy"){
        }
	}

	/// <summary>
	/// Starts two independent coroutines: the full paint chain and the delayed pendant-1 check.
	/// They use separate shared fields (Equipment_* and Selected_*), so they do not overwrite each
	/// other's state. Both follow Choose_Character rather than assuming "M".
	/// </summary>
	public void Input_M_All_Image_Equipment(){
		StartCoroutine (numerator_Give_Image_To_Equipment_At_TS());
        // This fires Click_E_Perdant_Slot_1 one second later, and its dispatch runs one second
        // after that. At that point the paint chain is still on its first or second slot.
        StartCoroutine (numerator_Directly_Check_Equipment());
	}

    /// <summary>
    /// Setters only store their value. Nothing on screen changes until a paint chain or a slot
    /// click reads the field.
    /// </summary>
    public void Input_M_Perdant_Slot_1(string Perdant_Slot_Value){
        
        M_Perdant_Slot_1 = Perdant_Slot_Value;
    }

    /// <summary>
    /// Stores the level passed to pendant slot 1 scripts when the slot is clicked.
    /// </summary>
    public void Input_M_Perdant_Lv_1(int Perdant_Lv_Value){
        M_Perdant_Lv_1 = Perdant_Lv_Value;
    }

    public void Input_M_Perdant_Slot_2(string Perdant_Slot_Value){
        
        M_Perdant_Slot_2 = Perdant_Slot_Value;
    }

    public void Input_M_Perdant_Lv_2(int Perdant_Lv_Value){
        M_Perdant_Lv_2 = Perdant_Lv_Value;
    }

    /// <summary>
    /// The stored ring name must match one of the literals in numerator_Check_Item and
    /// Give_Image_Sprite, or that slot is neither dispatched nor given its own sprite.
    /// </summary>
    public void Input_M_Ring_Slot_1(string Ring_Slot_Value){
        
        M_Ring_Slot_1 = Ring_Slot_Value;
    }

    public void Input_M_Ring_Lv_1(int Ring_Lv_Value){
        M_Ring_Lv_1 = Ring_Lv_Value;
    }

    public void Input_M_Ring_Exp_1(int Ring_Exp_Value){
        M_Ring_Exp_1 = Ring_Exp_Value;
    }

    public void Input_M_Ring_Love_1(int Ring_Love_Value){
        M_Ring_Love_1 = Ring_Love_Value;
    }

    /// <summary>
    /// Stored only. Neither the dispatch calls nor the painting steps read this field.
    /// </summary>
    public void Input_M_Ring_Soul_1(string Ring_Soul_Value){
        M_Ring_Soul_1 = Ring_Soul_Value;
    }

    public void Input_M_Ring_Slot_2(string Ring_Slot_Value){
        
        M_Ring_Slot_2 = Ring_Slot_Value;
    }

    public void Input_M_Ring_Lv_2(int Ring_Lv_Value){
        M_Ring_Lv_2 = Ring_Lv_Value;
    }

    public void Input_M_Ring_Exp_2(int Ring_Exp_Value){
        M_Ring_Exp_2 = Ring_Exp_Value;
    }

    public void Input_M_Ring_Love_2(int Ring_Love_Value){
        M_Ring_Love_2 = Ring_Love_Value;
    }

    public void Input_M_Ring_Soul_2(string Ring_Soul_Value){
        M_Ring_Soul_2 = Ring_Soul_Value;
    }

    public void Input_M_Crystal_Slot_1(string Crystal_Slot_Value){
        
        M_Crystal_Slot_1 = Crystal_Slot_Value;
    }

    public void Input_M_Crystal_Lv_1(int Crystal_Lv_Value){
        M_Crystal_Lv_1 = Crystal_Lv_Value;
    }

    public void Input_M_Crystal_Slot_2(string Crystal_Slot_Value){
        
        M_Crystal_Slot_2 = Crystal_Slot_Value;
    }

    public void Input_M_Crystal_Lv_2(int Crystal_Lv_Value){
        M_Crystal_Lv_2 = Crystal_Lv_Value;
    }

    public void Input_M_MagicCard_Slot_1(string MagicCard_Slot_Value){
        
        M_MagicCard_Slot_1 = MagicCard_Slot_Value;
    }

    public void Input_M_MagicCard_Lv_1(int MagicCard_Lv_Value){
        M_MagicCard_Lv_1 = MagicCard_Lv_Value;
    }

    public void Input_M_MagicCard_Exp_1(int MagicCard_Exp_Value){
        M_MagicCard_Exp_1 = MagicCard_Exp_Value;
    }

    public void Input_M_MagicCard_Love_1(int MagicCard_Love_Value){
        M_MagicCard_Love_1 = MagicCard_Love_Value;
    }

    public void Input_M_MagicCard_Soul_1(string MagicCard_Soul_Value){
        M_MagicCard_Soul_1 = MagicCard_Soul_Value;
    }

    public void Input_M_MagicCard_Slot_2(string MagicCard_Slot_Value){
        
        M_MagicCard_Slot_2 = MagicCard_Slot_Value;
    }

    public void Input_M_MagicCard_Lv_2(int MagicCard_Lv_Value){
        M_MagicCard_Lv_2 = MagicCard_Lv_Value;
    }

    public void Input_M_MagicCard_Exp_2(int MagicCard_Exp_Value){
        M_MagicCard_Exp_2 = MagicCard_Exp_Value;
    }

    public void Input_M_MagicCard_Love_2(int MagicCard_Love_Value){
        M_MagicCard_Love_2 = MagicCard_Love_Value;
    }

    public void Input_M_MagicCard_Soul_2(string MagicCard_Soul_Value){
        M_MagicCard_Soul_2 = MagicCard_Soul_Value;
    }

    /// <summary>
    /// The armor name, checked against "Hydra_Protection", "Constellar_Chujitsuna" and "INVALID".
    /// </summary>
    public void Input_M_Armor_Slot(string Armor_Slot_Value){
        
        M_Armor_Slot = Armor_Slot_Value;
    }

    public void Input_M_Armor_Lv(int Armor_Lv_Value){
        M_Armor_Lv = Armor_Lv_Value;
    }

    /// <summary>
    /// The RAM name, checked against "1_GB_Abc" and "INVALID".
    /// </summary>
    public void Input_M_Ram_Slot(string Ram_Slot_Value){
        
        M_Ram_Slot = Ram_Slot_Value;
    }

    /// <summary>
    /// Identical to Input_M_All_Image_Equipment. Which hero gets painted depends on
    /// Choose_Character, not on which of the two methods was called.
    /// </summary>
    public void Input_F1_All_Image_Equipment(){
		StartCoroutine (numerator_Give_Image_To_Equipment_At_TS());
        StartCoroutine (numerator_Directly_Check_Equipment());
	}

    /// <summary>
    /// The F1 setters mirror the M_ ones and fill the fields read when Choose_Character is "F1".
    /// </summary>
    public void Input_F1_Perdant_Slot_1(string Perdant_Slot_Value){
        
        F1_Perdant_Slot_1 = Perdant_Slot_Value;
    }

    public void Input_F1_Perdant_Lv_1(int Perdant_Lv_Value){
        F1_Perdant_Lv_1 = Perdant_Lv_Value;
    }

    public void Input_F1_Perdant_Slot_2(string Perdant_Slot_Value){
        
        F1_Perdant_Slot_2 = Perdant_Slot_Value;
    }

    public void Input_F1_Perdant_Lv_2(int Perdant_Lv_Value){
        F1_Perdant_Lv_2 = Perdant_Lv_Value;
    }

    public void Input_F1_Ring_Slot_1(string Ring_Slot_Value){
        
        F1_Ring_Slot_1 = Ring_Slot_Value;
    }

    public void Input_F1_Ring_Lv_1(int Ring_Lv_Value){
        F1_Ring_Lv_1 = Ring_Lv_Value;
    }

    public void Input_F1_Ring_Exp_1(int Ring_Exp_Value){
        F1_Ring_Exp_1 = Ring_Exp_Value;
    }

    public void Input_F1_Ring_Love_1(int Ring_Love_Value){
        F1_Ring_Love_1 = Ring_Love_Value;
    }

    /// <summary>
    /// Stored only, as with the M_ soul fields.
    /// </summary>
    public void Input_F1_Ring_Soul_1(string Ring_Soul_Value){
        F1_Ring_Soul_1 = Ring_Soul_Value;
    }

    public void Input_F1_Ring_Slot_2(string Ring_Slot_Value){
        
        F1_Ring_Slot_2 = Ring_Slot_Value;
    }

    public void Input_F1_Ring_Lv_2(int Ring_Lv_Value){
        F1_Ring_Lv_2 = Ring_Lv_Value;
    }

    public void Input_F1_Ring_Exp_2(int Ring_Exp_Value){
        F1_Ring_Exp_2 = Ring_Exp_Value;
    }

    public void Input_F1_Ring_Love_2(int Ring_Love_Value){
        F1_Ring_Love_2 = Ring_Love_Value;
    }

    public void Input_F1_Ring_Soul_2(string Ring_Soul_Value){
        F1_Ring_Soul_2 = Ring_Soul_Value;
    }

    public void Input_F1_Crystal_Slot_1(string Crystal_Slot_Value){
        
        F1_Crystal_Slot_1 = Crystal_Slot_Value;
    }

    public void Input_F1_Crystal_Lv_1(int Crystal_Lv_Value){
        F1_Crystal_Lv_1 = Crystal_Lv_Value;
    }

    public void Input_F1_Crystal_Slot_2(string Crystal_Slot_Value){
        
        F1_Crystal_Slot_2 = Crystal_Slot_Value;
    }

    public void Input_F1_Crystal_Lv_2(int Crystal_Lv_Value){
        F1_Crystal_Lv_2 = Crystal_Lv_Value;
    }

    public void Input_F1_MagicCard_Slot_1(string MagicCard_Slot_Value){
        
        F1_MagicCard_Slot_1 = MagicCard_Slot_Value;
    }

    public void Input_F1_MagicCard_Lv_1(int MagicCard_Lv_Value){
        F1_MagicCard_Lv_1 = MagicCard_Lv_Value;
    }

    public void Input_F1_MagicCard_Exp_1(int MagicCard_Exp_Value){
        F1_MagicCard_Exp_1 = MagicCard_Exp_Value;
    }

    public void Input_F1_MagicCard_Love_1(int MagicCard_Love_Value){
        F1_MagicCard_Love_1 = MagicCard_Love_Value;
    }

    public void Input_F1_MagicCard_Soul_1(string MagicCard_Soul_Value){
        F1_MagicCard_Soul_1 = MagicCard_Soul_Value;
    }

    public void Input_F1_MagicCard_Slot_2(string MagicCard_Slot_Value){
        
        F1_MagicCard_Slot_2 = MagicCard_Slot_Value;
    }

    public void Input_F1_MagicCard_Lv_2(int MagicCard_Lv_Value){
        F1_MagicCard_Lv_2 = MagicCard_Lv_Value;
    }

    public void Input_F1_MagicCard_Exp_2(int MagicCard_Exp_Value){
        F1_MagicCard_Exp_2 = MagicCard_Exp_Value;
    }

    public void Input_F1_MagicCard_Love_2(int MagicCard_Love_Value){
        F1_MagicCard_Love_2 = MagicCard_Love_Value;
    }

    public void Input_F1_MagicCard_Soul_2(string MagicCard_Soul_Value){
        F1_MagicCard_Soul_2 = MagicCard_Soul_Value;
    }

    public void Input_F1_Armor_Slot(string Armor_Slot_Value){
        
        F1_Armor_Slot = Armor_Slot_Value;
    }

    public void Input_F1_Armor_Lv(int Armor_Lv_Value){
        F1_Armor_Lv = Armor_Lv_Value;
    }

    /// <summary>
    /// The last F1 setter. Once every F1 field is filled, calling Input_F1_All_Image_Equipment
    /// paints them.
    /// </summary>
    public void Input_F1_Ram_Slot(string Ram_Slot_Value){
        
        F1_Ram_Slot = Ram_Slot_Value;
    }

    /// <summary>
    /// Adds a one-second delay and then opens pendant slot 1 of the current hero through the normal
    /// click path. The item scripts are therefore reached two seconds after this starts.
    /// </summary>
    IEnumerator numerator_Directly_Check_Equipment(){
        yield return new WaitForSeconds(1);
        Click_E_Perdant_Slot_1();
    }

    // Use this for initialization
    void Start () {
        // Sets the defaults that every handler relies on. Clicks act in check mode, the main hero
        // is selected, and the equipment info panels start hidden. No read or paint chain starts
        // here.
        Start_Equip = false;
        Choose_Character = "M";
        BG_Equipment_Perdant_Info.gameObject.SetActive(false);
		BG_Equipment_Ring_Info.gameObject.SetActive(false);
		BG_Equipment_Crystal_Info.gameObject.SetActive(false);
		BG_Equipment_MagicCard_Info.gameObject.SetActive(false);
		BG_Equipment_Armor_Info.gameObject.SetActive(false);
		BG_Equipment_Ram_Info.gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {

	}

}
