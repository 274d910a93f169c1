/*
 * Drives a two-page materials inventory grid of fifteen slot buttons. The Up and Down handlers
 * change Inventory_Page and call Materials_Page_1 to redraw every slot's sprite, and Update shows
 * or hides those two paging buttons each frame. A slot click records a material name in
 * Item_Select and calls Open_Material_Select on that material's component on All_Materials_Info.
 * Paging, slot clicks and the per-frame button toggling all do nothing unless Materials_Active has
 * been set true through Materials_Active_True.
 */
using UnityEngine;
using UnityEngine.UI;


public class Inventory_Materials_Script : MonoBehaviour
{
	/// <summary>
	/// Only Start touches this object here, deactivating it once.
	/// </summary>
	public GameObject Loading_Materials;
	/// <summary>
	/// Gate for every click handler and for Update's button toggling. It is changed only through
	/// the two public setters below.
	/// </summary>
	public bool Materials_Active;

	/// <summary>
	/// Holder of one component per material. Each slot click fetches one of them with GetComponent,
	/// which returns null if that component is absent, so the following Open_Material_Select call
	/// would then throw.
	/// </summary>
	public GameObject All_Materials_Info;

	public Button Button_Up;
	public Button Button_Down;

	/// <summary>
	/// Page number counted from 1. Materials_Page_1 and the slot handlers recognise only 1 and 2,
	/// which matches the default Max_Inventory_Page of 2.
	/// </summary>
	public int Inventory_Page = 1;
	public int Max_Inventory_Page = 2;

	/// <summary>
	/// Fixed grid positions whose sprite and meaning depend on Inventory_Page, for example slot 1
	/// is MagicIron on page 1 and Hexagon_Iron on page 2.
	/// </summary>
	public Button Button_Inventory_1;
	public Button Button_Inventory_2;
	public Button Button_Inventory_3;
	public Button Button_Inventory_4;
	public Button Button_Inventory_5;
	public Button Button_Inventory_6;
	public Button Button_Inventory_7;
	public Button Button_Inventory_8;
	public Button Button_Inventory_9;
	public Button Button_Inventory_10;
	public Button Button_Inventory_11;
	public Button Button_Inventory_12;
	public Button Button_Inventory_13;
	public Button Button_Inventory_14;
	public Button Button_Inventory_15;

	/// <summary>
	/// Fills slots 7 to 15 on page 2, whose click handlers ignore page 2.
	/// </summary>
	public Sprite None_Item;
	public Sprite MagicIron;
	public Sprite SpiderFang;
	public Sprite Bronze;
	public Sprite BronzeBall;
	public Sprite Silver;
	public Sprite Gold;
	public Sprite LovePinkFlower;
	public Sprite DarkenLoveFlower;
	public Sprite ShintaraLoveFlower;
	public Sprite WhiteRabbit_HairBand;
	public Sprite Chujitsuna_Gloves;
	public Sprite Chujitsuna_Cloth;
	public Sprite Chocolate_Coin;
	public Sprite Weird_Weed;
	public Sprite White_Piece;

	/// <summary>
	/// Sprites shown in slots 1 to 6 of page 2.
	/// </summary>
	public Sprite Hexagon_Iron_Sprite;
	public Sprite Mars_Iron;
	public Sprite Super_Iron;
	public Sprite MoonStar_Iron;
	public Sprite Plasma_Iron;
	public Sprite Chujitsuna_Ribbon;

	/// <summary>
	/// Name of the most recently clicked material, overwritten on each accepted click and left
	/// empty until the first one.
	/// </summary>
	public string Item_Select = "";

	public void Materials_Active_True()
	{
		Materials_Active = true;
	}

	public void Materials_Active_False()
	{
		Materials_Active = false;
	}

	/// <summary>
	/// Steps back one page and redraws at once. The page is not bounds-checked here, so this relies
	/// on Update hiding Button_Up on page 1.
	/// </summary>
	public void Material_Up_Click()
	{
		if (Materials_Active == true)
		{
			Inventory_Page -= 1;
			Materials_Page_1();
		}
	}

	/// <summary>
	/// Steps forward one page and redraws. Update hides Button_Down when Inventory_Page equals
	/// Max_Inventory_Page, which is what keeps it from passing 2.
	/// </summary>
	public void Material_Down_Click()
	{
		if (Materials_Active == true)
		{
			Inventory_Page += 1;
			Materials_Page_1();
		}
	}

	/// <summary>
	/// Draws whichever page Inventory_Page holds, not only page 1. Each branch assigns all fifteen
	/// slots, so switching pages leaves no sprite from the other page behind. Any value other than
	/// 1 or 2 leaves the current sprites untouched.
	/// </summary>
	public void Materials_Page_1()
	{
		if (Inventory_Page == 1)
		{
			Button_Inventory_1.image.sprite = MagicIron;
			Button_Inventory_2.image.sprite = SpiderFang;
			Button_Inventory_3.image.sprite = Bronze;
			Button_Inventory_4.image.sprite = BronzeBall;
			Button_Inventory_5.image.sprite = Silver;
			Button_Inventory_6.image.sprite = Gold;
			Button_Inventory_7.image.sprite = LovePinkFlower;
			Button_Inventory_8.image.sprite = DarkenLoveFlower;
			Button_Inventory_9.image.sprite = ShintaraLoveFlower;
			Button_Inventory_10.image.sprite = WhiteRabbit_HairBand;
			Button_Inventory_11.image.sprite = Chujitsuna_Gloves;
			Button_Inventory_12.image.sprite = Chujitsuna_Cloth;
			Button_Inventory_13.image.sprite = Chocolate_Coin;
			Button_Inventory_14.image.sprite = Weird_Weed;
			Button_Inventory_15.image.sprite = White_Piece;
		}

		if (Inventory_Page == 2)
		{
			Button_Inventory_1.image.sprite = Hexagon_Iron_Sprite;
			Button_Inventory_2.image.sprite = Mars_Iron;
			Button_Inventory_3.image.sprite = Super_Iron;
			Button_Inventory_4.image.sprite = MoonStar_Iron;
			Button_Inventory_5.image.sprite = Plasma_Iron;
			Button_Inventory_6.image.sprite = Chujitsuna_Ribbon;
			Button_Inventory_7.image.sprite = None_Item;
			Button_Inventory_8.image.sprite = None_Item;
			Button_Inventory_9.image.sprite = None_Item;
			Button_Inventory_10.image.sprite = None_Item;
			Button_Inventory_11.image.sprite = None_Item;
			Button_Inventory_12.image.sprite = None_Item;
			Button_Inventory_13.image.sprite = None_Item;
			Button_Inventory_14.image.sprite = None_Item;
			Button_Inventory_15.image.sprite = None_Item;
		}

	}

	/// <summary>
	/// Slots 1 to 6 map to a different material on each page. The handler sets Item_Select before
	/// opening that material's component, and does nothing on pages other than 1 or 2.
	/// </summary>
	public void Click_Button_1()
	{
		if (Materials_Active == true)
		{
			if (Inventory_Page == 1)
			{
				Item_Select = "MagicIron";
				MagicIron_Script Do = All_Materials_Info.GetComponent<MagicIron_Script>();
				Do.Open_Material_Select();
			}

			// Separate ifs rather than else-if are harmless here because the page cannot change
			// between the two checks.
			if (Inventory_Page == 2) 
			{
				Item_Select = "Hexagon_Iron";
				Hexagon_Iron Do = All_Materials_Info.GetComponent<Hexagon_Iron> ();
				Do.Open_Material_Select ();
			}
		}
	}

	public void Click_Button_2()
	{
		if (Materials_Active == true)
		{
			if (Inventory_Page == 1)
			{
				Item_Select = "SpiderFang";
				SpiderFang_Script Do = All_Materials_Info.GetComponent<SpiderFang_Script>();
				Do.Open_Material_Select();
			}

			if (Inventory_Page == 2) 
			{
				Item_Select = "Mars_Iron";
				Mars_Iron_Script Do = All_Materials_Info.GetComponent<Mars_Iron_Script> ();
				Do.Open_Material_Select ();
			}
		}
	}

	public void Click_Button_3()
	{
		if (Materials_Active == true)
		{
			if (Inventory_Page == 1)
			{
				Item_Select = "Bronze";
				Bronze_Script Do = All_Materials_Info.GetComponent<Bronze_Script>();
				Do.Open_Material_Select();
			}

			if (Inventory_Page == 2) 
			{
				Item_Select = "Super_Iron";
				Super_Iron_Script Do = All_Materials_Info.GetComponent<Super_Iron_Script> ();
				Do.Open_Material_Select ();
			}
		}
	}

	public void Click_Button_4()
	{
		if (Materials_Active == true)
		{
			if (Inventory_Page == 1)
			{
				Item_Select = "BronzeBall";
				BronzeBall_Script Do = All_Materials_Info.GetComponent<BronzeBall_Script>();
				Do.Open_Material_Select();
			}

			if (Inventory_Page == 2) 
			{
				Item_Select = "MoonStar_Iron";
				MoonStar_Iron_Script Do = All_Materials_Info.GetComponent<MoonStar_Iron_Script> ();
				Do.Open_Material_Select ();
			}
		}
	}

	public void Click_Button_5()
	{
		if (Materials_Active == true)
		{
			if (Inventory_Page == 1)
			{
				Item_Select = "Silver";
				Silver_Script Do = All_Materials_Info.GetComponent<Silver_Script>();
				Do.Open_Material_Select();
			}

			if (Inventory_Page == 2) 
			{
				Item_Select = "Plasma_Iron";
				Plasma_Iron_Script Do = All_Materials_Info.GetComponent<Plasma_Iron_Script> ();
				Do.Open_Material_Select ();
			}
		}
	}

	public void Click_Button_6()
	{
		if (Materials_Active == true)
		{
			if (Inventory_Page == 1)
			{
				Item_Select = "Gold";
				Gold_Script Do = All_Materials_Info.GetComponent<Gold_Script>();
				Do.Open_Material_Select();
			}

			if (Inventory_Page == 2) 
			{
				Item_Select = "Chujitsuna_Ribbon";
				Chujitsuna_Ribbon_Script Do = All_Materials_Info.GetComponent<Chujitsuna_Ribbon_Script>();
				Do.Open_Material_Select();
			}
		}
	}

	/// <summary>
	/// Slots 7 to 15 hold a material only on page 1, so on page 2 these clicks are ignored and
	/// Item_Select keeps its previous value.
	/// </summary>
	public void Click_Button_7()
	{
		if (Materials_Active == true && Inventory_Page == 1)
		{
			Item_Select = "LovePinkFlower";
			LovePinkFlower_Script Do = All_Materials_Info.GetComponent<LovePinkFlower_Script>();
			Do.Open_Material_Select();
		}
	}

	public void Click_Button_8()
	{
		if (Materials_Active == true && Inventory_Page == 1)
		{
			Item_Select = "DarkenLoveFlower";
			DarkenLoveFlower_Script Do = All_Materials_Info.GetComponent<DarkenLoveFlower_Script>();
			Do.Open_Material_Select();
		}
	}

	public void Click_Button_9()
	{
		if (Materials_Active == true && Inventory_Page == 1)
		{
			Item_Select = "ShintaraLoveFlower";
			ShintaraLoveFlower_Script Do = All_Materials_Info.GetComponent<ShintaraLoveFlower_Script>();
			Do.Open_Material_Select();
		}
	}

	public void Click_Button_10()
	{
		if (Materials_Active == true && Inventory_Page == 1)
		{
			Item_Select = "WhiteRabbit_HairBand";
			WhiteRabbit_HairBand_Script Do = All_Materials_Info.GetComponent<WhiteRabbit_HairBand_Script>();
			Do.Open_Material_Select();
		}
	}

	public void Click_Button_11()
	{
		if (Materials_Active == true && Inventory_Page == 1)
		{
			Item_Select = "Chujitsuna_Gloves";
			Chujitsuna_Gloves_Script Do = All_Materials_Info.GetComponent<Chujitsuna_Gloves_Script>();
			Do.Open_Material_Select();
		}
	}

	public void Click_Button_12()
	{
		if (Materials_Active == true && Inventory_Page == 1)
		{
			Item_Select = "Chujitsuna_Cloth";
			Chujitsuna_Cloth_Script Do = All_Materials_Info.GetComponent<Chujitsuna_Cloth_Script>();
			Do.Open_Material_Select();
		}
	}

	public void Click_Button_13()
	{
		if (Materials_Active == true && Inventory_Page == 1)
		{
			Item_Select = "Chocolate_Coin";
			Chocolate_Coin_Script Do = All_Materials_Info.GetComponent<Chocolate_Coin_Script>();
			Do.Open_Material_Select();
		}
	}

	public void Click_Button_14()
	{
		if (Materials_Active == true && Inventory_Page == 1)
		{
			Item_Select = "Weird_Weed";
			Weird_Weed_Script Do = All_Materials_Info.GetComponent<Weird_Weed_Script>();
			Do.Open_Material_Select();
		}
	}

	public void Click_Button_15()
	{
		if (Materials_Active == true && Inventory_Page == 1)
		{
			Item_Select = "White_Piece";
			White_Piece_Script Do = All_Materials_Info.GetComponent<White_Piece_Script>();
			Do.Open_Material_Select();
		}
	}

	// Use this for initialization
	void Start()
	{
		// Hidden at startup, independent of Materials_Active.
		Loading_Materials.gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update()
	{
		// Re-evaluated every frame while active. When Materials_Active is false, both paging
		// buttons keep whatever visibility they last had.
		if (Materials_Active == true)
		{
			// Up is hidden on the first page. For example, page 1 of 2 gives Up hidden and Down
			// shown.
			if (Inventory_Page == 1)
			{
				Button_Up.gameObject.SetActive(false);
			}
			
			if (Inventory_Page != 1)
			{
				Button_Up.gameObject.SetActive(true);
			}
			
			// Down is hidden only on exactly the last page. Page 2 of 2 gives Up shown and Down
			// hidden, and with Max_Inventory_Page set to 1 both would be hidden on page 1.
			if (Inventory_Page != Max_Inventory_Page)
			{
				Button_Down.gameObject.SetActive(true);
			}
			
			if (Inventory_Page == Max_Inventory_Page)
			{
				Button_Down.gameObject.SetActive(false);
			}
		}
	}
}
