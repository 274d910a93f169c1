/*
 * Fades a panel of buttons, a VIP badge, three balance texts and top and bottom bars in and out
 * each frame according to ActiveMenu, and keeps the player's VIP level and silver, gold and
 * diamond balances in step with a web server. Every server request posts the two input fields'
 * text as unity_user and unity_pass; a read takes the reply text as the value, and a write sends a
 * locally computed balance as the var query parameter. Public entry points store an amount in a
 * field and start a coroutine. That coroutine may check a cached balance, read the server value,
 * apply the change, write it back, and then start Read_Vip_Silver_Gold_Diamond_Player to refresh
 * the cached ints and the on-screen texts. Shop and teleport charges report their outcome to
 * Shop_System_Script or Teleport_Script on other objects, and most coroutines share php_form,
 * php_login and the Loading_MainMenu overlay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every serialized reference must be assigned in the Inspector, since Start and Update use them
/// without null checks.
/// </summary>
public class MainMenu_System : MonoBehaviour
{
	public Image BG_Failed,BG_Skip,BG_Reward_Success;
	public GameObject MainCamera;
	public GameObject Loading_MainMenu;
	/// <summary>
	/// True while the panel should be shown or fading in, and false makes Update fade it out; only
	/// the click and close handlers change it.
	/// </summary>
	public bool ActiveMenu;
	/// <summary>
	/// Update sets it true once alpha reaches 0.8, and only Start clears it, so after the first
	/// opening both bars fade in together with the panel.
	/// </summary>
	public bool ActiveGarisAtas_Bawah;//Active GarisAtas and GarisBawah
	public Image BG_MainMenu,BG_GarisAtas,BG_GarisBawah;
	public Button Button_MainMenu,Button_MainMenu_Star,Button_TeamStatus,Button_Event,Button_Teleport,Button_Inventory,Button_Echance,Button_OnlineShop,Button_Map,Button_Help,Button_LogOut,Button_Close;
	
	//ReadSuperVip
	public string Read_PlayerData_Vip_URL;
	/// <summary>
	/// Raw reply text of the VIP read, which Update compares as a string to pick the badge sprite.
	/// </summary>
	public string Vip_Player;
	/// <summary>
	/// Parsed VIP level, or 0 when the reply is not an integer; the premium shop requires at least
	/// 8.
	/// </summary>
	public int int_Vip_Player;
	public Image Vip_Image;
	/// <summary>
	/// Matched to Vip_Player text "0" through "15"; any other reply leaves the current sprite
	/// unchanged.
	/// </summary>
	public Sprite Vip0_Sprite,Vip1_Sprite,Vip2_Sprite,Vip3_Sprite,Vip4_Sprite,Vip5_Sprite,Vip6_Sprite,Vip7_Sprite,Vip8_Sprite,Vip9_Sprite,Vip10_Sprite,Vip11_Sprite,Vip12_Sprite,Vip13_Sprite,Vip14_Sprite,Vip15_Sprite;
	
	//ReadSilver and WriteSilver
	public Text Silver_Text;
	public string Read_PlayerData_Silver_URL, Write_PlayerData_Silver_URL;
	/// <summary>
	/// Cached balance that each read overwrites; the teleport check compares against it before any
	/// server call.
	/// </summary>
	public int Silver_Player;
	
	//ReadGold and WriteGold
	public Text Gold_Text;
	public string Read_PlayerData_Gold_URL, Write_PlayerData_Gold_URL;
	public int Gold_Player;
	
	//ReadDiamond and WriteDiamond
	public Text Diamond_Text;
	public string Read_PlayerData_Diamond_URL, Write_PlayerData_Diamond_URL;
	public int Diamond_Player;
	
	WWWForm php_form; // The form sent to the PHP file.
	WWW php_login; // The return value. (Usually the result of the php file).

    public InputField txtUser; //(2) GameObject InputField 
    public InputField txtPassword; //(2) GameObject InputField 
	/// <summary>
	/// Each frame an alpha moves by fadeSpeed * deltaTime / 2; at 60 fps that is 5 * 0.0167 / 2 ≈
	/// 0.042, so a full fade takes about 0.4 seconds.
	/// </summary>
	float fadeSpeed = 5f;
	/// <summary>
	/// alpha drives the panel, its buttons, the badge and the balance texts, while alpha_1 and
	/// alpha_2 drive the top and bottom bars; none is clamped, so each can end slightly above 1 or
	/// below 0.
	/// </summary>
	public float alpha,alpha_1,alpha_2;
	/// <summary>
	/// When true, the fade-out leaves the two launch buttons hidden; Close_MainMenu_And_Button sets
	/// it and void_Back_To_MainMenu clears it.
	/// </summary>
	public bool Direct_False;
	/// <summary>
	/// Amounts passed from the public methods to their coroutines; a second call made while an
	/// earlier coroutine still waits on its read replaces the amount that coroutine later applies.
	/// </summary>
	public int Got_Silver,Got_Gold,Lost_Silver,Lost_Gold,Lost_Diamond;
	
	public GameObject Shop_System_GO;
	public Text Shop_Gold_Text,Shop_Diamond_Text;
	public Image BG_Not_Enough_Gold,BG_Not_Enough_Diamond,BG_Not_Enough_Vip;
	
	public GameObject Teleport_GO;
	/// <summary>
	/// Teleport price, held apart from Lost_Silver so a teleport charge does not share the field
	/// used by Write_Lost_Silver.
	/// </summary>
	public int Teleport_Lost_Silver;
	
	public int Enemy_Silver;

	/// <summary>
	/// Separate request and form pair used only by numerator_Directly_Got_Siver, so that coroutine
	/// does not replace php_form or php_login while other coroutines use them.
	/// </summary>
	WWW php_login_2; // The return value. (Usually the result of the php file).
	WWWForm php_form_2; // The form sent to the PHP file.
	WWW php_login_3; // The return value. (Usually the result of the php file).
	WWWForm php_form_3; // The form sent to the PHP file.

	public GameObject Ads_Button_GO;

	/// <summary>
	/// Hides every message image, zeroes the cached balances and their texts, and leaves only the
	/// two launch buttons visible; the alphas start at 0, so the first opening fades in from fully
	/// transparent.
	/// </summary>
	void Start ()
	{
        BG_Reward_Success.gameObject.SetActive (false);
        BG_Skip.gameObject.SetActive (false);
        BG_Failed.gameObject.SetActive (false);
        BG_Not_Enough_Gold.gameObject.SetActive (false);
        BG_Not_Enough_Diamond.gameObject.SetActive (false);
        BG_Not_Enough_Vip.gameObject.SetActive (false);
		
		Vip_Player = "0";
		Silver_Text.text = "0";
		Silver_Player = 0;
		Gold_Text.text = "0";
		Gold_Player = 0;
		Diamond_Text.text = "0";
		Diamond_Player = 0;
		
		fadeSpeed = 5;
		ActiveMenu = false;
		ActiveGarisAtas_Bawah = false;
		alpha = 0;
		alpha_1 = 0;
		alpha_2 = 0;
		
		Button_MainMenu_Star.gameObject.SetActive (true);//Active MainMenu Star
		Button_MainMenu.gameObject.SetActive (true);//Active MainMenu
		BG_MainMenu.gameObject.SetActive (false);
		BG_GarisAtas.gameObject.SetActive (false);
		BG_GarisBawah.gameObject.SetActive (false);
	}

	/// <summary>
	/// In a built player this closes the application; in the Editor the call has no effect.
	/// </summary>
	public void Click_LogOut ()
	{
		Application.Quit();
	}

	/// <summary>
	/// Starts the fade-out but keeps the launch buttons from returning when it ends.
	/// </summary>
	public void Close_MainMenu_And_Button ()
	{
		Direct_False = true;
		ActiveMenu = false;
	}

	/// <summary>
	/// Reopens the menu, which also starts a server refresh, and lets a later close show the launch
	/// buttons again.
	/// </summary>
	public void void_Back_To_MainMenu ()
	{
		Click_MainMenu_Button ();
		Direct_False = false;
	}

	/// <summary>
	/// One of the two branches runs each frame, and the player script on MainCamera is told the
	/// menu state on every frame, not only when the state changes.
	/// </summary>
	void Update ()
	{

		if (ActiveMenu == true) {
			Player_3d_Script Player_3d = MainCamera.GetComponent<Player_3d_Script> ();
			Player_3d.MainMenu_Active();

			// The sprite follows the string reply and not int_Vip_Player, so a reply such as "05"
			// matches nothing and keeps the previous sprite.
			if(Vip_Player == "0"){
				Vip_Image.sprite = Vip0_Sprite;
			}

			if(Vip_Player == "1"){
				Vip_Image.sprite = Vip1_Sprite;
			}

			if(Vip_Player == "2"){
				Vip_Image.sprite = Vip2_Sprite;
			}

			if(Vip_Player == "3"){
				Vip_Image.sprite = Vip3_Sprite;
			}

			if(Vip_Player == "4"){
				Vip_Image.sprite = Vip4_Sprite;
			}

			if(Vip_Player == "5"){
				Vip_Image.sprite = Vip5_Sprite;
			}

			if(Vip_Player == "6"){
				Vip_Image.sprite = Vip6_Sprite;
			}

			if(Vip_Player == "7"){
				Vip_Image.sprite = Vip7_Sprite;
			}

			if(Vip_Player == "8"){
				Vip_Image.sprite = Vip8_Sprite;
			}

			if(Vip_Player == "9"){
				Vip_Image.sprite = Vip9_Sprite;
			}

			if(Vip_Player == "10"){
				Vip_Image.sprite = Vip10_Sprite;
			}

			if(Vip_Player == "11"){
				Vip_Image.sprite = Vip11_Sprite;
			}
			
			if(Vip_Player == "12"){
				Vip_Image.sprite = Vip12_Sprite;
			}

			if(Vip_Player == "13"){
				Vip_Image.sprite = Vip13_Sprite;
			}

			if(Vip_Player == "14"){
				Vip_Image.sprite = Vip14_Sprite;
			}

			if(Vip_Player == "15"){
				Vip_Image.sprite = Vip15_Sprite;
			}

			// Swaps the launch buttons for the panel and bars, and this repeats every frame while
			// the menu is open.
			Button_MainMenu_Star.gameObject.SetActive (false);
			Button_MainMenu.gameObject.SetActive (false);
			BG_MainMenu.gameObject.SetActive (true);
			BG_GarisAtas.gameObject.SetActive (true);
			BG_GarisBawah.gameObject.SetActive (true);

			// Every element gets BG_MainMenu's colour with the new alpha, so the buttons, badge
			// and texts take the panel's RGB as well as its transparency.
			if (this.alpha < 1)
			{
				this.alpha += this.fadeSpeed * Time.deltaTime/2;
				Color buttonColor = BG_MainMenu.color;
				buttonColor.a = this.alpha;
				BG_MainMenu.color = buttonColor;//BG
				Button_TeamStatus.image.color = buttonColor;//BG
				Button_Event.image.color = buttonColor;//BG
				Button_Teleport.image.color = buttonColor;//BG
				Button_Inventory.image.color = buttonColor;//BG
				Button_Echance.image.color = buttonColor;//BG
				Button_OnlineShop.image.color = buttonColor;//BG
				Button_Map.image.color = buttonColor;//BG
				Button_Help.image.color = buttonColor;//BG
				Button_LogOut.image.color = buttonColor;//BG
				Button_Close.image.color = buttonColor;//BG
				Vip_Image.color = buttonColor;//BG
				Silver_Text.color = buttonColor;//BG
				Gold_Text.color = buttonColor;//BG
				Diamond_Text.color = buttonColor;//BG
			}

			// The bars start fading once the panel reaches 0.8, which at 60 fps is about 20 frames
			// after opening from 0.
			if (this.alpha >= 0.8f)
			{
				ActiveGarisAtas_Bawah = true;
			}

			if (ActiveGarisAtas_Bawah == true)
			{
				if (this.alpha_1 < 1)
				{
					this.alpha_1 += this.fadeSpeed * Time.deltaTime/2;
					Color buttonColor = BG_GarisAtas.color;
					buttonColor.a = this.alpha_1;
					BG_GarisAtas.color = buttonColor;//BG
				}

				if (this.alpha_2 < 1)
				{
					this.alpha_2 += this.fadeSpeed * Time.deltaTime/2;
					Color buttonColor = BG_GarisBawah.color;
					buttonColor.a = this.alpha_2;
					BG_GarisBawah.color = buttonColor;//BG
				}
			}
		}

		// The fade-out mirrors the fade-in, except that both bars fade at the same time as the
		// panel.
		if (ActiveMenu == false) {

			Player_3d_Script Player_3d = MainCamera.GetComponent<Player_3d_Script> ();
			Player_3d.MainMenu_DiActive();

			if (this.alpha > 0)
			{
				this.alpha -= this.fadeSpeed * Time.deltaTime/2;
				Color buttonColor = BG_MainMenu.color;
				buttonColor.a = this.alpha;
				BG_MainMenu.color = buttonColor;//BG
				Button_TeamStatus.image.color = buttonColor;//BG
				Button_Event.image.color = buttonColor;//BG
				Button_Teleport.image.color = buttonColor;//BG
				Button_Inventory.image.color = buttonColor;//BG
				Button_Echance.image.color = buttonColor;//BG
				Button_OnlineShop.image.color = buttonColor;//BG
				Button_Map.image.color = buttonColor;//BG
				Button_Help.image.color = buttonColor;//BG
				Button_LogOut.image.color = buttonColor;//BG
				Button_Close.image.color = buttonColor;//BG
				Vip_Image.color = buttonColor;//BG
				Silver_Text.color = buttonColor;//BG
				Gold_Text.color = buttonColor;//BG
				Diamond_Text.color = buttonColor;//BG
			}

			if (this.alpha_1 > 0)
			{
				this.alpha_1 -= this.fadeSpeed * Time.deltaTime/2;
				Color buttonColor = BG_GarisAtas.color;
				buttonColor.a = this.alpha_1;
				BG_GarisAtas.color = buttonColor;//BG
			}

			if (this.alpha_2 > 0)
			{
				this.alpha_2 -= this.fadeSpeed * Time.deltaTime/2;
				Color buttonColor = BG_GarisBawah.color;
				buttonColor.a = this.alpha_2;
				BG_GarisBawah.color = buttonColor;//BG
			}

			// The objects are deactivated only once alpha has gone below 0, which the last
			// decrement normally overshoots into.
			if (this.alpha < 0)
			{
				// The launch buttons come back unless Direct_False is set.
				if(Direct_False == false) {
					Button_MainMenu_Star.gameObject.SetActive (true);
					Button_MainMenu.gameObject.SetActive (true);
				}
				BG_MainMenu.gameObject.SetActive (false);
				BG_GarisAtas.gameObject.SetActive (false);
				BG_GarisBawah.gameObject.SetActive (false);
			}
		}
	}

	/// <summary>
	/// Each opening starts a fresh read of the VIP level and all three balances, so the panel shows
	/// server values while it fades in.
	/// </summary>
	public void Click_MainMenu_Button ()
	{
		ActiveMenu = true;
		StartCoroutine (Read_Vip_Silver_Gold_Diamond_Player ());
	}

	public void Close_MainMenu_Button ()
	{
		ActiveMenu = false;
	}

	/// <summary>
	/// Credits silver: the coroutine reads the server value, adds Got_Silver, writes the sum and
	/// then refreshes everything.
	/// </summary>
	public void Write_Got_Silver(int Got_Silver_Value)
	{
		Got_Silver = Got_Silver_Value;
		StartCoroutine (numerator_Write_Got_Silver ());
	}

	IEnumerator numerator_Write_Got_Silver ()
	{
		Loading_MainMenu.gameObject.SetActive (true);

		//(1) Read_Awal
		php_form = new WWWForm(); //(1)
		// The credentials are the input fields' text at the moment each form is built.
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		// Its own reply: the chapters write silver and gold in the same frame, on the shared php_login.
		WWW php_read = new WWW(Read_PlayerData_Silver_URL, php_form);
		yield return php_read; //(1)
		// A network error hides the overlay and nothing is written; a reply that is not an integer
		// is not an error and parses to 0, so "INVALID" with Got_Silver 30 writes 30.
		if (!string.IsNullOrEmpty (php_read.error))
		{
			Loading_MainMenu.gameObject.SetActive (false);
			yield break;
		}
		int.TryParse (php_read.text, out Silver_Player); //(1)
		//(1) Read_Mid
		Silver_Player = Silver_Player + Got_Silver; //(1)
		//(1) Read_Last
		string param_Have = Write_PlayerData_Silver_URL + "?var=" + Silver_Player; //(1)
		// The new total travels in the URL query while the form carries only the credentials; for
		// example, a read of 120 plus 30 requests Write_PlayerData_Silver_URL?var=150.
		php_form = new WWWForm(); //(1)
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		// The request is kept in the shared field, so another coroutine can replace the reference
		// meanwhile; this coroutine still waits on the object it yielded.
		php_login = new WWW(param_Have, php_form);
		yield return php_login; //(1)

        // The write reply is not checked; the refresh that follows re-reads every value and hides
        // the overlay when it finishes.
        StartCoroutine(Read_Vip_Silver_Gold_Diamond_Player());
	}

	public void Write_Got_Gold(int Got_Gold_Value)
	{
		Got_Gold = Got_Gold_Value;
		StartCoroutine (numerator_Write_Got_Gold ());
	}

	/// <summary>
	/// Same read, add, write and refresh sequence as the silver credit, against the gold URLs.
	/// </summary>
	IEnumerator numerator_Write_Got_Gold ()
	{
		Loading_MainMenu.gameObject.SetActive (true);

		//(1) Read_Awal
		php_form = new WWWForm(); //(1)
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		// Its own reply: the chapters write silver and gold in the same frame, on the shared php_login.
		WWW php_read = new WWW(Read_PlayerData_Gold_URL, php_form);
		yield return php_read; //(1)
		if (!string.IsNullOrEmpty (php_read.error))
		{
			Loading_MainMenu.gameObject.SetActive (false);
			yield break;
		}
		int.TryParse (php_read.text, out Gold_Player); //(1)
		//(1) Read_Mid
		Gold_Player = Gold_Player + Got_Gold; //(1)
		//(1) Read_Last
		string param_Have = Write_PlayerData_Gold_URL + "?var=" + Gold_Player; //(1)
		php_form = new WWWForm(); //(1)
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(param_Have, php_form);
		yield return php_login; //(1)
		
        StartCoroutine(Read_Vip_Silver_Gold_Diamond_Player());
	}

	public void Write_Lost_Silver(int Lost_Silver_Value)
	{
		Lost_Silver = Lost_Silver_Value;
		StartCoroutine (numerator_Write_Lost_Silver ());
	}

	IEnumerator numerator_Write_Lost_Silver ()
	{
		// This debit subtracts from the cached Silver_Player left by the last read, with no fresh
		// read and no balance check here, so 20 minus 50 writes -30.
		Loading_MainMenu.gameObject.SetActive (true);

		//(1) Read_Awal
		Silver_Player = Silver_Player - Lost_Silver; //(1)
		//(1) Read_Last
		string param_Have = Write_PlayerData_Silver_URL + "?var=" + Silver_Player; //(1)
		php_form = new WWWForm(); //(1)
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(param_Have, php_form);
		yield return php_login; //(1)

        StartCoroutine(Read_Vip_Silver_Gold_Diamond_Player());
	}

	public void Write_Lost_Gold(int Lost_Gold_Value)
	{
		Lost_Gold = Lost_Gold_Value;
		StartCoroutine (numerator_Write_Lost_Gold ());
	}

	IEnumerator numerator_Write_Lost_Gold ()
	{
		// Same cached-balance debit as Write_Lost_Silver, applied to gold.
		Loading_MainMenu.gameObject.SetActive (true);

		//(1) Read_Awal
		Gold_Player = Gold_Player - Lost_Gold; //(1)
		//(1) Read_Last
		string param_Have = Write_PlayerData_Gold_URL + "?var=" + Gold_Player; //(1)
		php_form = new WWWForm(); //(1)
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(param_Have, php_form);
		yield return php_login; //(1)
		
        StartCoroutine(Read_Vip_Silver_Gold_Diamond_Player());
	}

	public void Write_Lost_Diamond(int Lost_Diamond_Value)
	{
		Lost_Diamond = Lost_Diamond_Value;
		StartCoroutine (numerator_Write_Lost_Diamond ());
	}

	/// <summary>
	/// Unlike the silver and gold debits, diamonds are debited from a fresh server read, and the
	/// shared php_login serves both the read and the write.
	/// </summary>
	IEnumerator numerator_Write_Lost_Diamond ()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		
		//(1) Read_Awal
		php_form = new WWWForm(); //(1)
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_PlayerData_Diamond_URL, php_form);
		yield return php_login; //(1)
		if (!string.IsNullOrEmpty (php_login.error))
		{
			Loading_MainMenu.gameObject.SetActive (false);
			yield break;
		}
		int.TryParse (php_login.text, out Diamond_Player); //(1)
		//(1) Read_Mid
		Diamond_Player = Diamond_Player - Lost_Diamond; //(1)
		//(1) Read_Last
		string param_Have = Write_PlayerData_Diamond_URL + "?var=" + Diamond_Player; //(1)
		php_form = new WWWForm(); //(1)
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(param_Have, php_form);
		yield return php_login; //(1)

        StartCoroutine(Read_Vip_Silver_Gold_Diamond_Player());
	}

	/// <summary>
	/// Reads VIP, silver, gold and diamond one after another, each waiting for the previous reply;
	/// the overlay stays on until the diamond reply arrives.
	/// </summary>
	IEnumerator Read_Vip_Silver_Gold_Diamond_Player ()
	{
		WWW php_login; // Its own replies: the chapters start two of these reads in one frame, on the shared php_login.
		Loading_MainMenu.gameObject.SetActive (true);

		//Read_SUPER_VIP_PLAYER_PLEASE
		php_form = new WWWForm(); //(1)
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_PlayerData_Vip_URL, php_form);
		yield return php_login; //(1)
		// Vip_Player keeps the raw text for the sprite match in Update, and int_Vip_Player gets
		// the parsed level, or 0 if parsing fails.
		Vip_Player = php_login.text; //(1)
		int.TryParse (php_login.text, out int_Vip_Player); //(1)
		Debug.Log ("You are vip = "+Vip_Player);

		//Read_Silver_PLAYER_PLEASE
        //Read Silver
        php_form = new WWWForm(); //(1)
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_PlayerData_Silver_URL, php_form);
        yield return php_login; //(1)
        Silver_Text.text = php_login.text; //(1)
        // Only the exact reply "INVALID" becomes "0" on screen; any other non-numeric text is
        // shown as it is, while Silver_Player parses to 0.
        if (Silver_Text.text == "INVALID")
        {
            Silver_Text.text = "0";
        }
        int.TryParse (Silver_Text.text, out Silver_Player); //(1)

        //Read Gold
        php_form = new WWWForm(); //(1)
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_PlayerData_Gold_URL, php_form);
        yield return php_login; //(1)
        Gold_Text.text = php_login.text; //(1)
        // The shop copy of the gold text is set and cleaned separately under the same rule.
        Shop_Gold_Text.text = php_login.text; //Report Gold Player Text = Report Gold Player
        if (Gold_Text.text == "INVALID")
        {
            Gold_Text.text = "0";
        }
        if (Shop_Gold_Text.text == "INVALID")
        {
            Shop_Gold_Text.text = "0";
        }
        int.TryParse (Gold_Text.text, out Gold_Player); //(1)

        //Read Diamond
        php_form = new WWWForm(); //(1)
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_PlayerData_Diamond_URL, php_form);
        yield return php_login; //(1)
        Diamond_Text.text = php_login.text; //(1)
        Shop_Diamond_Text.text = php_login.text; //Report Diamond Player Text = Report Diamond Player
        if (Diamond_Text.text == "INVALID")
        {
            Diamond_Text.text = "0";
        }
        if (Shop_Diamond_Text.text == "INVALID")
        {
            Shop_Diamond_Text.text = "0";
        }
        int.TryParse (Diamond_Text.text, out Diamond_Player); //(1)


		// Hides the overlay that the starting coroutine turned on; when refreshes overlap, the
		// first one to finish hides it.
		Loading_MainMenu.gameObject.SetActive (false);
	}

	//ShopSection
	//GoldAndDiamond
	public void Shop_Write_Lost_Gold (int Lost_Gold_Value)
	{
		// Shop gold purchase: after half a second the cached Gold_Player is compared with the
		// price, and the coroutine either charges or shows the not-enough message.
		Lost_Gold = Lost_Gold_Value;
		StartCoroutine (numerator_Continue_Shop_Lost_Gold ());
	}

	IEnumerator numerator_Continue_Shop_Lost_Gold ()
	{
		yield return new WaitForSeconds (0.5f);

		// The two conditions are complementary, so exactly one branch runs; with 100 gold, a price
		// of 100 is charged and a price of 101 is refused.
		if (Gold_Player >= Lost_Gold) {
				StartCoroutine(numerator_Shop_Write_Lost_Gold ()); //(7)
		}

		if (Gold_Player < Lost_Gold) {
			StartCoroutine(numerator_Not_Enough_Gold ()); //(7)
		}
	}

	/// <summary>
	/// Hides the overlay and shows the message image for four seconds.
	/// </summary>
	IEnumerator numerator_Not_Enough_Gold ()
	{
		Loading_MainMenu.gameObject.SetActive (false);
		BG_Not_Enough_Gold.gameObject.SetActive (true);
		yield return new WaitForSeconds (4);
		BG_Not_Enough_Gold.gameObject.SetActive (false);
	}

	/// <summary>
	/// The charge is taken from a fresh server read and not from the cached value checked earlier,
	/// so the written balance can differ from what the check saw.
	/// </summary>
	IEnumerator numerator_Shop_Write_Lost_Gold ()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		//(1) Read_Awal
		php_form = new WWWForm(); //(1)
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_PlayerData_Gold_URL, php_form);
		yield return php_login; //(1)
		if (!string.IsNullOrEmpty (php_login.error))
		{
			Loading_MainMenu.gameObject.SetActive (false);
			yield break;
		}
		int.TryParse (php_login.text, out Gold_Player); //(1)
		//(1) Read_Mid
		Gold_Player = Gold_Player - Lost_Gold; //(1)
		//(1) Read_Last
		string param_Have = Write_PlayerData_Gold_URL + "?var=" + Gold_Player; //(1)
		php_form = new WWWForm(); //(1)
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(param_Have, php_form);
		yield return php_login; //(1)
		
		StartCoroutine (Read_Vip_Silver_Gold_Diamond_Player ()); //(8)

		//CalledTransaksiBerhasil
		Shop_System_Script Transaksi_Berhasil = Shop_System_GO.GetComponent<Shop_System_Script> ();
		// Start_Gacha runs right after the refresh is started and before its replies arrive,
		// because StartCoroutine returns at the coroutine's first yield; after a read error it is
		// never reached.
		Transaksi_Berhasil.Start_Gacha ();
	}

	public void Shop_Write_Lost_Diamond (int Lost_Diamond_Value)
	{
		Lost_Diamond = Lost_Diamond_Value;
		StartCoroutine (numerator_Continue_Shop_Lost_Diamond ());
	}

	/// <summary>
	/// Same check-then-charge flow as the gold purchase, using Diamond_Player.
	/// </summary>
	IEnumerator numerator_Continue_Shop_Lost_Diamond ()
	{
		yield return new WaitForSeconds (0.5f);
		
		if (Diamond_Player >= Lost_Diamond) {
				StartCoroutine(numerator_Shop_Write_Lost_Diamond ()); //(7)
		}
		
		if (Diamond_Player < Lost_Diamond) {
			StartCoroutine(numerator_Not_Enough_Diamond ()); //(7)
		}
	}

	IEnumerator numerator_Not_Enough_Diamond ()
	{
		Loading_MainMenu.gameObject.SetActive (false);
		BG_Not_Enough_Diamond.gameObject.SetActive (true);
		yield return new WaitForSeconds (4);
		BG_Not_Enough_Diamond.gameObject.SetActive (false);
	}

	IEnumerator numerator_Shop_Write_Lost_Diamond ()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		//(1) Read_Awal
		php_form = new WWWForm(); //(1)
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_PlayerData_Diamond_URL, php_form);
		yield return php_login; //(1)
		if (!string.IsNullOrEmpty (php_login.error))
		{
			Loading_MainMenu.gameObject.SetActive (false);
			yield break;
		}
		int.TryParse (php_login.text, out Diamond_Player); //(1)
		//(1) Read_Mid
		Diamond_Player = Diamond_Player - Lost_Diamond; //(1)
		//(1) Read_Last
		string param_Have = Write_PlayerData_Diamond_URL + "?var=" + Diamond_Player; //(1)
		php_form = new WWWForm(); //(1)
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(param_Have, php_form);
		yield return php_login; //(1)
		
		StartCoroutine (Read_Vip_Silver_Gold_Diamond_Player ()); //(8)

		//CalledTransaksiBerhasil
		Shop_System_Script Transaksi_Berhasil = Shop_System_GO.GetComponent<Shop_System_Script> ();
		Transaksi_Berhasil.Start_Gacha ();
	}
	
	//PremiumDiamond
	public void Shop_Premium_Write_Lost_Diamond (int Lost_Diamond_Value)
	{
		Lost_Diamond = Lost_Diamond_Value;
		StartCoroutine (numerator_Premium_Continue_Shop_Lost_Diamond ());
	}
	
	/// <summary>
	/// A premium purchase needs both enough cached diamonds and a parsed VIP level of at least 8.
	/// </summary>
	IEnumerator numerator_Premium_Continue_Shop_Lost_Diamond ()
	{
		yield return new WaitForSeconds (0.5f);
		
		// The balance is checked before VIP: 50 diamonds at a price of 100 shows the diamond
		// message even at VIP 9, while enough diamonds at VIP 7 shows the VIP message.
		if (Diamond_Player >= Lost_Diamond && int_Vip_Player >= 8) {
			StartCoroutine(numerator_Premium_Shop_Write_Lost_Diamond ()); //(7)
		}

		if (Diamond_Player >= Lost_Diamond && int_Vip_Player < 8) {
			StartCoroutine(numerator_Premium_Not_Enough_Vip ()); //(7)
		}
		
		if (Diamond_Player < Lost_Diamond) {
			StartCoroutine(numerator_Premium_Not_Enough_Diamond ()); //(7)
		}
	}
	
	IEnumerator numerator_Premium_Not_Enough_Diamond ()
	{
		Loading_MainMenu.gameObject.SetActive (false);
		BG_Not_Enough_Diamond.gameObject.SetActive (true);
		yield return new WaitForSeconds (4);
		BG_Not_Enough_Diamond.gameObject.SetActive (false);
	}

	IEnumerator numerator_Premium_Not_Enough_Vip ()
	{
		Loading_MainMenu.gameObject.SetActive (false);
		BG_Not_Enough_Vip.gameObject.SetActive (true);
		yield return new WaitForSeconds (4);
		BG_Not_Enough_Vip.gameObject.SetActive (false);
	}
	
	/// <summary>
	/// Performs the same charge as numerator_Shop_Write_Lost_Diamond; the VIP level is not read
	/// again here.
	/// </summary>
	IEnumerator numerator_Premium_Shop_Write_Lost_Diamond ()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		//(1) Read_Awal
		php_form = new WWWForm(); //(1)
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_PlayerData_Diamond_URL, php_form);
		yield return php_login; //(1)
		if (!string.IsNullOrEmpty (php_login.error))
		{
			Loading_MainMenu.gameObject.SetActive (false);
			yield break;
		}
		int.TryParse (php_login.text, out Diamond_Player); //(1)
		//(1) Read_Mid
		Diamond_Player = Diamond_Player - Lost_Diamond; //(1)
		//(1) Read_Last
		string param_Have = Write_PlayerData_Diamond_URL + "?var=" + Diamond_Player; //(1)
		php_form = new WWWForm(); //(1)
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(param_Have, php_form);
		yield return php_login; //(1)
		
		StartCoroutine (Read_Vip_Silver_Gold_Diamond_Player ()); //(8)
		
		//CalledTransaksiBerhasil
		Shop_System_Script Transaksi_Berhasil = Shop_System_GO.GetComponent<Shop_System_Script> ();
		Transaksi_Berhasil.Start_Gacha ();
	}

	//TeleportSectionnya
	public void Teleport_Write_Lost_Silver(int Lost_Silver_Value)
	{
		// Teleport charge: the cached silver is checked, then the coroutine charges it and reports
		// success, or reports failure, to Teleport_Script.
		Teleport_Lost_Silver = Lost_Silver_Value;
		StartCoroutine (Teleport_Check_Silver ());
	}

	IEnumerator Teleport_Check_Silver ()
	{
		yield return new WaitForSeconds (0.5f);
		Loading_MainMenu.gameObject.SetActive (true);

		// Exactly one branch runs; with 40 silver and a price of 50, failure is reported without
		// any server call.
		if (Silver_Player >= Teleport_Lost_Silver) {
			StartCoroutine(numerator_Teleport_Write_Lost_Silver ()); //(7)
		}
		
		if (Silver_Player < Teleport_Lost_Silver) {
			Teleport_Script Report_Gagal = Teleport_GO.GetComponent<Teleport_Script> ();
			Report_Gagal.Transaksi_Gagal (); //(8)
		}
	}

	IEnumerator numerator_Teleport_Write_Lost_Silver ()
	{
		//(1) Read_Awal
		php_form = new WWWForm(); //(1)
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_PlayerData_Silver_URL, php_form);
		yield return php_login; //(1)
		// A read error is reported as a failed transaction, and nothing is written.
		if (!string.IsNullOrEmpty (php_login.error))
		{
			Teleport_Script Report_Gagal = Teleport_GO.GetComponent<Teleport_Script> ();
			Report_Gagal.Transaksi_Gagal ();
			yield break;
		}
		int.TryParse (php_login.text, out Silver_Player); //(1)
		//(1) Read_Mid
		Silver_Player = Silver_Player - Teleport_Lost_Silver; //(1)
		//(1) Read_Last
		string param_Have = Write_PlayerData_Silver_URL + "?var=" + Silver_Player; //(1)
		php_form = new WWWForm(); //(1)
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(param_Have, php_form);
		yield return php_login; //(1)

		StartCoroutine (Read_Vip_Silver_Gold_Diamond_Player ()); //(8)
		
		//CalledTransaksiBerhasil
		Teleport_Script Report_Berhasil = Teleport_GO.GetComponent<Teleport_Script> ();
		// Success is reported as soon as the refresh has started, before its replies arrive; the
		// write reply itself is not checked.
		Report_Berhasil.Transaksi_Sukses (); //(8)
	}

	/// <summary>
	/// Credits silver through its own request fields and does not start a refresh afterwards, so
	/// Silver_Text keeps its old value until the next read even though Silver_Player changes.
	/// </summary>
	public void Directly_Got_Siver (int Got_Silver_Value)
	{
		Enemy_Silver = Got_Silver_Value;
		StartCoroutine (numerator_Directly_Got_Siver ());
	}

	IEnumerator numerator_Directly_Got_Siver ()
	{
		// The overlay is set hidden at the start, after the read and at the end.
		Loading_MainMenu.gameObject.SetActive (false);

		//(1) Read_Awal
		php_form_2 = new WWWForm(); //(1)
		php_form_2.AddField("unity_user", txtUser.text);
		php_form_2.AddField("unity_pass", txtPassword.text);
		php_login_2 = new WWW(Read_PlayerData_Silver_URL, php_form_2);
		yield return php_login_2; //(1)
		if (!string.IsNullOrEmpty (php_login_2.error))
		{
			Loading_MainMenu.gameObject.SetActive (false);
			yield break;
		}
		int.TryParse (php_login_2.text, out Silver_Player); //(1)

		// During the half-second pause Silver_Player already holds the server value, and
		// Enemy_Silver is read only after the pause, so a second call made during it changes the
		// amount added.
		yield return new WaitForSeconds (0.5f);

		Loading_MainMenu.gameObject.SetActive (false);

		//(1) Read_Mid
		Silver_Player = Silver_Player + Enemy_Silver; //(1)

		//(1) Read_Last
		string param_Have = Write_PlayerData_Silver_URL + "?var=" + Silver_Player; //(1)
		php_form_3 = new WWWForm(); //(1)
		php_form_3.AddField("unity_user", txtUser.text);
		php_form_3.AddField("unity_pass", txtPassword.text);
		php_login_3 = new WWW(param_Have, php_form_3);
		yield return php_login_3; //(1)

		Loading_MainMenu.gameObject.SetActive (false);
	}

	public void Click_Claim ()
	{
		// By the time Close_Reward runs, the claim's first request has already been created,
		// because StartCoroutine runs the coroutine up to its first yield.
		StartCoroutine (numerator_Click_Claim ());

		//BanyakAdPrize
		UnityAdsExample Close_Ads = Ads_Button_GO.GetComponent<UnityAdsExample> ();
		Close_Ads.Close_Reward ();
	}

	/// <summary>
	/// Adds a fixed 10 diamonds to a fresh server read and writes the result, so 35 becomes 45; a
	/// read error ends the claim with nothing written.
	/// </summary>
	IEnumerator numerator_Click_Claim ()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		//(1) Read_Awal
		php_form = new WWWForm(); //(1)
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_PlayerData_Diamond_URL, php_form);
		yield return php_login; //(1)
		if (!string.IsNullOrEmpty (php_login.error))
		{
			Loading_MainMenu.gameObject.SetActive (false);
			yield break;
		}
		int.TryParse (php_login.text, out Diamond_Player); //(1)
		//(1) Read_Mid
		Diamond_Player = Diamond_Player + 10; //(1)
		//(1) Read_Last
		string param_Have = Write_PlayerData_Diamond_URL + "?var=" + Diamond_Player; //(1)
		php_form = new WWWForm(); //(1)
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(param_Have, php_form);
		yield return php_login; //(1)
		
		// The refresh updates the diamond texts and hides the overlay once all four reads have
		// finished.
		StartCoroutine (Read_Vip_Silver_Gold_Diamond_Player ()); //(8)
	}
}
