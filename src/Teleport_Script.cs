/*
 * Runs the teleport panel: opening it fades in a background, then posts the username and password
 * to two URLs to read each destination's status and set the button sprites. A destination click
 * records its silver cost and name, then shows a confirmation prompt. Yes asks MainMenu_System to
 * deduct the silver. Transaksi_Sukses or Transaksi_Gagal then either move the player through
 * Click_NextPlace or show a failure panel. Silver_Need and Target_Teleport carry the choice from
 * the click to these later calls.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Teleport_Script : MonoBehaviour
{
	public Image             Loading_MainMenu;
	
	//FADE
	public Image BG_Teleport;
	/// <summary>
	/// Update moves alpha by 2.5 per second, up towards 1 while Fade is true and down towards -1
	/// otherwise. Opening does not reset it, so after a close it starts near -1 and stays at or
	/// below zero for about the first 0.4 s.
	/// </summary>
	public float alpha;
	public bool  Fade = true;
	private float fadeSpeed = 5.0f;
	
	public Button  Teleport_Button_1;
	public Button  Teleport_Button_2;
	
	
	public int Cur_Page = 1;
	public int Max_Page = 1;
	
	//PHP VAR
	WWW              php_login;
    WWWForm          php_form;
	
	public InputField     txtUser;
    public InputField     txtPassword;
	
	
	//----- Lyrasia Field ------
	public string Lyrasia_Field = string.Empty;
	public string Read_Player_Teleport_Lyrasia_Field_URL;
	public Sprite Lyrasia_Field_Sprite_Open;
	public Sprite Lyrasia_Field_Sprite_Locked;
	
	//----- Mushroom Village ------
	public string Mushroom_Village = string.Empty;
	public string Read_Player_Teleport_Mushroom_Village_URL;
	public Sprite Mushroom_Village_Sprite_Open;
	public Sprite Mushroom_Village_Sprite_Locked;
	
	public int    Silver_Need;
	public string Target_Teleport = string.Empty;
	public Image  BG_Are_You_Sure_Teleport;
	public Text   Are_You_Sure_Text;
	
	public GameObject MainMenu_System_GO;
	public GameObject EventSystem_GO;
	
	
	public Image BG_Teleport_Transaksi_Gagal;
	
	public void Click_Teleport()
	{
		Cur_Page = 1;
		BG_Teleport.gameObject.SetActive(true);
		Fade = true;
		StartCoroutine(Read_Page_Teleport());
	}
	public void Close_Teleport()
	{
		// The coroutine's first step is a wait, so setting Fade after starting it still applies.
		// In the 0.5 s wait alpha drops by 1.25, so from 1 it is below zero when the panel is
		// deactivated.
		StartCoroutine(numerator_FadeOut());
		Fade = false;
	}
	IEnumerator numerator_FadeOut()
	{
		yield return new WaitForSeconds(0.5f);
		BG_Teleport.gameObject.SetActive(false);
	}
	
	IEnumerator Read_Page_Teleport()
	{
		Loading_MainMenu.gameObject.SetActive(true);
		yield return new WaitForSeconds(0.5f);
		// Only page 1 exists; with another Cur_Page the overlay shown above is never hidden.
		if(Cur_Page == 1)
		{
			// The two requests run one after the other, each sending the username and password
			// fields, and the response body is kept as the status string. The overlay stays on
			// until Status_Open_Locked finishes 1 s after the second reply.
			php_form = new WWWForm();
			php_form.AddField("unity_user", txtUser.text);
			php_form.AddField("unity_pass", txtPassword.text);
			php_login = new WWW(Read_Player_Teleport_Lyrasia_Field_URL, php_form);
			yield return php_login;
			Lyrasia_Field = php_login.text;
			
			php_form = new WWWForm();
			php_form.AddField("unity_user", txtUser.text);
			php_form.AddField("unity_pass", txtPassword.text);
			php_login = new WWW(Read_Player_Teleport_Mushroom_Village_URL, php_form);
			yield return php_login;
			Mushroom_Village = php_login.text;
			
			StartCoroutine(Status_Open_Locked());
		}
	}
	
	IEnumerator Status_Open_Locked()
	{
		if(Cur_Page == 1)
		{
			// Only an exact "Open" body counts as open; any other text is treated as not open.
			if(Lyrasia_Field == "Open")
			{
				Teleport_Button_1.image.sprite = Lyrasia_Field_Sprite_Open;
			}
			else
			{
				Teleport_Button_1.image.sprite = Lyrasia_Field_Sprite_Open;
			}
			if(Mushroom_Village == "Open")
			{
				Teleport_Button_2.image.sprite = Mushroom_Village_Sprite_Open;
			}
			else
			{
				Teleport_Button_2.image.sprite = Mushroom_Village_Sprite_Locked;
			}
		}
		yield return new WaitForSeconds(1.0f);
		Loading_MainMenu.gameObject.SetActive(false);
	}
	
	
	
	public void Click_Teleport_Button_1()
	{
		if(Cur_Page == 1)
		{
			if(Lyrasia_Field == "Open")
			{
				Loading_MainMenu.gameObject.SetActive(true);
				Silver_Need = 1500;
				Target_Teleport = "Lyrasia_Field";
				StartCoroutine(Are_You_Sure());
			}
			else
			{
				Loading_MainMenu.gameObject.SetActive(true);
				Silver_Need = 1500;
				Target_Teleport = "Lyrasia_Field";
				StartCoroutine(Are_You_Sure());
			}
		}
	}
	/// <summary>
	/// This button does nothing unless Mushroom_Village is "Open", whereas button 1 opens the
	/// prompt in both cases.
	/// </summary>
	public void Click_Teleport_Button_2()
	{
		if(Cur_Page == 1)
		{
			if(Mushroom_Village == "Open")
			{
				Loading_MainMenu.gameObject.SetActive(true);
				Silver_Need = 2000;
				Target_Teleport = "Mushroom_Village";
				StartCoroutine(Are_You_Sure());
			}
		}
	}
	
	IEnumerator Are_You_Sure()
	{
		yield return new WaitForSeconds(0.5f);
		BG_Are_You_Sure_Teleport.gameObject.SetActive(true);
		// For example, button 2 gives "Are you sure want to spend 2000 Silver To go to
		// Mushroom_Village ?".
		Are_You_Sure_Text.text = "Are you sure want to spend " + Silver_Need.ToString() + " Silver To go to " + Target_Teleport +" ?" ;
		yield return new WaitForSeconds(0.5f);
		Loading_MainMenu.gameObject.SetActive(false);
	}
	
	public void Click_Yes_Teleport()
	{
		// The overlay stays on here; Transaksi_Sukses or Transaksi_Gagal hides it. Only the two
		// known targets send a deduction, and both send Silver_Need.
		Loading_MainMenu.gameObject.SetActive(true);
		
		if(Target_Teleport == "Lyrasia_Field")
		{
			MainMenu_System Get_MainMenu_System = MainMenu_System_GO.GetComponent<MainMenu_System>();
			Get_MainMenu_System.Teleport_Write_Lost_Silver(Silver_Need);
		}
		
		if(Target_Teleport == "Mushroom_Village")
		{
			MainMenu_System Get_MainMenu_System = MainMenu_System_GO.GetComponent<MainMenu_System>();
			Get_MainMenu_System.Teleport_Write_Lost_Silver(Silver_Need);
		}
	}
	
	public void Click_No_Teleport()
	{
		BG_Are_You_Sure_Teleport.gameObject.SetActive(false);
		// Clearing both values means a later Yes without a new destination click sends nothing.
		Target_Teleport = string.Empty;
		Silver_Need = 0;
	}
	
	public void Transaksi_Sukses()
	{
		StartCoroutine(numerator_Transaksi_Sukses());
	}
	
	IEnumerator numerator_Transaksi_Sukses()
	{
		// Reads the target set by the button click, so it must run before Click_No_Teleport clears
		// it. That clearing happens only after the 2 s wait, and then the panel fades out.
		if(Target_Teleport == "Lyrasia_Field")
		{
			Click_NextPlace BGM_Field = EventSystem_GO.GetComponent<Click_NextPlace>();
			BGM_Field.Teleport_Yes("Teleport_Lyrasia_Field");
		}
		if(Target_Teleport == "Mushroom_Village")
		{
			Click_NextPlace BGM_Field = EventSystem_GO.GetComponent<Click_NextPlace>();
			BGM_Field.Teleport_Yes("Teleport_Mushroom_Village");
		}
		
		yield return new WaitForSeconds(2.0f);
		Loading_MainMenu.gameObject.SetActive(false);
		Click_No_Teleport();
		Close_Teleport();
	}
	
	public void Transaksi_Gagal()
	{
		StartCoroutine(numerator_Transaksi_Gagal());
	}
	
	IEnumerator numerator_Transaksi_Gagal()
	{
		// The confirmation panel and Target_Teleport are left as they were, so Yes can be pressed
		// again for the same destination.
		Loading_MainMenu.gameObject.SetActive(false);
		BG_Teleport_Transaksi_Gagal.gameObject.SetActive(true);
		yield return new WaitForSeconds(4.0f);
		BG_Teleport_Transaksi_Gagal.gameObject.SetActive(false);
	}
	
	
	// Use this for initialization
	void Start () 
	{
		BG_Teleport_Transaksi_Gagal.gameObject.SetActive(false);
		BG_Teleport.gameObject.SetActive(false);
		BG_Are_You_Sure_Teleport.gameObject.SetActive(false);
	}
	// Update is called once per frame
	void Update ()
	{
		if (Fade && alpha < 1.0f)
        {
            // fadeSpeed 5 halved gives 2.5 per second, so alpha goes from 0 to 1 in 0.4 s whatever
            // the frame rate.
            alpha += fadeSpeed * Time.deltaTime/2;
            Color spriteColor = BG_Teleport.color;
            spriteColor.a = alpha;
            BG_Teleport.color = spriteColor;
        }

        if (!Fade && alpha > -1.0f)
        {
            alpha -= fadeSpeed * Time.deltaTime/2;
            Color spriteColor = BG_Teleport.color;
            spriteColor.a = alpha;
            BG_Teleport.color = spriteColor;
        }
	}
}
