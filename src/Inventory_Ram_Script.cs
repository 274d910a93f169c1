/*
 * Reads one inventory slot from a web endpoint when its button is tapped, then either shows that
 * item or records it as one pick of a two-slot swap. Each Click_Button_N_Item starts a matching
 * numerator_Read_N_Item coroutine. The coroutine shows Loading_MainMenu, posts the text of txtUser
 * and txtPassword to that slot's Read_Player_Inventory_Slot_N address, and waits for the reply. On
 * success the reply text goes into the shared Item field and the slot number into Selected_Item.
 * With Sort_Mode off, Info_Item is called; with it on, Sort_Number decides whether the reply
 * becomes the first or second pick, and a second pick leads to numerator_Doing_Sort_For_Sort_1
 * after a delay. Every coroutine writes the same fields, so whichever finishes last decides what
 * they hold.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class Inventory_Ram_Script : MonoBehaviour 
{
	//Button
	public Button Place_Button;
	public bool Gain_Mode;
	public GameObject TeamStatus_GO;

	//Equipment
	public bool Change_Equipment_Active;
	public Button Equip_Button;
	public Button Delete_Button;
	public string CharacterSelect = string.Empty;
	public string Item_Equip_Slot = string.Empty;

	//PHP LOGIN
	public GameObject Loading_MainMenu;
	public GameObject All_Ram_Info;
	/// <summary>
	/// Its text is read once, when a slot coroutine builds its form, and posted as unity_user.
	/// Edits made while a request is in flight do not change that request.
	/// </summary>
	public InputField txtUser;
	/// <summary>
	/// Posted as unity_pass next to unity_user in every slot read below, read at the same moment as
	/// the user name.
	/// </summary>
	public InputField txtPassword;

	/// <summary>
	/// Holds the most recently started slot request. Each coroutine overwrites it before yielding
	/// but then reads its own local request, so this field may point at a different tap than the
	/// reply being handled.
	/// </summary>
	private WWW php_login;
	/// <summary>
	/// Replaced by a new form at the start of every slot read, so fields added for an earlier tap
	/// are never carried into the next request.
	/// </summary>
	private WWWForm php_form;

	//Inventory Button
	public Button Inventory_Button_1;
	public Button Inventory_Button_2;
	public Button Inventory_Button_3;
	public Button Inventory_Button_4;
	public Button Inventory_Button_5;
	public Button Inventory_Button_6;
	public Button Inventory_Button_7;
	public Button Inventory_Button_8;
	public Button Inventory_Button_9;
	public Button Inventory_Button_10;
	public Button Inventory_Button_11;
	public Button Inventory_Button_12;
	public Button Inventory_Button_13;
	public Button Inventory_Button_14;
	public Button Inventory_Button_15;

	// A RAM has no level, so only the name is kept.
	public string Item;

	//Target
	public Sprite TargetSprite;
	public Sprite None_Item;
	public Sprite One_GB_Abc_Sprite;

	//Select Inventory
	public int Selected_Item;

	//Read Inventory
	public string Read_Player_Inventory_Slot_1;
	/// <summary>
	/// Each Read_Player_Inventory_Slot_N string is used as the URL that numerator_Read_N_Item posts
	/// to. The coroutine for slot N only ever reads from the slot N address.
	/// </summary>
	public string Read_Player_Inventory_Slot_2;
	public string Read_Player_Inventory_Slot_3;
	public string Read_Player_Inventory_Slot_4;
	public string Read_Player_Inventory_Slot_5;
	public string Read_Player_Inventory_Slot_6;
	public string Read_Player_Inventory_Slot_7;
	public string Read_Player_Inventory_Slot_8;
	public string Read_Player_Inventory_Slot_9;
	public string Read_Player_Inventory_Slot_10;
	public string Read_Player_Inventory_Slot_11;
	public string Read_Player_Inventory_Slot_12;
	public string Read_Player_Inventory_Slot_13;
	public string Read_Player_Inventory_Slot_14;
	public string Read_Player_Inventory_Slot_15;
	public string Read_Player_Inventory_Slot_16;
	public string Read_Player_Inventory_Slot_17;
	public string Read_Player_Inventory_Slot_18;
	public string Read_Player_Inventory_Slot_19;
	public string Read_Player_Inventory_Slot_20;
	public string Read_Player_Inventory_Slot_21;
	public string Read_Player_Inventory_Slot_22;
	public string Read_Player_Inventory_Slot_23;
	public string Read_Player_Inventory_Slot_24;
	public string Read_Player_Inventory_Slot_25;
	public string Read_Player_Inventory_Slot_26;
	public string Read_Player_Inventory_Slot_27;
	public string Read_Player_Inventory_Slot_28;
	public string Read_Player_Inventory_Slot_29;
	public string Read_Player_Inventory_Slot_30;
	public string Read_Player_Inventory_Slot_31;
	public string Read_Player_Inventory_Slot_32;
	public string Read_Player_Inventory_Slot_33;
	public string Read_Player_Inventory_Slot_34;
	public string Read_Player_Inventory_Slot_35;
	public string Read_Player_Inventory_Slot_36;
	public string Read_Player_Inventory_Slot_37;
	public string Read_Player_Inventory_Slot_38;
	public string Read_Player_Inventory_Slot_39;
	public string Read_Player_Inventory_Slot_40;
	public string Read_Player_Inventory_Slot_41;
	public string Read_Player_Inventory_Slot_42;
	public string Read_Player_Inventory_Slot_43;
	public string Read_Player_Inventory_Slot_44;
	public string Read_Player_Inventory_Slot_45;

	//Write Inventory
	public string Write_Player_Inventory_Slot_1;
	public string Write_Player_Inventory_Slot_2;
	public string Write_Player_Inventory_Slot_3;
	public string Write_Player_Inventory_Slot_4;
	public string Write_Player_Inventory_Slot_5;
	public string Write_Player_Inventory_Slot_6;
	public string Write_Player_Inventory_Slot_7;
	public string Write_Player_Inventory_Slot_8;
	public string Write_Player_Inventory_Slot_9;
	public string Write_Player_Inventory_Slot_10;
	public string Write_Player_Inventory_Slot_11;
	public string Write_Player_Inventory_Slot_12;
	public string Write_Player_Inventory_Slot_13;
	public string Write_Player_Inventory_Slot_14;
	public string Write_Player_Inventory_Slot_15;
	public string Write_Player_Inventory_Slot_16;
	public string Write_Player_Inventory_Slot_17;
	public string Write_Player_Inventory_Slot_18;
	public string Write_Player_Inventory_Slot_19;
	public string Write_Player_Inventory_Slot_20;
	public string Write_Player_Inventory_Slot_21;
	public string Write_Player_Inventory_Slot_22;
	public string Write_Player_Inventory_Slot_23;
	public string Write_Player_Inventory_Slot_24;
	public string Write_Player_Inventory_Slot_25;
	public string Write_Player_Inventory_Slot_26;
	public string Write_Player_Inventory_Slot_27;
	public string Write_Player_Inventory_Slot_28;
	public string Write_Player_Inventory_Slot_29;
	public string Write_Player_Inventory_Slot_30;
	public string Write_Player_Inventory_Slot_31;
	public string Write_Player_Inventory_Slot_32;
	public string Write_Player_Inventory_Slot_33;
	public string Write_Player_Inventory_Slot_34;
	public string Write_Player_Inventory_Slot_35;
	public string Write_Player_Inventory_Slot_36;
	public string Write_Player_Inventory_Slot_37;
	public string Write_Player_Inventory_Slot_38;
	public string Write_Player_Inventory_Slot_39;
	public string Write_Player_Inventory_Slot_40;
	public string Write_Player_Inventory_Slot_41;
	public string Write_Player_Inventory_Slot_42;
	public string Write_Player_Inventory_Slot_43;
	public string Write_Player_Inventory_Slot_44;
	public string Write_Player_Inventory_Slot_45;

	public Image BG_InventoryFull;
	public int Remove_Empty_Slot;
	public string Slot_Item_Name;
	public string Equip_Name_Remove = string.Empty;
	public string E_Ram_Slot;

	public GameObject Inventory_GO;

	//Caution Delete Item
	public Image BG_Cauntion_Delete;

	//Sort Inventory
	public string Sort_Number = string.Empty;
	/// <summary>
	/// Checked only after a request finishes, not when the button is tapped, so toggling it while a
	/// read is pending changes which branch that read takes.
	/// </summary>
	public bool Sort_Mode;
	/// <summary>
	/// Copied from Selected_Item on a first pick, so it holds a slot number from 2 to 26, whichever
	/// coroutine ran the Number_1 branch last.
	/// </summary>
	public int Sort_1_Position;
	/// <summary>
	/// Copied from Selected_Item on a second pick, just before the sort coroutine is scheduled.
	/// </summary>
	public int Sort_2_Position;
	/// <summary>
	/// The reply text of the first pick, taken from Item right after Item is assigned, with no
	/// yield in between.
	/// </summary>
	public string Sort_1_Name = string.Empty;
	/// <summary>
	/// The reply text of the second pick, saved 0.4 s before numerator_Doing_Sort_For_Sort_1 is
	/// started.
	/// </summary>
	public string Sort_2_Name = string.Empty;

	//Button Inventory
	public Image BG_Button_Inventory;

	//Button Material
	public Button Materials_Button;

	//Gain_Items_GO
	public GameObject Gain_Items_GO;
	public string Gain_Equip_Name;
	public bool Gain_From_Event;

#region Inventory --> Sort Manager
	
    /// <summary>
    /// Reads slot 2. Selected_Item is set before the request so anything that checks it while the
    /// reply is pending already sees 2.
    /// </summary>
    IEnumerator numerator_Read_2_Item()
    {
        //Read_post_2
        Selected_Item = 2;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        // The form carries only the typed user name and password, as unity_user and unity_pass.
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		// Building the WWW object starts the post. The yield below only waits for it to complete.
		WWW slot_2_request = new WWW(Read_Player_Inventory_Slot_2, php_form); //delayer
		php_login = slot_2_request;
        // The coroutine resumes only once the request has finished, so Item below holds the
        // complete reply. Another tap during this wait rewrites the shared fields, so this run
        // reads its own request and sets Selected_Item again.
        yield return slot_2_request;                                 //delayer
        // A non-empty error ends the read. The loading panel is hidden, Item and the Sort_1 and
        // Sort_2 fields keep their earlier values, Info_Item is not called, and Selected_Item
        // still holds the 2 written at the start.
        if (!string.IsNullOrEmpty(slot_2_request.error))
        {
            Loading_MainMenu.gameObject.SetActive(false);
            yield break;
        }
        Item = slot_2_request.text;
        Selected_Item = 2;
		
		//Normal
        if (Sort_Mode == false)
        {
			// No yield separates the assignments above from this call, so Info_Item always runs
			// with this request's reply in Item and 2 in Selected_Item.
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			// First pick: the slot and its reply are saved and the loading panel is hidden.
			// Sort_Number moves to Number_2 only after the 0.4 s wait at the end of the block, so
			// the second-pick test just below cannot also pass on the same tap.
			if (Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			// Second pick. This branch does not hide the loading panel, so the panel stays visible
			// through both waits and the start of the sort coroutine.
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    Sort_2_Name = Item;
			
			    // For example, a first pick whose reply arrives at t=0 switches Sort_Number at
			    // t=0.4. A later pick replying at t=1.0 saves Sort_2, starts the sort coroutine at
			    // t=1.4, and writes Number_2 again at t=1.8.
			    yield return new WaitForSeconds(0.4f);
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			// Runs after either branch, and also when Sort_Number holds neither value. A second
			// reply landing inside this 0.4 s window still sees Number_1 and overwrites the first
			// pick instead of completing the pair.
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }
	
	/// <summary>
	/// Button handler for slot 3. Each tap starts its own coroutine, so quick repeated taps run
	/// several reads of slot 3 side by side.
	/// </summary>
	public void Click_Button_3_Item()
    {
        StartCoroutine(numerator_Read_3_Item());
    }
    IEnumerator numerator_Read_3_Item()
    {
        //Read_post_3
        Selected_Item = 3;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		// Posts to the slot 3 address with the form built just above. php_form was replaced for
		// this call, so an older request's form is not reused.
		WWW slot_3_request = new WWW(Read_Player_Inventory_Slot_3, php_form); //delayer
		php_login = slot_3_request;
        yield return slot_3_request;                                 //delayer
        // On a failed reply the panel is hidden and nothing else changes, so a pending first pick
        // from an earlier tap stays in Sort_1 and the next successful read can still complete the
        // pair.
        if (!string.IsNullOrEmpty(slot_3_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Item = slot_3_request.text;
        Selected_Item = 3;
		
		//Normal
        if (Sort_Mode == false)
        {
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			if (Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    Sort_2_Name = Item;
			
			    yield return new WaitForSeconds(0.4f);
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }
	
	/// <summary>
	/// Button handler for slot 4. It returns at once, and the reply is handled frames later inside
	/// numerator_Read_4_Item.
	/// </summary>
	public void Click_Button_4_Item()
    {
        StartCoroutine(numerator_Read_4_Item());
    }
    IEnumerator numerator_Read_4_Item()
    {
        //Read_post_4
        Selected_Item = 4;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		WWW slot_4_request = new WWW(Read_Player_Inventory_Slot_4, php_form); //delayer
		php_login = slot_4_request;
        yield return slot_4_request;                                 //delayer
        if (!string.IsNullOrEmpty(slot_4_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        // Item takes the raw reply text with no trimming or parsing. An empty body with no error
        // passes the check above and becomes an empty Item.
        Item = slot_4_request.text;
        Selected_Item = 4;
		
		//Normal
        if (Sort_Mode == false)
        {
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			// With Sort_Number at Number_1, slot 4 becomes the first pick: Sort_1_Position becomes
			// 4 and Sort_1_Name becomes the slot 4 reply.
			if (Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    Sort_2_Name = Item;
			
			    yield return new WaitForSeconds(0.4f);
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }

	/// <summary>
	/// Button handler for slot 5, wired to its inventory button. It only starts the read coroutine.
	/// </summary>
	public void Click_Button_5_Item()
    {
        StartCoroutine(numerator_Read_5_Item());
    }
    IEnumerator numerator_Read_5_Item()
    {
        //Read_post_5
        Selected_Item = 5;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		// The slot 5 reply is requested from Read_Player_Inventory_Slot_5. The local variable, not
		// php_login, is what the rest of this coroutine reads.
		WWW slot_5_request = new WWW(Read_Player_Inventory_Slot_5, php_form); //delayer
		php_login = slot_5_request;
        yield return slot_5_request;                                 //delayer
        if (!string.IsNullOrEmpty(slot_5_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Item = slot_5_request.text;
        Selected_Item = 5;
		
		//Normal
        if (Sort_Mode == false)
        {
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			if (Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			// When slot 5 is the second pick, Sort_2_Position becomes 5. Whatever slot the first
			// pick saved stays in Sort_1 for the sort coroutine to read.
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    Sort_2_Name = Item;
			
			    yield return new WaitForSeconds(0.4f);
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }
	
	/// <summary>
	/// Button handler for slot 6. It starts numerator_Read_6_Item and does nothing else.
	/// </summary>
	public void Click_Button_6_Item()
    {
        StartCoroutine(numerator_Read_6_Item());
    }
    IEnumerator numerator_Read_6_Item()
    {
        //Read_post_6
        Selected_Item = 6;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		WWW slot_6_request = new WWW(Read_Player_Inventory_Slot_6, php_form); //delayer
		php_login = slot_6_request;
        yield return slot_6_request;                                 //delayer
        // Selected_Item was set to 6 before the wait but may have been changed by another tap, so
        // it is written again only on success. A failure leaves whatever the latest tap wrote.
        if (!string.IsNullOrEmpty(slot_6_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Item = slot_6_request.text;
        Selected_Item = 6;
		
		//Normal
        if (Sort_Mode == false)
        {
			// Shows the slot 6 item outside sort mode. The loading panel is hidden right after, so
			// it covers the whole request and this call.
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			if (Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    Sort_2_Name = Item;
			
			    yield return new WaitForSeconds(0.4f);
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }
	
	/// <summary>
	/// Button handler for slot 7, starting the coroutine that fetches slot 7.
	/// </summary>
	public void Click_Button_7_Item()
    {
        StartCoroutine(numerator_Read_7_Item());
    }
    IEnumerator numerator_Read_7_Item()
    {
        //Read_post_7
        Selected_Item = 7;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		// Same request pattern as the other slots, aimed at Read_Player_Inventory_Slot_7 and
		// carrying the credentials typed when this coroutine started.
		WWW slot_7_request = new WWW(Read_Player_Inventory_Slot_7, php_form); //delayer
		php_login = slot_7_request;
        yield return slot_7_request;                                 //delayer
        if (!string.IsNullOrEmpty(slot_7_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Item = slot_7_request.text;
        Selected_Item = 7;
		
		//Normal
        if (Sort_Mode == false)
        {
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			if (Sort_Number == "Number_1")
			{
				// A first pick on slot 7 records 7 as Sort_1_Position. If the previous first pick
				// was never completed, it is simply overwritten.
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    Sort_2_Name = Item;
			
			    yield return new WaitForSeconds(0.4f);
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }
	
	/// <summary>
	/// Button handler for slot 8. Tapping it during a pending read of another slot starts a second
	/// coroutine rather than replacing the first.
	/// </summary>
	public void Click_Button_8_Item()
    {
        StartCoroutine(numerator_Read_8_Item());
    }
    IEnumerator numerator_Read_8_Item()
    {
        //Read_post_8
        Selected_Item = 8;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		WWW slot_8_request = new WWW(Read_Player_Inventory_Slot_8, php_form); //delayer
		php_login = slot_8_request;
        yield return slot_8_request;                                 //delayer
        // The error check only looks at the error string. A successful reply of any content is
        // accepted as the item text for slot 8.
        if (!string.IsNullOrEmpty(slot_8_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Item = slot_8_request.text;
        Selected_Item = 8;
		
		//Normal
        if (Sort_Mode == false)
        {
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			if (Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    Sort_2_Name = Item;
			
			    yield return new WaitForSeconds(0.4f);
			    // Started only after the 0.4 s wait above, with Sort_1 and Sort_2 filled from the
			    // two picks. This coroutine keeps running for another 0.4 s after starting it.
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }
	
	/// <summary>
	/// Button handler for slot 9, forwarding to numerator_Read_9_Item.
	/// </summary>
	public void Click_Button_9_Item()
    {
        StartCoroutine(numerator_Read_9_Item());
    }
    IEnumerator numerator_Read_9_Item()
    {
        //Read_post_9
        Selected_Item = 9;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        // Credentials are read from the input fields at this point. If the user clears them before
        // tapping, empty strings are posted.
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		WWW slot_9_request = new WWW(Read_Player_Inventory_Slot_9, php_form); //delayer
		php_login = slot_9_request;
        yield return slot_9_request;                                 //delayer
        if (!string.IsNullOrEmpty(slot_9_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Item = slot_9_request.text;
        Selected_Item = 9;
		
		//Normal
        if (Sort_Mode == false)
        {
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			if (Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    Sort_2_Name = Item;
			
			    yield return new WaitForSeconds(0.4f);
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			// In sort mode every successful slot 9 read ends with Sort_Number at Number_2 after
			// this wait, whichever branch ran.
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }
	
	/// <summary>
	/// Button handler for slot 10. Like the rest, it passes no argument; the slot number is fixed
	/// inside the coroutine.
	/// </summary>
	public void Click_Button_10_Item()
    {
        StartCoroutine(numerator_Read_10_Item());
    }
    IEnumerator numerator_Read_10_Item()
    {
        //Read_post_10
        Selected_Item = 10;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		// Posts to Read_Player_Inventory_Slot_10. The two digits in the slot number do not change
		// the request shape.
		WWW slot_10_request = new WWW(Read_Player_Inventory_Slot_10, php_form); //delayer
		php_login = slot_10_request;
        yield return slot_10_request;                                //delayer
        if (!string.IsNullOrEmpty(slot_10_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Item = slot_10_request.text;
        Selected_Item = 10;
		
		//Normal
        if (Sort_Mode == false)
        {
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			if (Sort_Number == "Number_1")
			{
				// With slot 10 as the first pick, Sort_1_Position becomes 10 and the panel is
				// hidden at once, before the 0.4 s wait that switches Sort_Number.
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    Sort_2_Name = Item;
			
			    yield return new WaitForSeconds(0.4f);
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }

	/// <summary>
	/// Button handler for slot 11, starting its read coroutine.
	/// </summary>
	public void Click_Button_11_Item()
    {
        StartCoroutine(numerator_Read_11_Item());
    }
    IEnumerator numerator_Read_11_Item()
    {
        //Read_post_11
        Selected_Item = 11;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		WWW slot_11_request = new WWW(Read_Player_Inventory_Slot_11, php_form); //delayer
		php_login = slot_11_request;
        yield return slot_11_request;                                //delayer
        // A failed slot 11 read leaves Sort_Number untouched, so the pick step the user was on is
        // kept.
        if (!string.IsNullOrEmpty(slot_11_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Item = slot_11_request.text;
        Selected_Item = 11;
		
		//Normal
        if (Sort_Mode == false)
        {
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			if (Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			// Second pick on slot 11. If a slot was tapped twice, for example 11 as both picks,
			// Sort_1_Position and Sort_2_Position both become 11.
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    Sort_2_Name = Item;
			
			    yield return new WaitForSeconds(0.4f);
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }
	
	/// <summary>
	/// Button handler for slot 12.
	/// </summary>
	public void Click_Button_12_Item()
    {
        StartCoroutine(numerator_Read_12_Item());
    }
    IEnumerator numerator_Read_12_Item()
    {
        //Read_post_12
        Selected_Item = 12;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		WWW slot_12_request = new WWW(Read_Player_Inventory_Slot_12, php_form); //delayer
		php_login = slot_12_request;
        yield return slot_12_request;                                //delayer
        if (!string.IsNullOrEmpty(slot_12_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        // Item is overwritten with the slot 12 reply. Any earlier item text is lost here, though a
        // sort pick already copied it into Sort_1_Name.
        Item = slot_12_request.text;
        Selected_Item = 12;
		
		//Normal
        if (Sort_Mode == false)
        {
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			if (Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    Sort_2_Name = Item;
			
			    yield return new WaitForSeconds(0.4f);
			    // Scheduled 0.4 s after the slot 12 reply arrived. A tap landing in that gap can
			    // start another read whose reply changes Item before this call.
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }
	
	/// <summary>
	/// Button handler for slot 13, which starts numerator_Read_13_Item.
	/// </summary>
	public void Click_Button_13_Item()
    {
        StartCoroutine(numerator_Read_13_Item());
    }
    IEnumerator numerator_Read_13_Item()
    {
        //Read_post_13
        Selected_Item = 13;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		// The slot 13 request uses a fresh form holding only the two credential fields.
		WWW slot_13_request = new WWW(Read_Player_Inventory_Slot_13, php_form); //delayer
		php_login = slot_13_request;
        yield return slot_13_request;                                //delayer
        if (!string.IsNullOrEmpty(slot_13_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Item = slot_13_request.text;
        Selected_Item = 13;
		
		//Normal
        if (Sort_Mode == false)
        {
			// Called only when Sort_Mode is false at the moment the slot 13 reply is handled.
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			if (Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    Sort_2_Name = Item;
			
			    yield return new WaitForSeconds(0.4f);
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }
	
	/// <summary>
	/// Button handler for slot 14.
	/// </summary>
	public void Click_Button_14_Item()
    {
        StartCoroutine(numerator_Read_14_Item());
    }
    IEnumerator numerator_Read_14_Item()
    {
        //Read_post_14
        Selected_Item = 14;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		WWW slot_14_request = new WWW(Read_Player_Inventory_Slot_14, php_form); //delayer
		php_login = slot_14_request;
        yield return slot_14_request;                                //delayer
        // On success Selected_Item is restored to 14 even if another slot's coroutine changed it
        // during the wait.
        if (!string.IsNullOrEmpty(slot_14_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Item = slot_14_request.text;
        Selected_Item = 14;
		
		//Normal
        if (Sort_Mode == false)
        {
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			if (Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    // Saves slot 14's reply as the second pick. This happens immediately, while the
			    // sort coroutine starts only 0.4 s later.
			    Sort_2_Name = Item;
			
			    yield return new WaitForSeconds(0.4f);
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }

	/// <summary>
	/// Button handler for slot 15, the last entry covered by the Inventory_Button_1 to
	/// Inventory_Button_15 fields.
	/// </summary>
	public void Click_Button_15_Item()
    {
        StartCoroutine(numerator_Read_15_Item());
    }
    IEnumerator numerator_Read_15_Item()
    {
        //Read_post_15
        Selected_Item = 15;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		// Posts to Read_Player_Inventory_Slot_15 and waits in the line below until the reply or an
		// error is in.
		WWW slot_15_request = new WWW(Read_Player_Inventory_Slot_15, php_form); //delayer
		php_login = slot_15_request;
        yield return slot_15_request;                                //delayer
        if (!string.IsNullOrEmpty(slot_15_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Item = slot_15_request.text;
        Selected_Item = 15;
		
		//Normal
        if (Sort_Mode == false)
        {
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			// Only the exact string Number_1 selects this branch. Any other value, apart from
			// Number_2, skips both branches and still leads to the 0.4 s wait below.
			if (Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    Sort_2_Name = Item;
			
			    yield return new WaitForSeconds(0.4f);
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }

	/// <summary>
	/// Button handler for slot 16. Same pattern as the lower slots.
	/// </summary>
	public void Click_Button_16_Item()
    {
        StartCoroutine(numerator_Read_16_Item());
    }
    IEnumerator numerator_Read_16_Item()
    {
        //Read_post_16
        Selected_Item = 16;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		WWW slot_16_request = new WWW(Read_Player_Inventory_Slot_16, php_form); //delayer
		php_login = slot_16_request;
        yield return slot_16_request;                                //delayer
        // A slot 16 error hides the panel and stops before Item is touched, so Info_Item is not
        // called with stale text.
        if (!string.IsNullOrEmpty(slot_16_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Item = slot_16_request.text;
        Selected_Item = 16;
		
		//Normal
        if (Sort_Mode == false)
        {
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			if (Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    Sort_2_Name = Item;
			
			    yield return new WaitForSeconds(0.4f);
			    // After slot 16 completes a pair, numerator_Doing_Sort_For_Sort_1 starts 0.4 s
			    // after the reply, and Sort_Number is rewritten 0.4 s after that.
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }
	
	/// <summary>
	/// Button handler for slot 17.
	/// </summary>
	public void Click_Button_17_Item()
    {
        StartCoroutine(numerator_Read_17_Item());
    }
    IEnumerator numerator_Read_17_Item()
    {
        //Read_post_17
        Selected_Item = 17;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		// Requests the slot 17 entry from its own address field. Other slots' fields are not read
		// here.
		WWW slot_17_request = new WWW(Read_Player_Inventory_Slot_17, php_form); //delayer
		php_login = slot_17_request;
        yield return slot_17_request;                                //delayer
        if (!string.IsNullOrEmpty(slot_17_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Item = slot_17_request.text;
        Selected_Item = 17;
		
		//Normal
        if (Sort_Mode == false)
        {
			// Shows slot 17's item with Item and Selected_Item set from this reply in the same
			// frame.
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			if (Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    Sort_2_Name = Item;
			
			    yield return new WaitForSeconds(0.4f);
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }
	
	/// <summary>
	/// Button handler for slot 18.
	/// </summary>
	public void Click_Button_18_Item()
    {
        StartCoroutine(numerator_Read_18_Item());
    }
    IEnumerator numerator_Read_18_Item()
    {
        //Read_post_18
        Selected_Item = 18;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		WWW slot_18_request = new WWW(Read_Player_Inventory_Slot_18, php_form); //delayer
		php_login = slot_18_request;
        yield return slot_18_request;                                //delayer
        if (!string.IsNullOrEmpty(slot_18_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        // The reply body becomes Item, and 18 becomes Selected_Item. Both are shared with every
        // other slot coroutine.
        Item = slot_18_request.text;
        Selected_Item = 18;
		
		//Normal
        if (Sort_Mode == false)
        {
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			if (Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			// Slot 18 as the second pick. From here the coroutine yields twice more, 0.4 s each,
			// before it ends.
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    Sort_2_Name = Item;
			
			    yield return new WaitForSeconds(0.4f);
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }
	
	/// <summary>
	/// Button handler for slot 19.
	/// </summary>
	public void Click_Button_19_Item()
    {
        StartCoroutine(numerator_Read_19_Item());
    }
    IEnumerator numerator_Read_19_Item()
    {
        //Read_post_19
        Selected_Item = 19;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		// Posts to Read_Player_Inventory_Slot_19. php_login is pointed at this request but is not
		// read again in this coroutine.
		WWW slot_19_request = new WWW(Read_Player_Inventory_Slot_19, php_form); //delayer
		php_login = slot_19_request;
        yield return slot_19_request;                                //delayer
        if (!string.IsNullOrEmpty(slot_19_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Item = slot_19_request.text;
        Selected_Item = 19;
		
		//Normal
        if (Sort_Mode == false)
        {
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			if (Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    Sort_2_Name = Item;
			
			    yield return new WaitForSeconds(0.4f);
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			// This final wait runs after both branches, so a first pick on slot 19 only becomes a
			// completed first step 0.4 s after its reply.
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }
	
	/// <summary>
	/// Button handler for slot 20.
	/// </summary>
	public void Click_Button_20_Item()
    {
        StartCoroutine(numerator_Read_20_Item());
    }
    IEnumerator numerator_Read_20_Item()
    {
        //Read_post_20
        Selected_Item = 20;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		WWW slot_20_request = new WWW(Read_Player_Inventory_Slot_20, php_form); //delayer
		php_login = slot_20_request;
        yield return slot_20_request;                                //delayer
        // Error and success handling match the other slots. Only the slot number 20 differs.
        if (!string.IsNullOrEmpty(slot_20_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Item = slot_20_request.text;
        Selected_Item = 20;
		
		//Normal
        if (Sort_Mode == false)
        {
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			if (Sort_Number == "Number_1")
			{
				// Records slot 20 and its reply as the first pick, then hides the panel so the
				// second slot can be tapped.
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    Sort_2_Name = Item;
			
			    yield return new WaitForSeconds(0.4f);
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }
	
	/// <summary>
	/// Button handler for slot 21.
	/// </summary>
	public void Click_Button_21_Item()
    {
        StartCoroutine(numerator_Read_21_Item());
    }
    IEnumerator numerator_Read_21_Item()
    {
        //Read_post_21
        Selected_Item = 21;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		// Sends the typed credentials to the slot 21 address.
		WWW slot_21_request = new WWW(Read_Player_Inventory_Slot_21, php_form); //delayer
		php_login = slot_21_request;
        yield return slot_21_request;                                //delayer
        if (!string.IsNullOrEmpty(slot_21_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Item = slot_21_request.text;
        Selected_Item = 21;
		
		//Normal
        if (Sort_Mode == false)
        {
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			if (Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			// Slot 21 completes the pair here. The first pick saved earlier must already be in
			// Sort_1, because this branch does not check it.
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    Sort_2_Name = Item;
			
			    yield return new WaitForSeconds(0.4f);
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }

	/// <summary>
	/// Button handler for slot 22.
	/// </summary>
	public void Click_Button_22_Item()
    {
        StartCoroutine(numerator_Read_22_Item());
    }
    IEnumerator numerator_Read_22_Item()
    {
        //Read_post_22
        Selected_Item = 22;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		WWW slot_22_request = new WWW(Read_Player_Inventory_Slot_22, php_form); //delayer
		php_login = slot_22_request;
        yield return slot_22_request;                                //delayer
        // If slot 22's reply fails, Item still holds the previous read's text. Only a later
        // successful read replaces it.
        if (!string.IsNullOrEmpty(slot_22_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Item = slot_22_request.text;
        Selected_Item = 22;
		
		//Normal
        if (Sort_Mode == false)
        {
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			if (Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    Sort_2_Name = Item;
			
			    // Waits 0.4 s after saving the second pick, then starts the sort coroutine once. A
			    // second slot 22 reply in the same window would start it again.
			    yield return new WaitForSeconds(0.4f);
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }
	
	/// <summary>
	/// Button handler for slot 23.
	/// </summary>
	public void Click_Button_23_Item()
    {
        StartCoroutine(numerator_Read_23_Item());
    }
    IEnumerator numerator_Read_23_Item()
    {
        //Read_post_23
        Selected_Item = 23;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		// Requests slot 23 with a fresh form. The yield below suspends this coroutine without
		// blocking other taps.
		WWW slot_23_request = new WWW(Read_Player_Inventory_Slot_23, php_form); //delayer
		php_login = slot_23_request;
        yield return slot_23_request;                                //delayer
        if (!string.IsNullOrEmpty(slot_23_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Item = slot_23_request.text;
        Selected_Item = 23;
		
		//Normal
        if (Sort_Mode == false)
        {
			// Info_Item is reached only with Sort_Mode false. In sort mode slot 23's reply is
			// never shown here, only stored.
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			if (Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    Sort_2_Name = Item;
			
			    yield return new WaitForSeconds(0.4f);
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }
	
	/// <summary>
	/// Button handler for slot 24.
	/// </summary>
	public void Click_Button_24_Item()
    {
        StartCoroutine(numerator_Read_24_Item());
    }
    IEnumerator numerator_Read_24_Item()
    {
        //Read_post_24
        Selected_Item = 24;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		WWW slot_24_request = new WWW(Read_Player_Inventory_Slot_24, php_form); //delayer
		php_login = slot_24_request;
        yield return slot_24_request;                                //delayer
        // A failed slot 24 read hides the panel. An earlier coroutine that is still waiting may
        // show or hide it again when it finishes.
        if (!string.IsNullOrEmpty(slot_24_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Item = slot_24_request.text;
        Selected_Item = 24;
		
		//Normal
        if (Sort_Mode == false)
        {
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			if (Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			// Second pick on slot 24. It needs Sort_Number at Number_2, which is set only 0.4 s
			// after a previous successful read in sort mode.
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    Sort_2_Name = Item;
			
			    yield return new WaitForSeconds(0.4f);
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }
	
	/// <summary>
	/// Button handler for slot 25.
	/// </summary>
	public void Click_Button_25_Item()
    {
        StartCoroutine(numerator_Read_25_Item());
    }
    IEnumerator numerator_Read_25_Item()
    {
        //Read_post_25
        Selected_Item = 25;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		// Posts to Read_Player_Inventory_Slot_25 with the current credentials.
		WWW slot_25_request = new WWW(Read_Player_Inventory_Slot_25, php_form); //delayer
		php_login = slot_25_request;
        yield return slot_25_request;                                //delayer
        if (!string.IsNullOrEmpty(slot_25_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Item = slot_25_request.text;
        Selected_Item = 25;
		
		//Normal
        if (Sort_Mode == false)
        {
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			if (Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    // Copies slot 25's reply into Sort_2_Name before the wait, so later changes to
			    // Item do not alter the saved second pick.
			    Sort_2_Name = Item;
			
			    yield return new WaitForSeconds(0.4f);
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			yield return new WaitForSeconds(0.4f);
			Sort_Number = "Number_2";
        }
    }

	/// <summary>
	/// Button handler for slot 26, the highest slot read in this part of the class.
	/// </summary>
	public void Click_Button_26_Item()
    {
        StartCoroutine(numerator_Read_26_Item());
    }
	
    /// <summary>
    /// Reads slot 26. It sets Selected_Item to 26 up front and follows the same request, error and
    /// sort steps as slots 2 to 25.
    /// </summary>
    IEnumerator numerator_Read_26_Item()
    {
        //Read_post_26
        Selected_Item = 26;
		
		//Loading_MainMenu
        Loading_MainMenu.gameObject.SetActive(true);
		
		//Checking info to php
		php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
		
		WWW slot_26_request = new WWW(Read_Player_Inventory_Slot_26, php_form); //delayer
		php_login = slot_26_request;
        yield return slot_26_request;                                //delayer
        // On error the loading panel is hidden and the coroutine ends. Selected_Item is left at 26
        // unless another tap changed it.
        if (!string.IsNullOrEmpty(slot_26_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Item = slot_26_request.text;
        Selected_Item = 26;
		
		//Normal
        if (Sort_Mode == false)
        {
			Info_Item();
			
			//Loading_MainMenu
		    Loading_MainMenu.gameObject.SetActive(false);
        }
		
		//Sort_mode
        if (Sort_Mode == true)
        {
			if (Sort_Number == "Number_1")
			{
				Sort_1_Position = Selected_Item;
				Sort_1_Name = Item;
				
				//Loading_MainMenu
			    Loading_MainMenu.gameObject.SetActive(false);
			}
			
			if (Sort_Number == "Number_2")
			{
			    //Saving infos
			    Sort_2_Position = Selected_Item;
			    Sort_2_Name = Item;
			
			    yield return new WaitForSeconds(0.4f);
			    StartCoroutine(numerator_Doing_Sort_For_Sort_1());
			}
			
			yield return new WaitForSeconds(0.4f);
			// Leaves Sort_Number at Number_2 0.4 s after any successful sort-mode read of slot 26,
			// including one that just completed a pair.
			Sort_Number = "Number_2";
        }
    }
#endregion
}
