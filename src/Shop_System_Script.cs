/*
 * Runs an in-game shop screen with four gacha types, a rotating shopkeeper chat line and a staged
 * chest-opening reveal. Choosing a gacha stores its key in Player_Choose, and numerator_Read_Gacha
 * fills the five featured-item slots with names and sprites. Tapping a slot opens that item's
 * detail or material panel through components on the All_*_Info objects. A draw takes two calls:
 * Click_Once_Gacha charges the player through MainMenu_System and sets string_Times, then
 * Start_Gacha rolls Result_Gacha and hands off to the draw for that gacha type, which stores the
 * winner in Gain_Item. numerator_Gain_Items, numerator_StartAnimation and, after the Open button
 * is pressed, numerator_OpenChest work from that shared Gain_Item to register materials, switch
 * cameras and canvases, and grant equipment.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// All shop state lives in public fields, and the coroutines pass data to each other only through
/// them. A new draw started before numerator_OpenChest finishes replaces Gain_Item and Result_Gacha
/// for every sequence still running.
/// </summary>
public class Shop_System_Script : MonoBehaviour
{
	/// <summary>
	/// Selected gacha key. The code recognises exactly "Normal_Gacha", "Love_Gacha", "Elite_Gacha"
	/// and "Premium_Gacha"; any other value makes the preview, the charge and the draw all do
	/// nothing.
	/// </summary>
	public string Player_Choose = "Normal_Gacha";

	/// <summary>
	/// Name of the featured slot just tapped, copied from one of the Name_Sp_Item fields and read
	/// by numerator_Read_Item after its one-second delay.
	/// </summary>
	public string Name_Item_Choose = string.Empty;

	/// <summary>
	/// The five slot names are filled by numerator_Read_Gacha for the current gacha. Elite and
	/// Premium leave slot 5 empty, so tapping that slot matches no item in numerator_Read_Item and
	/// opens nothing.
	/// </summary>
	public string Name_Sp_Item_1 = string.Empty;

	public string Name_Sp_Item_2 = string.Empty;

	public string Name_Sp_Item_3 = string.Empty;

	public string Name_Sp_Item_4 = string.Empty;

	public string Name_Sp_Item_5 = string.Empty;

	/// <summary>
	/// void_Change_Chat writes text only while this holds its default value; any other value leaves
	/// the chat line unchanged.
	/// </summary>
	public string Shop_Character = "Oiwa_Riro";

	/// <summary>
	/// Current chat line number, rolled from 1 to 15 by numerator_Change_Chat and read by
	/// void_Change_Chat.
	/// </summary>
	public int Random_Chat = 1;

	/// <summary>
	/// Roll from 0 to 99 that decides between a gacha's featured pool and its common pool; each
	/// draw coroutine compares it to its own threshold.
	/// </summary>
	public int Result_Gacha = 1;

	/// <summary>
	/// Index into the featured pool, rolled only when Result_Gacha is at or under the threshold.
	/// </summary>
	public int Random_Sp_Item = 1;

	/// <summary>
	/// Index from 1 to 15 into the common pool. Each item takes one to three of the fifteen values,
	/// so its chance is its count over 15.
	/// </summary>
	public int Random_Normal_Item = 1;

	/// <summary>
	/// Set to "Once" by Click_Once_Gacha. Start_Gacha runs a draw only when it holds that value, so
	/// Click_Once_Gacha must come first; nothing in this class resets it.
	/// </summary>
	public string string_Times = string.Empty;

	/// <summary>
	/// Name of the item won by the last draw. The draw coroutines set it, and numerator_Gain_Items
	/// and numerator_OpenChest read it later, after several waits.
	/// </summary>
	public string Gain_Item = string.Empty;

	/// <summary>
	/// Holders of the per-item info components. numerator_Read_Item looks components up on the
	/// Armor, Rings, Crystal and Materials holders.
	/// </summary>
	public GameObject All_Perdant_Info;

	public GameObject All_Rings_Info;

	public GameObject All_Crystal_Info;

	public GameObject All_MagicCard_Info;

	public GameObject All_Armor_Info;

	public GameObject All_Ram_Info;

	public GameObject All_Materials_Info;

	/// <summary>
	/// Shown only while the Premium gacha is selected.
	/// </summary>
	public Image Vip8_Badge;

	/// <summary>
	/// Its sprite is swapped to one of the four Once_* sprites to match the chosen gacha.
	/// </summary>
	public Button Once_Button;

	public Sprite Once_Normal_Sprite;

	public Sprite Once_Love_Sprite;

	public Sprite Once_Elite_Sprite;

	public Sprite Once_Premium_Sprite;

	public Image BG_Shop;

	/// <summary>
	/// Overlay shown while a preview loads and during a draw. A draw leaves it on from
	/// Click_Once_Gacha until numerator_StartAnimation hides it.
	/// </summary>
	public Image Loading_MainMenu;

	public Image Gacha_Image;

	/// <summary>
	/// The five featured-slot buttons; their sprites come from the matching Normal, Love, Elite or
	/// Premium Item_1 to Item_5 sprites.
	/// </summary>
	public Button Sp_Item_1_Button;

	public Button Sp_Item_2_Button;

	public Button Sp_Item_3_Button;

	public Button Sp_Item_4_Button;

	public Button Sp_Item_5_Button;

	public Sprite Normal_Gacha_Sprite;

	public Sprite Normal_Item_1_Sprite;

	public Sprite Normal_Item_2_Sprite;

	public Sprite Normal_Item_3_Sprite;

	public Sprite Normal_Item_4_Sprite;

	public Sprite Normal_Item_5_Sprite;

	public Sprite Love_Gacha_Sprite;

	public Sprite Love_Item_1_Sprite;

	public Sprite Love_Item_2_Sprite;

	public Sprite Love_Item_3_Sprite;

	public Sprite Love_Item_4_Sprite;

	public Sprite Love_Item_5_Sprite;

	public Sprite Elite_Gacha_Sprite;

	public Sprite Elite_Item_1_Sprite;

	public Sprite Elite_Item_2_Sprite;

	public Sprite Elite_Item_3_Sprite;

	public Sprite Elite_Item_4_Sprite;

	public Sprite Elite_Item_5_Sprite;

	public Sprite Premium_Gacha_Sprite;

	public Sprite Premium_Item_1_Sprite;

	public Sprite Premium_Item_2_Sprite;

	public Sprite Premium_Item_3_Sprite;

	public Sprite Premium_Item_4_Sprite;

	public Sprite Premium_Item_5_Sprite;

	public Text Shop_Chat_Text;

	/// <summary>
	/// Keeps the chat coroutine looping. Clearing it stops the loop only at the loop's next check,
	/// after its current wait.
	/// </summary>
	public bool Chat_Active;

	/// <summary>
	/// Carries MainMenu_System, which receives the gold or diamond cost of a draw.
	/// </summary>
	public GameObject MainMenu_System_GO;

	/// <summary>
	/// Carries Gain_Items_Script, which receives every material and equipment grant from this shop.
	/// </summary>
	public GameObject Gain_Items_GO;

	/// <summary>
	/// Set by numerator_OpenChest for the current Gain_Item before its waits, and read at its end
	/// to decide whether to claim materials.
	/// </summary>
	public bool IsMaterial;

	/// <summary>
	/// numerator_StartAnimation swaps Player_Canvas for Shop_Canvas during the reveal.
	/// </summary>
	public Canvas Player_Canvas;

	public Canvas Shop_Canvas;

	/// <summary>
	/// The chest whose Animation component plays A_Gacha_Box_Open. Play is called with the clip's
	/// name, so that clip must be registered on the component.
	/// </summary>
	public GameObject GachaBox;

	public AnimationClip A_Gacha_Box_Open;

	/// <summary>
	/// Reveal scene and cameras: numerator_StartAnimation activates Shop_Inside and Gacha_Camera
	/// and deactivates Main_Camera and Player_Camera.
	/// </summary>
	public GameObject Shop_Inside;

	public Camera Gacha_Camera;

	public Camera Main_Camera;

	public Camera Player_Camera;

	/// <summary>
	/// Appears once the reveal scene is ready and hides itself when pressed.
	/// </summary>
	public Button Open_Button;

	/// <summary>
	/// Seven colored effects. numerator_OpenChest turns on one color for the won item and turns all
	/// seven off 2.2 seconds later; Orange and Red are only ever switched off in this class.
	/// </summary>
	public GameObject Particle_White;

	public GameObject Particle_Green;

	public GameObject Particle_Blue;

	public GameObject Particle_Purple;

	public GameObject Particle_Yellow;

	public GameObject Particle_Orange;

	public GameObject Particle_Red;

	/// <summary>
	/// Opens the shop on the Normal gacha, loads its preview and starts the chat loop. The chat
	/// coroutine's first step is a wait of at least eight seconds, so Random_Chat and Chat_Active
	/// set after StartCoroutine are in place before its first check. Resetting Random_Chat to 1
	/// does not change the text; the text changes only when void_Change_Chat runs.
	/// </summary>
	public void Click_Shop_Button()
	{
		BG_Shop.gameObject.SetActive(value: true);
		Player_Choose = "Normal_Gacha";
		StartCoroutine(numerator_Read_Gacha());
		StartCoroutine(numerator_Change_Chat());
		Random_Chat = 1;
		Chat_Active = true;
	}

	/// <summary>
	/// Hides the shop and clears Chat_Active. A chat coroutine that is already waiting still
	/// changes the text once more before it sees the flag and stops.
	/// </summary>
	public void Close_Shop_Button()
	{
		BG_Shop.gameObject.SetActive(value: false);
		Chat_Active = false;
	}

	/// <summary>
	/// Each of the four gacha buttons sets the big image at once and leaves the rest of the preview
	/// to numerator_Read_Gacha after its half-second delay; that coroutine sets the same image
	/// again.
	/// </summary>
	public void Click_Premium_Gacha()
	{
		Gacha_Image.sprite = Premium_Gacha_Sprite;
		Player_Choose = "Premium_Gacha";
		StartCoroutine(numerator_Read_Gacha());
	}

	public void Click_Elite_Gacha()
	{
		Gacha_Image.sprite = Elite_Gacha_Sprite;
		Player_Choose = "Elite_Gacha";
		StartCoroutine(numerator_Read_Gacha());
	}

	public void Click_Love_Gacha()
	{
		Gacha_Image.sprite = Love_Gacha_Sprite;
		Player_Choose = "Love_Gacha";
		StartCoroutine(numerator_Read_Gacha());
	}

	public void Click_Normal_Gacha()
	{
		Gacha_Image.sprite = Normal_Gacha_Sprite;
		Player_Choose = "Normal_Gacha";
		StartCoroutine(numerator_Read_Gacha());
	}

	/// <summary>
	/// Shows the loading overlay for half a second, then fills the badge, the Once button, the big
	/// image and the five slots for whichever key Player_Choose holds at that moment, not the key
	/// it held when started. Two quick clicks therefore both end on the last choice. With an
	/// unknown key only the overlay shows and hides.
	/// </summary>
	private IEnumerator numerator_Read_Gacha()
	{
		Loading_MainMenu.gameObject.SetActive(value: true);
		yield return new WaitForSeconds(0.5f);
		if (Player_Choose == "Normal_Gacha")
		{
			Vip8_Badge.gameObject.SetActive(value: false);
			Once_Button.image.sprite = Once_Normal_Sprite;
			Gacha_Image.sprite = Normal_Gacha_Sprite;
			Name_Sp_Item_1 = "MoonStar_Iron";
			Name_Sp_Item_2 = "Super_Iron";
			Name_Sp_Item_3 = "Mars_Iron";
			Name_Sp_Item_4 = "Gold";
			Name_Sp_Item_5 = "Silver";
			Sp_Item_1_Button.image.sprite = Normal_Item_1_Sprite;
			Sp_Item_2_Button.image.sprite = Normal_Item_2_Sprite;
			Sp_Item_3_Button.image.sprite = Normal_Item_3_Sprite;
			Sp_Item_4_Button.image.sprite = Normal_Item_4_Sprite;
			Sp_Item_5_Button.image.sprite = Normal_Item_5_Sprite;
		}
		if (Player_Choose == "Love_Gacha")
		{
			Vip8_Badge.gameObject.SetActive(value: false);
			Once_Button.image.sprite = Once_Love_Sprite;
			Gacha_Image.sprite = Love_Gacha_Sprite;
			Name_Sp_Item_1 = "Constellar_Chujitsuna";
			Name_Sp_Item_2 = "Angel_Blue_Ring";
			Name_Sp_Item_3 = "Angel_Red_Ring";
			Name_Sp_Item_4 = "Chujitsuna_Chisel_Piece";
			Name_Sp_Item_5 = "Lucky_Stone";
			Sp_Item_1_Button.image.sprite = Love_Item_1_Sprite;
			Sp_Item_2_Button.image.sprite = Love_Item_2_Sprite;
			Sp_Item_3_Button.image.sprite = Love_Item_3_Sprite;
			Sp_Item_4_Button.image.sprite = Love_Item_4_Sprite;
			Sp_Item_5_Button.image.sprite = Love_Item_5_Sprite;
		}
		if (Player_Choose == "Elite_Gacha")
		{
			Vip8_Badge.gameObject.SetActive(value: false);
			Once_Button.image.sprite = Once_Elite_Sprite;
			Gacha_Image.sprite = Elite_Gacha_Sprite;
			Name_Sp_Item_1 = "Chocolate_Coin";
			Name_Sp_Item_2 = "Chujitsuna_Cloth";
			Name_Sp_Item_3 = "Chujitsuna_Gloves";
			Name_Sp_Item_4 = "Chujitsuna_Ribbon";
			// Elite has four featured items, so slot 5 gets an empty name that no lookup matches.
			Name_Sp_Item_5 = string.Empty;
			Sp_Item_1_Button.image.sprite = Elite_Item_1_Sprite;
			Sp_Item_2_Button.image.sprite = Elite_Item_2_Sprite;
			Sp_Item_3_Button.image.sprite = Elite_Item_3_Sprite;
			Sp_Item_4_Button.image.sprite = Elite_Item_4_Sprite;
			Sp_Item_5_Button.image.sprite = Elite_Item_5_Sprite;
		}
		if (Player_Choose == "Premium_Gacha")
		{
			// Premium is the only gacha that shows the badge.
			Vip8_Badge.gameObject.SetActive(value: true);
			Once_Button.image.sprite = Once_Premium_Sprite;
			Gacha_Image.sprite = Premium_Gacha_Sprite;
			Name_Sp_Item_1 = "Chocolate_Coin";
			Name_Sp_Item_2 = "Chujitsuna_Cloth";
			Name_Sp_Item_3 = "Chujitsuna_Gloves";
			Name_Sp_Item_4 = "Chujitsuna_Ribbon";
			Name_Sp_Item_5 = string.Empty;
			Sp_Item_1_Button.image.sprite = Premium_Item_1_Sprite;
			Sp_Item_2_Button.image.sprite = Premium_Item_2_Sprite;
			Sp_Item_3_Button.image.sprite = Premium_Item_3_Sprite;
			Sp_Item_4_Button.image.sprite = Premium_Item_4_Sprite;
			Sp_Item_5_Button.image.sprite = Premium_Item_5_Sprite;
		}
		Loading_MainMenu.gameObject.SetActive(value: false);
	}

	/// <summary>
	/// Slot clicks copy the slot's current name, so a slot opens the item of whichever gacha was
	/// last loaded into it.
	/// </summary>
	public void Click_Sp_Item_1()
	{
		Name_Item_Choose = Name_Sp_Item_1;
		StartCoroutine(numerator_Read_Item());
	}

	public void Click_Sp_Item_2()
	{
		Name_Item_Choose = Name_Sp_Item_2;
		StartCoroutine(numerator_Read_Item());
	}

	public void Click_Sp_Item_3()
	{
		Name_Item_Choose = Name_Sp_Item_3;
		StartCoroutine(numerator_Read_Item());
	}

	public void Click_Sp_Item_4()
	{
		Name_Item_Choose = Name_Sp_Item_4;
		StartCoroutine(numerator_Read_Item());
	}

	public void Click_Sp_Item_5()
	{
		Name_Item_Choose = Name_Sp_Item_5;
		StartCoroutine(numerator_Read_Item());
	}

	/// <summary>
	/// After one second, finds the component for Name_Item_Choose on the matching info holder and
	/// opens it: armor, rings and crystals through Detail_Max, materials through
	/// Open_Material_Select. The branches are separate checks on exact names, so an empty or
	/// unknown name opens nothing. Each holder must carry the named script; otherwise GetComponent
	/// returns null and the call throws.
	/// </summary>
	private IEnumerator numerator_Read_Item()
	{
		yield return new WaitForSeconds(1f);
		if (Name_Item_Choose == "Constellar_Chujitsuna")
		{
			Constellar_Chujitsuna_Script component = All_Armor_Info.GetComponent<Constellar_Chujitsuna_Script>();
			component.Detail_Max();
		}
		if (Name_Item_Choose == "Angel_Blue_Ring")
		{
			Angel_Blue_Ring_Script component2 = All_Rings_Info.GetComponent<Angel_Blue_Ring_Script>();
			component2.Detail_Max();
		}
		if (Name_Item_Choose == "Angel_Red_Ring")
		{
			Angel_Red_Ring_Script component3 = All_Rings_Info.GetComponent<Angel_Red_Ring_Script>();
			component3.Detail_Max();
		}
		if (Name_Item_Choose == "Chujitsuna_Chisel_Piece")
		{
			Chujitsuna_Chisel_Piece component4 = All_Crystal_Info.GetComponent<Chujitsuna_Chisel_Piece>();
			component4.Detail_Max();
		}
		if (Name_Item_Choose == "Lucky_Stone")
		{
			Lucky_Stone_Script component5 = All_Crystal_Info.GetComponent<Lucky_Stone_Script>();
			component5.Detail_Max();
		}
		if (Name_Item_Choose == "Chocolate_Coin")
		{
			Chocolate_Coin_Script component6 = All_Materials_Info.GetComponent<Chocolate_Coin_Script>();
			component6.Open_Material_Select();
		}
		if (Name_Item_Choose == "Chujitsuna_Cloth")
		{
			Chujitsuna_Cloth_Script component7 = All_Materials_Info.GetComponent<Chujitsuna_Cloth_Script>();
			component7.Open_Material_Select();
		}
		if (Name_Item_Choose == "Chujitsuna_Gloves")
		{
			Chujitsuna_Gloves_Script component8 = All_Materials_Info.GetComponent<Chujitsuna_Gloves_Script>();
			component8.Open_Material_Select();
		}
		if (Name_Item_Choose == "Chujitsuna_Ribbon")
		{
			Chujitsuna_Ribbon_Script component9 = All_Materials_Info.GetComponent<Chujitsuna_Ribbon_Script>();
			component9.Open_Material_Select();
		}
		if (Name_Item_Choose == "MoonStar_Iron")
		{
			MoonStar_Iron_Script component10 = All_Materials_Info.GetComponent<MoonStar_Iron_Script>();
			component10.Open_Material_Select();
		}
		if (Name_Item_Choose == "Super_Iron")
		{
			Super_Iron_Script component11 = All_Materials_Info.GetComponent<Super_Iron_Script>();
			component11.Open_Material_Select();
		}
		if (Name_Item_Choose == "Mars_Iron")
		{
			Mars_Iron_Script component12 = All_Materials_Info.GetComponent<Mars_Iron_Script>();
			component12.Open_Material_Select();
		}
		if (Name_Item_Choose == "Gold")
		{
			Gold_Script component13 = All_Materials_Info.GetComponent<Gold_Script>();
			component13.Open_Material_Select();
		}
		if (Name_Item_Choose == "Silver")
		{
			Silver_Script component14 = All_Materials_Info.GetComponent<Silver_Script>();
			component14.Open_Material_Select();
		}
		// Bronze, BronzeBall, MagicIron, Hexagon_Iron, SpiderFang, Weird_Weed and White_Piece are
		// never put in a slot by numerator_Read_Gacha; they match only if Name_Item_Choose is set
		// to them in some other way.
		if (Name_Item_Choose == "Bronze")
		{
			Bronze_Script component15 = All_Materials_Info.GetComponent<Bronze_Script>();
			component15.Open_Material_Select();
		}
		if (Name_Item_Choose == "BronzeBall")
		{
			BronzeBall_Script component16 = All_Materials_Info.GetComponent<BronzeBall_Script>();
			component16.Open_Material_Select();
		}
		if (Name_Item_Choose == "MagicIron")
		{
			MagicIron_Script component17 = All_Materials_Info.GetComponent<MagicIron_Script>();
			component17.Open_Material_Select();
		}
		if (Name_Item_Choose == "Hexagon_Iron")
		{
			Hexagon_Iron component18 = All_Materials_Info.GetComponent<Hexagon_Iron>();
			component18.Open_Material_Select();
		}
		if (Name_Item_Choose == "SpiderFang")
		{
			SpiderFang_Script component19 = All_Materials_Info.GetComponent<SpiderFang_Script>();
			component19.Open_Material_Select();
		}
		if (Name_Item_Choose == "Weird_Weed")
		{
			Weird_Weed_Script component20 = All_Materials_Info.GetComponent<Weird_Weed_Script>();
			component20.Open_Material_Select();
		}
		if (Name_Item_Choose == "White_Piece")
		{
			White_Piece_Script component21 = All_Materials_Info.GetComponent<White_Piece_Script>();
			component21.Open_Material_Select();
		}
	}

	private IEnumerator numerator_Change_Chat()
	{
		yield return new WaitForSeconds(UnityEngine.Random.Range(8, 20));
		Random_Chat = UnityEngine.Random.Range(1, 16);
		yield return new WaitForSeconds(0.5f);
		void_Change_Chat();
		yield return new WaitForSeconds(0.5f);
		if (Chat_Active)
		{
			StartCoroutine(numerator_Change_Chat());
		}
	}

	/// <summary>
	/// Maps Random_Chat values 1 to 15 to fixed lines. Any other value, or a Shop_Character other
	/// than the default, leaves the text as it was.
	/// </summary>
	public void void_Change_Chat()
	{
		if (Shop_Character == "Oiwa_Riro")
		{
			if (Random_Chat == 1)
			{
				Shop_Chat_Text.text = "Welcome to our shop.";
			}
			if (Random_Chat == 2)
			{
				Shop_Chat_Text.text = "I'm Riro May i help you ?";
			}
			if (Random_Chat == 3)
			{
				Shop_Chat_Text.text = "We have a good gacha today. why don't u try one ?";
			}
			if (Random_Chat == 4)
			{
				Shop_Chat_Text.text = "Riri's asleep so let me change her.";
			}
			if (Random_Chat == 5)
			{
				Shop_Chat_Text.text = "Try Elite Gacha to increase your power.";
			}
			if (Random_Chat == 6)
			{
				Shop_Chat_Text.text = "I'm little lonely today.";
			}
			if (Random_Chat == 7)
			{
				Shop_Chat_Text.text = "Only 300 gold for Normal Gacha.";
			}
			if (Random_Chat == 8)
			{
				Shop_Chat_Text.text = "Who's the cutest, Me or my little sis ?";
			}
			if (Random_Chat == 9)
			{
				Shop_Chat_Text.text = "My big sis's busy.";
			}
			if (Random_Chat == 10)
			{
				Shop_Chat_Text.text = "My little sister's a little shy person.";
			}
			if (Random_Chat == 11)
			{
				Shop_Chat_Text.text = "Why Chujitsuna always wear gloves everyday ?";
			}
			if (Random_Chat == 12)
			{
				Shop_Chat_Text.text = "We have foods, Equipment, Materials, and others.";
			}
			if (Random_Chat == 13)
			{
				Shop_Chat_Text.text = "humph.........";
			}
			if (Random_Chat == 14)
			{
				Shop_Chat_Text.text = "I'm little tired today. i want fresh water.";
			}
			if (Random_Chat == 15)
			{
				Shop_Chat_Text.text = "My name is Riro not Riri, don't be wrong to call me.";
			}
		}
	}

	/// <summary>
	/// First half of a draw. It turns on the loading overlay, marks a single draw and asks
	/// MainMenu_System to take the cost: 300 gold for Normal, 200 diamonds for Love or Elite, and
	/// 300 through the Premium diamond method. It rolls nothing; the draw begins only when
	/// Start_Gacha is called. The overlay stays on until numerator_StartAnimation hides it.
	/// </summary>
	public void Click_Once_Gacha()
	{
		Loading_MainMenu.gameObject.SetActive(value: true);
		string_Times = "Once";
		if (Player_Choose == "Normal_Gacha")
		{
			MainMenu_System component = MainMenu_System_GO.GetComponent<MainMenu_System>();
			component.Shop_Write_Lost_Gold(300);
		}
		if (Player_Choose == "Love_Gacha")
		{
			MainMenu_System component2 = MainMenu_System_GO.GetComponent<MainMenu_System>();
			component2.Shop_Write_Lost_Diamond(200);
		}
		if (Player_Choose == "Elite_Gacha")
		{
			MainMenu_System component3 = MainMenu_System_GO.GetComponent<MainMenu_System>();
			component3.Shop_Write_Lost_Diamond(200);
		}
		if (Player_Choose == "Premium_Gacha")
		{
			MainMenu_System component4 = MainMenu_System_GO.GetComponent<MainMenu_System>();
			component4.Shop_Premium_Write_Lost_Diamond(300);
		}
	}

	/// <summary>
	/// Second half of a draw; only a string_Times of "Once" leads anywhere.
	/// </summary>
	public void Start_Gacha()
	{
		if (string_Times == "Once")
		{
			StartCoroutine(numerator_Start_Gacha());
		}
	}

	/// <summary>
	/// Rolls Result_Gacha from 0 to 99 before its wait, then after half a second starts the draw
	/// for the key Player_Choose holds at that point. A gacha switch during that half second draws
	/// from the newly chosen pool with the roll already taken.
	/// </summary>
	private IEnumerator numerator_Start_Gacha()
	{
		Result_Gacha = UnityEngine.Random.Range(0, 100);
		yield return new WaitForSeconds(0.5f);
		if (Player_Choose == "Normal_Gacha")
		{
			StartCoroutine(numerator_Normal_Gacha());
		}
		if (Player_Choose == "Love_Gacha")
		{
			StartCoroutine(numerator_Love_Gacha());
		}
		if (Player_Choose == "Elite_Gacha")
		{
			StartCoroutine(numerator_Elite_Gacha());
		}
		if (Player_Choose == "Premium_Gacha")
		{
			StartCoroutine(numerator_Premium_Gacha());
		}
	}

	/// <summary>
	/// Featured pool on Result_Gacha 0 to 25, which is 26 of 100 values, so 26 percent; a featured
	/// index from 1 to 5 picks one of the five Normal slot items. Otherwise a roll of 1 to 15
	/// decides: Bronze and MagicIron take three values each (20 percent), White_Piece takes one,
	/// and the rest take two. Example: Result_Gacha 40 goes to the common pool, and a roll of 9
	/// gives MagicIron.
	/// </summary>
	private IEnumerator numerator_Normal_Gacha()
	{
		if (Result_Gacha <= 25)
		{
			Random_Sp_Item = UnityEngine.Random.Range(1, 6);
			yield return new WaitForSeconds(0.5f);
			if (Random_Sp_Item == 1)
			{
				Gain_Item = "MoonStar_Iron";
				StartCoroutine(numerator_Gain_Items());
			}
			if (Random_Sp_Item == 2)
			{
				Gain_Item = "Super_Iron";
				StartCoroutine(numerator_Gain_Items());
			}
			if (Random_Sp_Item == 3)
			{
				Gain_Item = "Mars_Iron";
				StartCoroutine(numerator_Gain_Items());
			}
			if (Random_Sp_Item == 4)
			{
				Gain_Item = "Gold";
				StartCoroutine(numerator_Gain_Items());
			}
			if (Random_Sp_Item == 5)
			{
				Gain_Item = "Silver";
				StartCoroutine(numerator_Gain_Items());
			}
			// Ends here so a featured win never also draws from the common pool.
			yield break;
		}
		Random_Normal_Item = UnityEngine.Random.Range(1, 16);
		yield return new WaitForSeconds(0.5f);
		if (Random_Normal_Item >= 1 && Random_Normal_Item <= 3)
		{
			Gain_Item = "Bronze";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 4 || Random_Normal_Item == 5)
		{
			Gain_Item = "BronzeBall";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 6 || Random_Normal_Item == 7)
		{
			Gain_Item = "Hexagon_Iron";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item >= 8 && Random_Normal_Item <= 10)
		{
			Gain_Item = "MagicIron";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 11 || Random_Normal_Item == 12)
		{
			Gain_Item = "SpiderFang";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 13 || Random_Normal_Item == 14)
		{
			Gain_Item = "Weird_Weed";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 15)
		{
			Gain_Item = "White_Piece";
			StartCoroutine(numerator_Gain_Items());
		}
	}

	/// <summary>
	/// Same shape as the Normal draw with a threshold of 30, so 31 of 100 values. The featured pool
	/// matches the Love slot items. The common pool mixes MagicIron, BronzeBall and Hexagon_Iron
	/// with ring and armor pieces, which numerator_OpenChest grants as equipment.
	/// </summary>
	private IEnumerator numerator_Love_Gacha()
	{
		if (Result_Gacha <= 30)
		{
			Random_Sp_Item = UnityEngine.Random.Range(1, 6);
			yield return new WaitForSeconds(0.5f);
			if (Random_Sp_Item == 1)
			{
				Gain_Item = "Constellar_Chujitsuna";
				StartCoroutine(numerator_Gain_Items());
			}
			if (Random_Sp_Item == 2)
			{
				Gain_Item = "Angel_Blue_Ring";
				StartCoroutine(numerator_Gain_Items());
			}
			if (Random_Sp_Item == 3)
			{
				Gain_Item = "Angel_Red_Ring";
				StartCoroutine(numerator_Gain_Items());
			}
			if (Random_Sp_Item == 4)
			{
				Gain_Item = "Chujitsuna_Chisel_Piece";
				StartCoroutine(numerator_Gain_Items());
			}
			if (Random_Sp_Item == 5)
			{
				Gain_Item = "Lucky_Stone";
				StartCoroutine(numerator_Gain_Items());
			}
			yield break;
		}
		Random_Normal_Item = UnityEngine.Random.Range(1, 16);
		yield return new WaitForSeconds(0.5f);
		if (Random_Normal_Item >= 1 && Random_Normal_Item <= 3)
		{
			Gain_Item = "MagicIron";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 4 || Random_Normal_Item == 5)
		{
			Gain_Item = "Verdandi_Ring";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 6 || Random_Normal_Item == 7)
		{
			Gain_Item = "VerdandiBlowRing";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item >= 8 && Random_Normal_Item <= 10)
		{
			Gain_Item = "Hexagon_Iron";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 11 || Random_Normal_Item == 12)
		{
			Gain_Item = "Hydra_Protection";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 13 || Random_Normal_Item == 14)
		{
			Gain_Item = "BronzeBall";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 15)
		{
			Gain_Item = "VerdandiMagicRing";
			StartCoroutine(numerator_Gain_Items());
		}
	}

	/// <summary>
	/// Threshold 30, so 31 percent. The featured roll uses Range(1, 5), which gives 1 to 4, one
	/// value for each Elite slot item. In the common pool MagicIron, 1_GB_Abc, YellowCrow,
	/// HotRubyPerdant, Gold and Lucky_Stone take two of 15 values each, and Mars_Iron, Super_Iron
	/// and Silver take one each.
	/// </summary>
	private IEnumerator numerator_Elite_Gacha()
	{
		if (Result_Gacha <= 30)
		{
			Random_Sp_Item = UnityEngine.Random.Range(1, 5);
			yield return new WaitForSeconds(0.5f);
			if (Random_Sp_Item == 1)
			{
				Gain_Item = "Chocolate_Coin";
				StartCoroutine(numerator_Gain_Items());
			}
			if (Random_Sp_Item == 2)
			{
				Gain_Item = "Chujitsuna_Cloth";
				StartCoroutine(numerator_Gain_Items());
			}
			if (Random_Sp_Item == 3)
			{
				Gain_Item = "Chujitsuna_Gloves";
				StartCoroutine(numerator_Gain_Items());
			}
			if (Random_Sp_Item == 4)
			{
				Gain_Item = "Chujitsuna_Ribbon";
				StartCoroutine(numerator_Gain_Items());
			}
			if (Random_Sp_Item == 5)
			{
				Gain_Item = "Chujitsuna_Ribbon";
				StartCoroutine(numerator_Gain_Items());
			}
			yield break;
		}
		Random_Normal_Item = UnityEngine.Random.Range(1, 16);
		yield return new WaitForSeconds(0.5f);
		if (Random_Normal_Item >= 1 && Random_Normal_Item <= 2)
		{
			Gain_Item = "MagicIron";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 3 || Random_Normal_Item == 4)
		{
			Gain_Item = "1_GB_Abc";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 5 || Random_Normal_Item == 6)
		{
			Gain_Item = "YellowCrow";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 7 || Random_Normal_Item == 8)
		{
			Gain_Item = "HotRubyPerdant";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 9 || Random_Normal_Item == 10)
		{
			Gain_Item = "Gold";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 11 || Random_Normal_Item == 12)
		{
			Gain_Item = "Lucky_Stone";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 13)
		{
			Gain_Item = "Mars_Iron";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 14)
		{
			Gain_Item = "Super_Iron";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 15)
		{
			Gain_Item = "Silver";
			StartCoroutine(numerator_Gain_Items());
		}
	}

	/// <summary>
	/// Threshold 65 sends 66 of 100 values to the featured pool, which holds the same four items as
	/// Elite with a roll of 1 to 4. The common pool gives the five Love featured items and
	/// MagicIron two of 15 values each, and MoonStar_Iron, Super_Iron and Silver one each. Example:
	/// Result_Gacha 70 and then a roll of 4 gives Constellar_Chujitsuna.
	/// </summary>
	private IEnumerator numerator_Premium_Gacha()
	{
		if (Result_Gacha <= 65)
		{
			Random_Sp_Item = UnityEngine.Random.Range(1, 5);
			yield return new WaitForSeconds(0.5f);
			if (Random_Sp_Item == 1)
			{
				Gain_Item = "Chocolate_Coin";
				StartCoroutine(numerator_Gain_Items());
			}
			if (Random_Sp_Item == 2)
			{
				Gain_Item = "Chujitsuna_Cloth";
				StartCoroutine(numerator_Gain_Items());
			}
			if (Random_Sp_Item == 3)
			{
				Gain_Item = "Chujitsuna_Gloves";
				StartCoroutine(numerator_Gain_Items());
			}
			if (Random_Sp_Item == 4)
			{
				Gain_Item = "Chujitsuna_Ribbon";
				StartCoroutine(numerator_Gain_Items());
			}
			if (Random_Sp_Item == 5)
			{
				Gain_Item = "Chujitsuna_Cloth";
				StartCoroutine(numerator_Gain_Items());
			}
			yield break;
		}
		Random_Normal_Item = UnityEngine.Random.Range(1, 16);
		yield return new WaitForSeconds(0.5f);
		if (Random_Normal_Item >= 1 && Random_Normal_Item <= 2)
		{
			Gain_Item = "MagicIron";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 3 || Random_Normal_Item == 4)
		{
			Gain_Item = "Constellar_Chujitsuna";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 5 || Random_Normal_Item == 6)
		{
			Gain_Item = "Angel_Blue_Ring";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 7 || Random_Normal_Item == 8)
		{
			Gain_Item = "Angel_Red_Ring";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 9 || Random_Normal_Item == 10)
		{
			Gain_Item = "Chujitsuna_Chisel_Piece";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 11 || Random_Normal_Item == 12)
		{
			Gain_Item = "Lucky_Stone";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 13)
		{
			Gain_Item = "MoonStar_Iron";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 14)
		{
			Gain_Item = "Super_Iron";
			StartCoroutine(numerator_Gain_Items());
		}
		if (Random_Normal_Item == 15)
		{
			Gain_Item = "Silver";
			StartCoroutine(numerator_Gain_Items());
		}
	}

	/// <summary>
	/// After half a second, a material goes to Gain_Items_Script with a random amount and then the
	/// reveal starts. Equipment only starts the reveal, because its grant happens at the end of
	/// numerator_OpenChest. The integer Range excludes its top, so Range(1, 5) gives 1 to 4,
	/// Range(1, 10) gives 1 to 9, and Range(1, 2) gives 1. A name that matches no branch starts no
	/// reveal, and the loading overlay stays on.
	/// </summary>
	private IEnumerator numerator_Gain_Items()
	{
		yield return new WaitForSeconds(0.5f);
		if (Gain_Item == "Chocolate_Coin")
		{
			Gain_Items_Script component = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component.void_Gain_Materials_Item(Gain_Item, UnityEngine.Random.Range(1, 2));
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "Chujitsuna_Cloth")
		{
			Gain_Items_Script component2 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component2.void_Gain_Materials_Item(Gain_Item, UnityEngine.Random.Range(1, 5));
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "Chujitsuna_Gloves")
		{
			Gain_Items_Script component3 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component3.void_Gain_Materials_Item(Gain_Item, UnityEngine.Random.Range(1, 5));
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "Chujitsuna_Ribbon")
		{
			Gain_Items_Script component4 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			// Ribbon is the one material passed with a fixed amount of 1.
			component4.void_Gain_Materials_Item(Gain_Item, 1);
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "MoonStar_Iron")
		{
			Gain_Items_Script component5 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component5.void_Gain_Materials_Item(Gain_Item, UnityEngine.Random.Range(1, 3));
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "Super_Iron")
		{
			Gain_Items_Script component6 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component6.void_Gain_Materials_Item(Gain_Item, UnityEngine.Random.Range(1, 5));
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "Mars_Iron")
		{
			Gain_Items_Script component7 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component7.void_Gain_Materials_Item(Gain_Item, UnityEngine.Random.Range(1, 5));
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "Gold")
		{
			Gain_Items_Script component8 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component8.void_Gain_Materials_Item(Gain_Item, UnityEngine.Random.Range(1, 2));
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "Silver")
		{
			Gain_Items_Script component9 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component9.void_Gain_Materials_Item(Gain_Item, UnityEngine.Random.Range(1, 2));
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "Bronze")
		{
			Gain_Items_Script component10 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component10.void_Gain_Materials_Item(Gain_Item, UnityEngine.Random.Range(1, 4));
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "BronzeBall")
		{
			Gain_Items_Script component11 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component11.void_Gain_Materials_Item(Gain_Item, UnityEngine.Random.Range(1, 4));
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "MagicIron")
		{
			Gain_Items_Script component12 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component12.void_Gain_Materials_Item(Gain_Item, UnityEngine.Random.Range(1, 10));
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "Hexagon_Iron")
		{
			Gain_Items_Script component13 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component13.void_Gain_Materials_Item(Gain_Item, UnityEngine.Random.Range(1, 5));
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "SpiderFang")
		{
			Gain_Items_Script component14 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component14.void_Gain_Materials_Item(Gain_Item, UnityEngine.Random.Range(1, 3));
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "Weird_Weed")
		{
			Gain_Items_Script component15 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component15.void_Gain_Materials_Item(Gain_Item, UnityEngine.Random.Range(1, 3));
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "White_Piece")
		{
			Gain_Items_Script component16 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component16.void_Gain_Materials_Item(Gain_Item, UnityEngine.Random.Range(1, 2));
			StartCoroutine(numerator_StartAnimation());
		}
		// Equipment names come here only to start the reveal; numerator_OpenChest grants them.
		if (Gain_Item == "Constellar_Chujitsuna")
		{
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "Angel_Blue_Ring")
		{
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "Angel_Red_Ring")
		{
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "Chujitsuna_Chisel_Piece")
		{
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "Lucky_Stone")
		{
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "Verdandi_Ring")
		{
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "VerdandiBlowRing")
		{
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "Hydra_Protection")
		{
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "VerdandiMagicRing")
		{
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "1_GB_Abc")
		{
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "YellowCrow")
		{
			StartCoroutine(numerator_StartAnimation());
		}
		if (Gain_Item == "HotRubyPerdant")
		{
			StartCoroutine(numerator_StartAnimation());
		}
	}

	/// <summary>
	/// Stages the reveal. It opens the shop interior, switches to the gacha camera after half a
	/// second, and after another half second swaps the player canvas for the shop canvas, turns off
	/// the main and player cameras and shows the Open button. The loading overlay drops 1.5 seconds
	/// after that, 2.5 seconds after the start.
	/// </summary>
	private IEnumerator numerator_StartAnimation()
	{
		Shop_Inside.gameObject.SetActive(value: true);
		yield return new WaitForSeconds(0.5f);
		// The gacha camera comes on before the main and player cameras go off, so a camera is
		// active throughout the switch.
		Gacha_Camera.gameObject.SetActive(value: true);
		yield return new WaitForSeconds(0.5f);
		Player_Canvas.gameObject.SetActive(value: false);
		Shop_Canvas.gameObject.SetActive(value: true);
		Main_Camera.gameObject.SetActive(value: false);
		Player_Camera.gameObject.SetActive(value: false);
		Open_Button.gameObject.SetActive(value: true);
		yield return new WaitForSeconds(1.5f);
		Loading_MainMenu.gameObject.SetActive(value: false);
	}

	/// <summary>
	/// Starts the chest sequence and hides the button, so one press starts one sequence per reveal.
	/// The sparkle sound plays through the SFX_Click_Button on Main_Camera; GetComponent still
	/// finds it even though numerator_StartAnimation deactivated that camera's object.
	/// </summary>
	public void Click_OpenButton()
	{
		StartCoroutine(numerator_OpenChest());
		Open_Button.gameObject.SetActive(value: false);
		SFX_Click_Button component = Main_Camera.GetComponent<SFX_Click_Button>();
		component.Play_Sparkle_C();
	}

	/// <summary>
	/// Half a second after the press, lights one particle color for Gain_Item and records whether
	/// it is a material. After 2.2 seconds more it clears all particles and plays the chest's open
	/// clip, and 2 seconds after that it grants the item, 4.7 seconds after the press in all.
	/// Equipment goes to void_Gain_Equipment_Item with its category string (Armor, Ring, Crystal,
	/// Perdant, MagicCard or Ram). Materials, already counted in numerator_Gain_Items, go to
	/// void_Claim_Materials.
	/// </summary>
	private IEnumerator numerator_OpenChest()
	{
		yield return new WaitForSeconds(0.5f);
		// Materials light blue, yellow or purple; equipment lights purple, green, blue or white.
		// Each branch also sets IsMaterial, which keeps its value through the waits below.
		if (Gain_Item == "Chocolate_Coin")
		{
			Particle_Purple.gameObject.SetActive(value: true);
			IsMaterial = true;
		}
		if (Gain_Item == "Chujitsuna_Cloth")
		{
			Particle_Purple.gameObject.SetActive(value: true);
			IsMaterial = true;
		}
		if (Gain_Item == "Chujitsuna_Gloves")
		{
			Particle_Purple.gameObject.SetActive(value: true);
			IsMaterial = true;
		}
		if (Gain_Item == "Chujitsuna_Ribbon")
		{
			Particle_Purple.gameObject.SetActive(value: true);
			IsMaterial = true;
		}
		if (Gain_Item == "MoonStar_Iron")
		{
			Particle_Yellow.gameObject.SetActive(value: true);
			IsMaterial = true;
		}
		if (Gain_Item == "Super_Iron")
		{
			Particle_Yellow.gameObject.SetActive(value: true);
			IsMaterial = true;
		}
		if (Gain_Item == "Mars_Iron")
		{
			Particle_Purple.gameObject.SetActive(value: true);
			IsMaterial = true;
		}
		if (Gain_Item == "Gold")
		{
			Particle_Yellow.gameObject.SetActive(value: true);
			IsMaterial = true;
		}
		if (Gain_Item == "Silver")
		{
			Particle_Purple.gameObject.SetActive(value: true);
			IsMaterial = true;
		}
		if (Gain_Item == "Bronze")
		{
			Particle_Blue.gameObject.SetActive(value: true);
			IsMaterial = true;
		}
		if (Gain_Item == "BronzeBall")
		{
			Particle_Blue.gameObject.SetActive(value: true);
			IsMaterial = true;
		}
		if (Gain_Item == "MagicIron")
		{
			Particle_Purple.gameObject.SetActive(value: true);
			IsMaterial = true;
		}
		if (Gain_Item == "SpiderFang")
		{
			Particle_Blue.gameObject.SetActive(value: true);
			IsMaterial = true;
		}
		if (Gain_Item == "Hexagon_Iron")
		{
			Particle_Purple.gameObject.SetActive(value: true);
			IsMaterial = true;
		}
		if (Gain_Item == "Weird_Weed")
		{
			Particle_Blue.gameObject.SetActive(value: true);
			IsMaterial = true;
		}
		if (Gain_Item == "White_Piece")
		{
			Particle_Blue.gameObject.SetActive(value: true);
			IsMaterial = true;
		}
		if (Gain_Item == "Constellar_Chujitsuna")
		{
			Particle_Purple.gameObject.SetActive(value: true);
			IsMaterial = false;
		}
		if (Gain_Item == "Angel_Blue_Ring")
		{
			Particle_Purple.gameObject.SetActive(value: true);
			IsMaterial = false;
		}
		if (Gain_Item == "Angel_Red_Ring")
		{
			Particle_Purple.gameObject.SetActive(value: true);
			IsMaterial = false;
		}
		if (Gain_Item == "Chujitsuna_Chisel_Piece")
		{
			Particle_Purple.gameObject.SetActive(value: true);
			IsMaterial = false;
		}
		if (Gain_Item == "Lucky_Stone")
		{
			Particle_Purple.gameObject.SetActive(value: true);
			IsMaterial = false;
		}
		if (Gain_Item == "Verdandi_Ring")
		{
			Particle_Green.gameObject.SetActive(value: true);
			IsMaterial = false;
		}
		if (Gain_Item == "VerdandiBlowRing")
		{
			Particle_Blue.gameObject.SetActive(value: true);
			IsMaterial = false;
		}
		if (Gain_Item == "Hydra_Protection")
		{
			Particle_Green.gameObject.SetActive(value: true);
			IsMaterial = false;
		}
		if (Gain_Item == "VerdandiMagicRing")
		{
			Particle_Purple.gameObject.SetActive(value: true);
			IsMaterial = false;
		}
		if (Gain_Item == "Angel_Red_Ring")
		{
			Particle_Purple.gameObject.SetActive(value: true);
			IsMaterial = false;
		}
		if (Gain_Item == "HotRubyPerdant")
		{
			Particle_Purple.gameObject.SetActive(value: true);
			IsMaterial = false;
		}
		if (Gain_Item == "YellowCrow")
		{
			Particle_Blue.gameObject.SetActive(value: true);
			IsMaterial = false;
		}
		if (Gain_Item == "1_GB_Abc")
		{
			Particle_White.gameObject.SetActive(value: true);
			IsMaterial = false;
		}
		// All seven effects go off together, whichever one was lit.
		yield return new WaitForSeconds(2.2f);
		Particle_White.gameObject.SetActive(value: false);
		Particle_Green.gameObject.SetActive(value: false);
		Particle_Blue.gameObject.SetActive(value: false);
		Particle_Purple.gameObject.SetActive(value: false);
		Particle_Yellow.gameObject.SetActive(value: false);
		Particle_Orange.gameObject.SetActive(value: false);
		Particle_Red.gameObject.SetActive(value: false);
		// Animation.Play looks the clip up by name on GachaBox's Animation component.
		GachaBox.GetComponent<Animation>().Play(A_Gacha_Box_Open.name);
		yield return new WaitForSeconds(2f);
		// Only equipment names match below; a material name falls through to the IsMaterial check
		// at the end.
		if (Gain_Item == "Constellar_Chujitsuna")
		{
			Gain_Items_Script component = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component.void_Gain_Equipment_Item("Armor", Gain_Item);
		}
		if (Gain_Item == "Angel_Blue_Ring")
		{
			Gain_Items_Script component2 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component2.void_Gain_Equipment_Item("Ring", Gain_Item);
		}
		if (Gain_Item == "Angel_Red_Ring")
		{
			Gain_Items_Script component3 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component3.void_Gain_Equipment_Item("Ring", Gain_Item);
		}
		if (Gain_Item == "Chujitsuna_Chisel_Piece")
		{
			Gain_Items_Script component4 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component4.void_Gain_Equipment_Item("Crystal", Gain_Item);
		}
		if (Gain_Item == "Lucky_Stone")
		{
			Gain_Items_Script component5 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component5.void_Gain_Equipment_Item("Crystal", Gain_Item);
		}
		if (Gain_Item == "Verdandi_Ring")
		{
			// The claim panel and the equipment screen know this ring as "VerdandiRing".
			Gain_Items_Script component6 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component6.void_Gain_Equipment_Item("Ring", "VerdandiRing");
		}
		if (Gain_Item == "VerdandiBlowRing")
		{
			Gain_Items_Script component7 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component7.void_Gain_Equipment_Item("Ring", Gain_Item);
		}
		if (Gain_Item == "Hydra_Protection")
		{
			Gain_Items_Script component8 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component8.void_Gain_Equipment_Item("Armor", Gain_Item);
		}
		if (Gain_Item == "VerdandiMagicRing")
		{
			Gain_Items_Script component9 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component9.void_Gain_Equipment_Item("Ring", Gain_Item);
		}
		if (Gain_Item == "HotRubyPerdant")
		{
			Gain_Items_Script component10 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component10.void_Gain_Equipment_Item("Perdant", Gain_Item);
		}
		if (Gain_Item == "YellowCrow")
		{
			Gain_Items_Script component11 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component11.void_Gain_Equipment_Item("MagicCard", Gain_Item);
		}
		if (Gain_Item == "1_GB_Abc")
		{
			Gain_Items_Script component12 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component12.void_Gain_Equipment_Item("Ram", Gain_Item);
		}
		// IsMaterial was set for this Gain_Item at the start of the coroutine, so only the sixteen
		// material names reach void_Claim_Materials.
		if (IsMaterial)
		{
			Gain_Items_Script component13 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
			component13.void_Claim_Materials(Gain_Item);
		}
	}

	/// <summary>
	/// Starts with every particle, the gacha camera, the shop canvas and the shop background
	/// hidden, so the scene opens in the normal view until Click_Shop_Button or a draw turns those
	/// parts on.
	/// </summary>
	private void Start()
	{
		Particle_White.gameObject.SetActive(value: false);
		Particle_Green.gameObject.SetActive(value: false);
		Particle_Blue.gameObject.SetActive(value: false);
		Particle_Purple.gameObject.SetActive(value: false);
		Particle_Yellow.gameObject.SetActive(value: false);
		Particle_Orange.gameObject.SetActive(value: false);
		Particle_Red.gameObject.SetActive(value: false);
		Gacha_Camera.gameObject.SetActive(value: false);
		Shop_Canvas.gameObject.SetActive(value: false);
		BG_Shop.gameObject.SetActive(value: false);
	}

	private void Update()
	{
	}
}
