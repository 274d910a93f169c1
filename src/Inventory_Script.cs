/*
 * Drives an inventory screen that has six paged item categories and a separate materials view,
 * sending UI button presses to per-category components found on assigned GameObjects. Every
 * dispatch depends on two shared values, Select_Type and Inventory_Page. An Open_Inventory_ method
 * sets the category and resets the page to 1. Up_Click and Down_Click move the page and ask the
 * category component to redraw, and each ClickN_Button turns an on-screen slot into an absolute
 * item number. With 15 slots on each of 3 pages, slot n on page p is item (p - 1) * 15 + n. Update
 * shows or hides the paging buttons every frame from the same two values.
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// MonoBehaviour whose public fields are filled in the Unity Inspector and whose public
/// parameterless methods can be bound to UI Button OnClick events. It holds no item data itself,
/// only the category key and the page number that decide which component method is called.
/// </summary>
public class Inventory_Script : MonoBehaviour
{
	/// <summary>
	/// Hidden by Open_Inventory_Materials when the inventory panel opens. No method in this class
	/// makes it visible again, Close_Inventory included.
	/// </summary>
	public Button Close_Gain_Inventory_Button;
	
	/// <summary>
	/// Current page, counted from 1. Only 1, 2 and 3 select a branch in the dispatch methods.
	/// Up_Click and Down_Click change it without bounds, so any other value makes those two methods
	/// and every ClickN_Button do nothing for the category until the page is back in range.
	/// </summary>
	public int Inventory_Page = 1;
	/// <summary>
	/// Category key, compared with == against literal strings, which in C# is an exact,
	/// case-sensitive ordinal match. The values assigned here are "Items", "Materials", "Perdant",
	/// "Ring", "Crystal", "MagicCard", "Armor" and "Ram". Only the last six have paging and slot
	/// dispatch, so "Items" and "Materials" turn every ClickN_Button into a no-op.
	/// </summary>
	public string Select_Type = "Items";
	
	/// <summary>
	/// Per-category item detail panels. Start hides all seven, and each Close_Info_ method hides
	/// its own. Nothing in this class shows them.
	/// </summary>
	public GameObject BG_Item_Info_Perdant;
	public GameObject BG_Item_Info_Ring;
	public GameObject BG_Item_Info_Crystal;
	public GameObject BG_Item_Info_MagicCard;
	public GameObject BG_Item_Info_Armor;
	public GameObject BG_Item_Info_Ram;
	public GameObject BG_Item_Info_Materials;
	
	/// <summary>
	/// Used only in Start, where it is hidden.
	/// </summary>
	public GameObject Loading_MainMenu;
	
	/// <summary>
	/// Objects that carry the per-category components. Each dispatch looks the component up again
	/// with GetComponent rather than caching it. GetComponent returns null when the component is
	/// missing, so an object without its matching script throws a NullReferenceException at the
	/// call that follows the lookup.
	/// </summary>
	public GameObject Inventory_Perdant_GO;
	public GameObject Inventory_Ring_GO;
	public GameObject Inventory_Crystal_GO;
	public GameObject Inventory_MagicCard_GO;
	public GameObject Inventory_Armor_GO;
	public GameObject Inventory_Ram_GO;
	public GameObject Inventory_Materials_GO;
	
	
	/// <summary>
	/// Parts of the main inventory panel. Open_Inventory_Materials shows six of them together, and
	/// Start and Close_Inventory hide the same six. Those three lists must be kept in step when a
	/// part is added or removed.
	/// </summary>
	public Image BG_Inventory;
	public Button Close_ButtonInventory;
	public Image BG_Button_Inventory;
	public Image BG_Item_Inventory;
	public Button Material_Button;
	public Button Sort_Button;
	/// <summary>
	/// Paging buttons. Update sets their visibility every frame while a paged category is selected.
	/// Start, Close_Inventory and the Open methods do not touch them directly.
	/// </summary>
	public Button Up_Button;
	public Button Down_Button;
	/// <summary>
	/// Puts the screen into its closed state when the scene starts: info panels, loading object and
	/// main panel parts are hidden, and the category is set to "Items", which no dispatch branch
	/// matches. Every field referenced here is dereferenced, so a field left unassigned in the
	/// Inspector throws, and the remaining lines of Start do not run.
	/// </summary>
	void Start ()
	{
		BG_Item_Info_Materials.gameObject.SetActive(false);
		BG_Item_Info_Crystal.gameObject.SetActive(false);
		BG_Item_Info_Ring.gameObject.SetActive(false);
		BG_Item_Info_Perdant.gameObject.SetActive(false);
		BG_Item_Info_MagicCard.gameObject.SetActive(false);
		BG_Item_Info_Armor.gameObject.SetActive(false);
		BG_Item_Info_Ram.gameObject.SetActive(false);
		
		Loading_MainMenu.gameObject.SetActive(false);
		
		// Replaces whatever value the Inspector serialized for Select_Type, so the starting
		// category is "Items" no matter what the scene data holds.
		Select_Type = "Items";
		
		// Same six parts that Close_Inventory hides, so the scene starts as if the inventory had
		// just been closed.
		BG_Inventory.gameObject.SetActive(false);
		Close_ButtonInventory.gameObject.SetActive(false);
		BG_Button_Inventory.gameObject.SetActive(false);
		BG_Item_Inventory.gameObject.SetActive(false);
		Material_Button.gameObject.SetActive(false);
		Sort_Button.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Each Close_Info_ method hides exactly one detail panel and leaves Select_Type and
	/// Inventory_Page unchanged. A later slot click still targets the same page of the same
	/// category.
	/// </summary>
	public void Close_Info_Ring()
	{
		BG_Item_Info_Ring.gameObject.SetActive(false);
	}
	
	public void Close_Info_Perdant()
	{
		BG_Item_Info_Perdant.gameObject.SetActive(false);
	}
	
	public void Close_Info_Crystal()
	{
		BG_Item_Info_Crystal.gameObject.SetActive(false);
	}
	
	public void Close_Info_MagicCard()
	{
		BG_Item_Info_MagicCard.gameObject.SetActive(false);
	}
	
	public void Close_Info_Armor()
	{
		BG_Item_Info_Armor.gameObject.SetActive(false);
	}
	
	public void Close_Info_Ram()
	{
		BG_Item_Info_Ram.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Only the materials detail panel is hidden here. Inventory_Materials_Script is not called, so
	/// the materials view's own active state is unchanged.
	/// </summary>
	public void Close_Info_Materials()
	{
		BG_Item_Info_Materials.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Moves back one page and redraws the current category. The decrement runs before the checks,
	/// so the page tested is the new one: from page 2 it becomes 1 and calls Read_Inventory, and
	/// from page 3 it becomes 2 and calls Read_Inventory_2. The method sets no lower bound. In this
	/// class the only guard against reaching 0 is Update hiding Up_Button on page 1 for paged
	/// categories. At 0 or below, no branch matches and nothing is redrawn.
	/// </summary>
	public void Up_Click()
	{
		// The counter changes even when Select_Type is "Items" or "Materials". No branch below
		// runs for those values, and Update does not adjust the paging buttons for them.
		Inventory_Page--;
		// Each category block uses separate if statements rather than else-if. At the time of each
		// test, Select_Type equals at most one literal and Inventory_Page at most one number, so
		// at most one Read_Inventory variant runs per click.
		if(Select_Type == "Perdant")
		{
			// Page 1 maps to Read_Inventory with no suffix, and pages 2 and 3 map to
			// Read_Inventory_2 and Read_Inventory_3. The same naming holds for all six categories,
			// so a category component must expose all three methods.
			if(Inventory_Page == 1)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Read_Inventory();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Read_Inventory_2();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Read_Inventory_3();
			}
		}
		
		
		// The ring component type is Inventory_Rings_Script while its holder field is
		// Inventory_Ring_GO. The generic argument has to name the component actually attached to
		// that object, or GetComponent returns null.
		if(Select_Type == "Ring")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Read_Inventory();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Read_Inventory_2();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Read_Inventory_3();
			}
		}
		
		// Crystal uses the same three-way page split as the blocks above, with its own holder and
		// component type.
		if(Select_Type == "Crystal")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Read_Inventory();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Read_Inventory_2();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Read_Inventory_3();
			}
		}
		
		
		// The key "MagicCard" must match the literal used in Open_Inventory_MagicCard, Update and
		// every ClickN_Button exactly. A spelling difference makes the category silently skip this
		// block.
		if(Select_Type == "MagicCard")
		{
			if(Inventory_Page == 1)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Read_Inventory();
			}
			if(Inventory_Page == 2)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Read_Inventory_2();
			}
			if(Inventory_Page == 3)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Read_Inventory_3();
			}
		}
		
		
		if(Select_Type == "Armor")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Read_Inventory();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Read_Inventory_2();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Read_Inventory_3();
			}
		}
		
		
		// The local name RInventory is reused here for the Ram component. Each declaration is
		// scoped to its own if block, so it is unrelated to the ring variable of the same name
		// above.
		if(Select_Type == "Ram")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Read_Inventory();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Read_Inventory_2();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Read_Inventory_3();
			}
		}
	}
	
	
	/// <summary>
	/// Moves forward one page and redraws the current category. The increment runs before the
	/// checks: page 1 becomes 2 and calls Read_Inventory_2, and page 2 becomes 3 and calls
	/// Read_Inventory_3. Nothing in this method caps the page at 3. Update hides Down_Button on
	/// page 3 for paged categories, and a page of 4 or more matches no branch, so the view is not
	/// redrawn while the counter keeps the out-of-range value.
	/// </summary>
	public void Down_Click()
	{
		// Adding a fourth page needs a new branch in this method, in Up_Click and in all fifteen
		// ClickN_Button methods, plus a new limit in Update, because the value 3 is repeated in
		// each of them.
		Inventory_Page++;
		// Apart from the direction of the step, the branches below are the same as in Up_Click, so
		// any change to the category list must be made in both methods.
		if(Select_Type == "Perdant")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Read_Inventory();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Read_Inventory_2();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Read_Inventory_3();
			}
		}
		
		
		if(Select_Type == "Ring")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Read_Inventory();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Read_Inventory_2();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Read_Inventory_3();
			}
		}
		
		if(Select_Type == "Crystal")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Read_Inventory();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Read_Inventory_2();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Read_Inventory_3();
			}
		}
		
		
		if(Select_Type == "MagicCard")
		{
			if(Inventory_Page == 1)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Read_Inventory();
			}
			if(Inventory_Page == 2)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Read_Inventory_2();
			}
			if(Inventory_Page == 3)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Read_Inventory_3();
			}
		}
		
		
		if(Select_Type == "Armor")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Read_Inventory();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Read_Inventory_2();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Read_Inventory_3();
			}
		}
		
		
		if(Select_Type == "Ram")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Read_Inventory();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Read_Inventory_2();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Read_Inventory_3();
			}
		}
	}
	
	
	
	/// <summary>
	/// Opens the main inventory panel on the materials view. The category is set first. The
	/// materials component is then told to load its first page and become active, the page counter
	/// is reset, and the panel parts are shown. "Materials" is not in Update's list, so the paging
	/// buttons keep whatever visibility they last had, and Up_Click and Down_Click only change the
	/// counter while this view is selected.
	/// </summary>
	public void Open_Inventory_Materials()
	{
		Select_Type = "Materials";
		
		// Both GetComponent calls return the component on the same object. Materials_Page_1 runs
		// before Materials_Active_True.
		Inventory_Materials_Script MInventory = Inventory_Materials_GO.GetComponent<Inventory_Materials_Script>();
		MInventory.Materials_Page_1();
		Inventory_Materials_Script MInventory2 = Inventory_Materials_GO.GetComponent<Inventory_Materials_Script>();
		MInventory2.Materials_Active_True();
		
		// The reset means a later Up_Click or Down_Click starts from 1 rather than from a page
		// left over from an earlier category.
		Inventory_Page = 1;
		
		// These six SetActive(true) calls are the only place in this class that makes the main
		// panel visible. The category Open methods below do not show it.
		BG_Inventory.gameObject.SetActive(true);
		Close_ButtonInventory.gameObject.SetActive(true);
		BG_Button_Inventory.gameObject.SetActive(true);
		BG_Item_Inventory.gameObject.SetActive(true);
		Material_Button.gameObject.SetActive(true);
		Sort_Button.gameObject.SetActive(true);
		// The gain-inventory close button is hidden while this panel is open, and Close_Inventory
		// does not show it again.
		Close_Gain_Inventory_Button.gameObject.SetActive(false);
	}
	
	
	/// <summary>
	/// Switches to the "Perdant" category. The materials view is deactivated first, then the
	/// category and page 1 are set, and the component draws its first page. The main panel parts
	/// are not shown here, so on its own this method redraws content without making the panel
	/// visible.
	/// </summary>
	public void Open_Inventory_Perdant()
	{
		Inventory_Materials_Script MInventory = Inventory_Materials_GO.GetComponent<Inventory_Materials_Script>();
		MInventory.Materials_Active_False();
		
		// Select_Type is set before Read_Inventory runs, so any slot click handled after this
		// method returns is sent to the Perdant component.
		Select_Type = "Perdant";
		
		// Without this reset the counter could still hold 3 from another category while page 1 is
		// drawn. Update and the ClickN_Button methods would then act as if page 3 were showing,
		// and slot 1 would open item 31.
		Inventory_Page = 1;
		
		Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
		PInventory.Read_Inventory();
	}
	
	
	/// <summary>
	/// Same four steps as Open_Inventory_Perdant, using the ring holder and Inventory_Rings_Script.
	/// </summary>
	public void Open_Inventory_Ring()
	{
		Inventory_Materials_Script MInventory = Inventory_Materials_GO.GetComponent<Inventory_Materials_Script>();
		MInventory.Materials_Active_False();
		
		Select_Type = "Ring";
		
		Inventory_Page = 1;
		
		Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
		RInventory.Read_Inventory();
	}
	
	/// <summary>
	/// Same sequence for magic cards. Deactivating the materials view first keeps it from staying
	/// active under the newly drawn category.
	/// </summary>
	public void Open_Inventory_MagicCard()
	{
		Inventory_Materials_Script MInventory = Inventory_Materials_GO.GetComponent<Inventory_Materials_Script>();
		MInventory.Materials_Active_False();
		
		Select_Type = "MagicCard";
		
		Inventory_Page = 1;
		
		Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
		McInventory.Read_Inventory();
	}
	
	/// <summary>
	/// Same sequence for crystals, with the key "Crystal" that the dispatch methods test.
	/// </summary>
	public void Open_Inventory_Crystal()
	{
		Inventory_Materials_Script MInventory = Inventory_Materials_GO.GetComponent<Inventory_Materials_Script>();
		MInventory.Materials_Active_False();
		
		Select_Type = "Crystal";
		
		Inventory_Page = 1;
		
		Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
		CInventory.Read_Inventory();
	}
	
	/// <summary>
	/// Same sequence for armor. After it runs, the page is 1, so on the next frame Update hides
	/// Up_Button and shows Down_Button.
	/// </summary>
	public void Open_Inventory_Armor()
	{
		Inventory_Materials_Script MInventory = Inventory_Materials_GO.GetComponent<Inventory_Materials_Script>();
		MInventory.Materials_Active_False();
		
		Select_Type = "Armor";
		
		Inventory_Page = 1;
		
		Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
		AInventory.Read_Inventory();
	}
	
	/// <summary>
	/// Same sequence for the "Ram" category, using Inventory_Ram_GO and Inventory_Ram_Script.
	/// </summary>
	public void Open_Inventory_Ram()
	{
		Inventory_Materials_Script MInventory = Inventory_Materials_GO.GetComponent<Inventory_Materials_Script>();
		MInventory.Materials_Active_False();
		
		Select_Type = "Ram";
		
		Inventory_Page = 1;
		
		Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
		RInventory.Read_Inventory();
	}
	
	
	/// <summary>
	/// Hides the six panel parts that Open_Inventory_Materials shows. Select_Type and
	/// Inventory_Page keep their values, and the paging buttons are not hidden here, so Update
	/// keeps setting Up_Button and Down_Button from the last paged category while the panel is
	/// closed.
	/// </summary>
	public void Close_Inventory()
	{
		BG_Inventory.gameObject.SetActive(false);
		Close_ButtonInventory.gameObject.SetActive(false);
		BG_Button_Inventory.gameObject.SetActive(false);
		BG_Item_Inventory.gameObject.SetActive(false);
		Material_Button.gameObject.SetActive(false);
		Sort_Button.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Handles slot 1. The item number passed on is the slot plus 15 for each page before the
	/// current one: page 1 calls item 1, page 2 calls item 16, and page 3 calls item 31. Nothing
	/// happens when Select_Type is "Items" or "Materials", or when the page is outside 1 to 3.
	/// </summary>
	public void Click1_Button()
	{
		if(Select_Type == "Perdant")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_1_Item();
			}
			// Page 2 example: (2 - 1) * 15 + 1 = 16, so the method called is Click_Button_16_Item.
			if(Inventory_Page == 2)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_16_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_31_Item();
			}
		}
		// The ring block mirrors the Perdant block, with the same 1, 16, 31 mapping on
		// Inventory_Rings_Script.
		if(Select_Type == "Ring")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_1_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_16_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_31_Item();
			}
		}
		if(Select_Type == "Crystal")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_1_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_16_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_31_Item();
			}
		}
		if(Select_Type == "MagicCard")
		{
			if(Inventory_Page == 1)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_1_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_16_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_31_Item();
			}
		}
		if(Select_Type == "Armor")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_1_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_16_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_31_Item();
			}
		}
		if(Select_Type == "Ram")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_1_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_16_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_31_Item();
			}
		}
	}
	
	/// <summary>
	/// Handles slot 2 with the same offset rule: pages 1, 2 and 3 give items 2, 17 and 32. Each
	/// category component is expected to expose all three methods, because the page alone decides
	/// which one is called.
	/// </summary>
	public void Click2_Button()
	{
		if(Select_Type == "Perdant")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_2_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_17_Item();
			}
			// Page 3 example: (3 - 1) * 15 + 2 = 32.
			if(Inventory_Page == 3)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_32_Item();
			}
		}
		if(Select_Type == "Ring")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_2_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_17_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_32_Item();
			}
		}
		if(Select_Type == "Crystal")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_2_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_17_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_32_Item();
			}
		}
		if(Select_Type == "MagicCard")
		{
			if(Inventory_Page == 1)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_2_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_17_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_32_Item();
			}
		}
		if(Select_Type == "Armor")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_2_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_17_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_32_Item();
			}
		}
		if(Select_Type == "Ram")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_2_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_17_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_32_Item();
			}
		}
	}
	
	/// <summary>
	/// Handles slot 3. Items are 3, 18 and 33 for pages 1 to 3. For example, page 2 gives 15 + 3 =
	/// 18.
	/// </summary>
	public void Click3_Button()
	{
		if(Select_Type == "Perdant")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_3_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_18_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_33_Item();
			}
		}
		if(Select_Type == "Ring")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_3_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_18_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_33_Item();
			}
		}
		if(Select_Type == "Crystal")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_3_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_18_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_33_Item();
			}
		}
		if(Select_Type == "MagicCard")
		{
			if(Inventory_Page == 1)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_3_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_18_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_33_Item();
			}
		}
		if(Select_Type == "Armor")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_3_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_18_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_33_Item();
			}
		}
		if(Select_Type == "Ram")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_3_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_18_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_33_Item();
			}
		}
	}
	
	/// <summary>
	/// Handles slot 4, mapping pages 1, 2 and 3 to items 4, 19 and 34. The category is checked
	/// first and the page second, so an unmatched category skips all three page tests.
	/// </summary>
	public void Click4_Button()
	{
		if(Select_Type == "Perdant")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_4_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_19_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_34_Item();
			}
		}
		if(Select_Type == "Ring")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_4_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_19_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_34_Item();
			}
		}
		if(Select_Type == "Crystal")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_4_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_19_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_34_Item();
			}
		}
		if(Select_Type == "MagicCard")
		{
			if(Inventory_Page == 1)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_4_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_19_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_34_Item();
			}
		}
		if(Select_Type == "Armor")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_4_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_19_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_34_Item();
			}
		}
		if(Select_Type == "Ram")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_4_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_19_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_34_Item();
			}
		}
	}
	
	/// <summary>
	/// Handles slot 5, mapping to items 5, 20 and 35. The offset is fixed at 15 per page, so
	/// changing the number of slots on a page means renumbering every call in all fifteen handlers.
	/// </summary>
	public void Click5_Button()
	{
		if(Select_Type == "Perdant")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_5_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_20_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_35_Item();
			}
		}
		if(Select_Type == "Ring")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_5_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_20_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_35_Item();
			}
		}
		if(Select_Type == "Crystal")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_5_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_20_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_35_Item();
			}
		}
		if(Select_Type == "MagicCard")
		{
			if(Inventory_Page == 1)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_5_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_20_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_35_Item();
			}
		}
		if(Select_Type == "Armor")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_5_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_20_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_35_Item();
			}
		}
		if(Select_Type == "Ram")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_5_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_20_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_35_Item();
			}
		}
	}
	
	/// <summary>
	/// Handles slot 6: items 6, 21 and 36. For example, page 3 gives 30 + 6 = 36.
	/// </summary>
	public void Click6_Button()
	{
		if(Select_Type == "Perdant")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_6_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_21_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_36_Item();
			}
		}
		if(Select_Type == "Ring")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_6_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_21_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_36_Item();
			}
		}
		if(Select_Type == "Crystal")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_6_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_21_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_36_Item();
			}
		}
		if(Select_Type == "MagicCard")
		{
			if(Inventory_Page == 1)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_6_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_21_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_36_Item();
			}
		}
		if(Select_Type == "Armor")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_6_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_21_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_36_Item();
			}
		}
		if(Select_Type == "Ram")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_6_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_21_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_36_Item();
			}
		}
	}
	
	/// <summary>
	/// Handles slot 7: items 7, 22 and 37. Each branch looks up the component again, so replacing
	/// the component on its holder at runtime is picked up by the next click.
	/// </summary>
	public void Click7_Button()
	{
		if(Select_Type == "Perdant")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_7_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_22_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_37_Item();
			}
		}
		if(Select_Type == "Ring")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_7_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_22_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_37_Item();
			}
		}
		if(Select_Type == "Crystal")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_7_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_22_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_37_Item();
			}
		}
		if(Select_Type == "MagicCard")
		{
			if(Inventory_Page == 1)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_7_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_22_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_37_Item();
			}
		}
		if(Select_Type == "Armor")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_7_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_22_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_37_Item();
			}
		}
		if(Select_Type == "Ram")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_7_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_22_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_37_Item();
			}
		}
	}
	
	/// <summary>
	/// Handles slot 8: items 8, 23 and 38. For example, page 2 gives 15 + 8 = 23.
	/// </summary>
	public void Click8_Button()
	{
		if(Select_Type == "Perdant")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_8_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_23_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_38_Item();
			}
		}
		if(Select_Type == "Ring")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_8_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_23_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_38_Item();
			}
		}
		if(Select_Type == "Crystal")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_8_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_23_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_38_Item();
			}
		}
		if(Select_Type == "MagicCard")
		{
			if(Inventory_Page == 1)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_8_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_23_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_38_Item();
			}
		}
		if(Select_Type == "Armor")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_8_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_23_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_38_Item();
			}
		}
		if(Select_Type == "Ram")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_8_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_23_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_38_Item();
			}
		}
	}
	
	/// <summary>
	/// Handles slot 9: items 9, 24 and 39. The page number is read at click time, so a click after
	/// Up_Click or Down_Click uses the new page even if the component's redraw did not match it.
	/// </summary>
	public void Click9_Button()
	{
		if(Select_Type == "Perdant")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_9_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_24_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_39_Item();
			}
		}
		if(Select_Type == "Ring")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_9_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_24_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_39_Item();
			}
		}
		if(Select_Type == "Crystal")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_9_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_24_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_39_Item();
			}
		}
		if(Select_Type == "MagicCard")
		{
			if(Inventory_Page == 1)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_9_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_24_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_39_Item();
			}
		}
		if(Select_Type == "Armor")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_9_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_24_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_39_Item();
			}
		}
		if(Select_Type == "Ram")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_9_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_24_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_39_Item();
			}
		}
	}
	
	/// <summary>
	/// Handles slot 10: items 10, 25 and 40. Page 3 gives 30 + 10 = 40.
	/// </summary>
	public void Click10_Button()
	{
		if(Select_Type == "Perdant")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_10_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_25_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_40_Item();
			}
		}
		if(Select_Type == "Ring")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_10_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_25_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_40_Item();
			}
		}
		if(Select_Type == "Crystal")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_10_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_25_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_40_Item();
			}
		}
		if(Select_Type == "MagicCard")
		{
			if(Inventory_Page == 1)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_10_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_25_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_40_Item();
			}
		}
		if(Select_Type == "Armor")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_10_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_25_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_40_Item();
			}
		}
		if(Select_Type == "Ram")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_10_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_25_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_40_Item();
			}
		}
	}
	
	/// <summary>
	/// Handles slot 11: items 11, 26 and 41. The method names carry the absolute item number, not
	/// the on-screen slot, so slot 11 on page 2 reaches Click_Button_26_Item.
	/// </summary>
	public void Click11_Button()
	{
		if(Select_Type == "Perdant")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_11_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_26_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_41_Item();
			}
		}
		if(Select_Type == "Ring")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_11_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_26_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_41_Item();
			}
		}
		if(Select_Type == "Crystal")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_11_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_26_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_41_Item();
			}
		}
		if(Select_Type == "MagicCard")
		{
			if(Inventory_Page == 1)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_11_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_26_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_41_Item();
			}
		}
		if(Select_Type == "Armor")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_11_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_26_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_41_Item();
			}
		}
		if(Select_Type == "Ram")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_11_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_26_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_41_Item();
			}
		}
	}
	
	/// <summary>
	/// Handles slot 12: items 12, 27 and 42. Page 2 gives 15 + 12 = 27.
	/// </summary>
	public void Click12_Button()
	{
		if(Select_Type == "Perdant")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_12_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_27_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_42_Item();
			}
		}
		if(Select_Type == "Ring")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_12_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_27_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_42_Item();
			}
		}
		if(Select_Type == "Crystal")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_12_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_27_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_42_Item();
			}
		}
		if(Select_Type == "MagicCard")
		{
			if(Inventory_Page == 1)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_12_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_27_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_42_Item();
			}
		}
		if(Select_Type == "Armor")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_12_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_27_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_42_Item();
			}
		}
		if(Select_Type == "Ram")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_12_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_27_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_42_Item();
			}
		}
	}
	
	/// <summary>
	/// Handles slot 13: items 13, 28 and 43. A page outside 1 to 3 matches none of the three tests,
	/// and the click is dropped without any message.
	/// </summary>
	public void Click13_Button()
	{
		if(Select_Type == "Perdant")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_13_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_28_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_43_Item();
			}
		}
		if(Select_Type == "Ring")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_13_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_28_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_43_Item();
			}
		}
		if(Select_Type == "Crystal")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_13_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_28_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_43_Item();
			}
		}
		if(Select_Type == "MagicCard")
		{
			if(Inventory_Page == 1)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_13_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_28_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_43_Item();
			}
		}
		if(Select_Type == "Armor")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_13_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_28_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_43_Item();
			}
		}
		if(Select_Type == "Ram")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_13_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_28_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_43_Item();
			}
		}
	}
	
	/// <summary>
	/// Handles slot 14: items 14, 29 and 44. Page 3 gives 30 + 14 = 44.
	/// </summary>
	public void Click14_Button()
	{
		if(Select_Type == "Perdant")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_14_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_29_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_44_Item();
			}
		}
		if(Select_Type == "Ring")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_14_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_29_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_44_Item();
			}
		}
		if(Select_Type == "Crystal")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_14_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_29_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_44_Item();
			}
		}
		if(Select_Type == "MagicCard")
		{
			if(Inventory_Page == 1)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_14_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_29_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_44_Item();
			}
		}
		if(Select_Type == "Armor")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_14_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_29_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_44_Item();
			}
		}
		if(Select_Type == "Ram")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_14_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_29_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_44_Item();
			}
		}
	}
	
	/// <summary>
	/// Handles slot 15, the last slot on a page. It maps to items 15, 30 and 45, and 45 is the
	/// highest item number any handler passes, so each category component needs methods for items 1
	/// through 45.
	/// </summary>
	public void Click15_Button()
	{
		if(Select_Type == "Perdant")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_15_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_30_Item();
			}
			// Page 3 example: (3 - 1) * 15 + 15 = 45, the final item of the last page.
			if(Inventory_Page == 3)
			{
			Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
			PInventory.Click_Button_45_Item();
			}
		}
		if(Select_Type == "Ring")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_15_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_30_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			RInventory.Click_Button_45_Item();
			}
		}
		if(Select_Type == "Crystal")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_15_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_30_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
			CInventory.Click_Button_45_Item();
			}
		}
		if(Select_Type == "MagicCard")
		{
			if(Inventory_Page == 1)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_15_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_30_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			McInventory.Click_Button_45_Item();
			}
		}
		if(Select_Type == "Armor")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_15_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_30_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
			AInventory.Click_Button_45_Item();
			}
		}
		if(Select_Type == "Ram")
		{
			if(Inventory_Page == 1)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_15_Item();
			}
			if(Inventory_Page == 2)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_30_Item();
			}
			if(Inventory_Page == 3)
			{
			Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
			RInventory.Click_Button_45_Item();
			}
		}
	}
	
	/// <summary>
	/// Runs every frame and sets paging-button visibility from the current page, but only for the
	/// six paged categories. Up_Button is hidden on page 1 and shown otherwise, and Down_Button is
	/// hidden on page 3 and shown otherwise. For example, page 2 shows both buttons and page 3
	/// shows only Up_Button. Each pair of tests is complementary, so each button is set once per
	/// frame, even when its state has not changed.
	/// </summary>
	void Update () {
	// For "Items" and "Materials" this block is skipped entirely, and the buttons keep the state
	// from the last frame in which a paged category was selected. A new paged category string has
	// to be added here as well as in the dispatch methods.
	if(Select_Type=="Perdant" || Select_Type=="Ring" || Select_Type=="Crystal" || Select_Type=="MagicCard" || Select_Type=="Armor" || Select_Type=="Ram")
	{
	
		if(Inventory_Page == 1)
		{
			Up_Button.gameObject.SetActive(false);
		}
		if(Inventory_Page != 1)
		{
			Up_Button.gameObject.SetActive(true);
		}
	
		// Only a page of exactly 3 hides Down_Button. The value is tested for equality, not used
		// as an upper limit.
		if(Inventory_Page == 3)
		{
			Down_Button.gameObject.SetActive(false);
		}
		if(Inventory_Page != 3)
		{
			Down_Button.gameObject.SetActive(true);
		}
		
	}
	}
}
