/*
 * Drives an inn screen. Opening it posts the user name and password from two input fields, first
 * to a URL for the main character and then to one for the first friend, and each response text
 * picks the sprite of a matching button. Both reads share Character and Transfer_To, which
 * Give_Image reads, so each coroutine sets them before calling it. The bedroom list fills fixed
 * room names. Choosing a room either calls into a character script on Character_Inn_System_GO or
 * shows a no-one-in-room panel.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Inn_System_Script : MonoBehaviour 
{
	public Image BG_Inn;
	public Image BG_Room;
	public Image BG_No_One_Inroom;

	public Text Room_Text_1;
	public Text Room_Text_2;
	public Text Room_Text_3;
	public Text Room_Text_4;
	public Text Room_Text_5;

	public GameObject Loading_Inn;
	public GameObject Character_Inn_System_GO;

	public InputField txtUser;
	public InputField txtPassword;

	public string Read_PlayerData_MainCharacter_URL;
	public string Read_PlayerData_Friend1_URL;

	public Button M_Button_Inn;
	public Button F1_Button_Inn;

	/// <summary>
	/// Shared by both reads. The second read is started at the end of the first, so each reuses
	/// these fields only after the previous request has finished.
	/// </summary>
	private WWWForm php_form;
	private WWW php_login;

	public Sprite None_Sprite;
	public Sprite Shizukana_Sprite;
	public Sprite Chujitsuna_Sprite;

	public int Room_Page = 1;

	/// <summary>
	/// Holds the text of the clicked room label, which numerator_Go_In_Room matches against the
	/// room names.
	/// </summary>
	public string Selected_Room = string.Empty;
	/// <summary>
	/// "M" or "F1", which tells Give_Image which button gets the sprite.
	/// </summary>
	public string Transfer_To = string.Empty;

	public string Character = string.Empty;
	public string M_Character_Main = string.Empty;
	public string F1_Character = string.Empty;

	public void Click_Inn_Button()
	{
		BG_Inn.gameObject.SetActive(true);
		StartCoroutine(numerator_Read_Team_Formation());
	}

	public void Close_Inn_Button()
	{
		BG_Inn.gameObject.SetActive(false);
	}

	public void Click_BedRoom_Button()
	{
		// Resets to the first page, the only page Check_Room fills.
		Room_Page = 1;
		Check_Room();
		BG_Room.gameObject.SetActive(true);
	}

	public void Close_BedRoom_Button()
	{
		BG_Room.gameObject.SetActive(false);
	}

	public void Check_Room()
	{
		if (Room_Page == 1)
		{
			Room_Text_1.text = "Shizukana";
			Room_Text_2.text = "Chujitsuna"; 
			Room_Text_3.text = "Chisana"; 
			Room_Text_4.text = "MerlynaLevy"; 
			// The fifth slot stays empty, so clicking it matches no room name and nothing happens
			// after the wait.
			Room_Text_5.text = string.Empty;
		}
	}

	public void Click_Room_1()
	{
		Selected_Room = Room_Text_1.text;
		StartCoroutine(numerator_Go_In_Room());
	}

	public void Click_Room_2()
	{
		Selected_Room = Room_Text_2.text;
		StartCoroutine(numerator_Go_In_Room());
	}

	public void Click_Room_3()
	{
		Selected_Room = Room_Text_3.text;
		StartCoroutine(numerator_Go_In_Room());
	}

	public void Click_Room_4()
	{
		Selected_Room = Room_Text_4.text;
		StartCoroutine(numerator_Go_In_Room());
	}

	public void Click_Room_5()
	{
		Selected_Room = Room_Text_5.text;
		StartCoroutine(numerator_Go_In_Room());
	}

	public void Close_NoOneInRoom()
	{
		BG_No_One_Inroom.gameObject.SetActive(false);
	}

	/// <summary>
	/// Waits one second, then branches on Selected_Room. For Shizukana and Chujitsuna it shows the
	/// loading overlay, then calls Go_To_Room, void_Chat_Active and Check_Material, in that order,
	/// on that character's script on Character_Inn_System_GO; this method does not hide the
	/// overlay. Chisana and MerlynaLevy show BG_No_One_Inroom instead.
	/// </summary>
	IEnumerator numerator_Go_In_Room()
	{
		yield return new WaitForSeconds(1);

		if (Selected_Room == "Shizukana")
		{
			Loading_Inn.gameObject.SetActive(true);
			Debug.Log ("Go To Shizukana 's Bedroom");
			
			Shizukana_Inn_System_Script Shizukana_Inn_System_Script_temp = Character_Inn_System_GO.GetComponent<Shizukana_Inn_System_Script>();
			Shizukana_Inn_System_Script_temp.Go_To_Room ();

			Shizukana_Inn_System_Script Shizukana_Inn_System_Script_temp2 = Character_Inn_System_GO.GetComponent<Shizukana_Inn_System_Script>();
			Shizukana_Inn_System_Script_temp2.void_Chat_Active ();

			Shizukana_Inn_System_Script Shizukana_Inn_System_Script_temp3 = Character_Inn_System_GO.GetComponent<Shizukana_Inn_System_Script>();
			Shizukana_Inn_System_Script_temp3.Check_Material ();
		}

		if (Selected_Room == "Chujitsuna")
		{
			Loading_Inn.gameObject.SetActive(true);
			Debug.Log ("Go To Chujitsuna 's Bedroom");

			Chujitsuna_Inn_System_Script Chujitsuna_Inn_System_Script_temp = Character_Inn_System_GO.GetComponent<Chujitsuna_Inn_System_Script>();
			Chujitsuna_Inn_System_Script_temp.Go_To_Room ();

			Chujitsuna_Inn_System_Script Chujitsuna_Inn_System_Script_temp2 = Character_Inn_System_GO.GetComponent<Chujitsuna_Inn_System_Script>();
			Chujitsuna_Inn_System_Script_temp2.void_Chat_Active ();

			Chujitsuna_Inn_System_Script Chujitsuna_Inn_System_Script_temp3 = Character_Inn_System_GO.GetComponent<Chujitsuna_Inn_System_Script>();
			Chujitsuna_Inn_System_Script_temp3.Check_Material ();
		}

		if (Selected_Room == "Chisana")
		{
			BG_No_One_Inroom.gameObject.SetActive(true);
		}

		if (Selected_Room == "MerlynaLevy")
		{
			BG_No_One_Inroom.gameObject.SetActive(true);
		}
	}

	IEnumerator numerator_Read_Team_Formation()
	{
		// Shows the loading overlay, which stays up until numerator_Read_F1 finishes.
		Loading_Inn.gameObject.SetActive(true);
		php_form = new WWWForm ();

		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);

		php_login = new WWW (Read_PlayerData_MainCharacter_URL, php_form);
		// Suspends until the request completes, so php_login.text is read only afterwards.
		yield return php_login;

		// Set before Give_Image, which uses it to pick the main button.
		Transfer_To = "M";

		Character = php_login.text;
		M_Character_Main = php_login.text;
		Give_Image();
		Debug.Log ("MainCharacter= " + Character);
		Debug.Log ("Membaca Main!");

		// Chained here so the friend read starts only after the main result has been applied.
		StartCoroutine(numerator_Read_F1());
	}
	
	IEnumerator numerator_Read_F1()
	{
		php_form = new WWWForm ();
		
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		
		php_login = new WWW (Read_PlayerData_Friend1_URL, php_form);
		yield return php_login;

		Transfer_To = "F1";

		Character = php_login.text;
		F1_Character = php_login.text;
		Give_Image();
		Debug.Log ("Friend1= " + Character);
		Debug.Log ("Membaca Friend1!");
		// Hides the overlay shown by numerator_Read_Team_Formation, which ends the loading span of
		// both reads.
		Loading_Inn.gameObject.SetActive(false);
	}

	/// <summary>
	/// Maps the response text to a sprite for the button chosen by Transfer_To. "INVALID" sets
	/// None_Sprite, and any text other than the three checked values leaves the button's sprite as
	/// it was. Example: Transfer_To "F1" with Character "Chujitsuna" sets F1_Button_Inn to
	/// Chujitsuna_Sprite.
	/// </summary>
	public void Give_Image()
	{
		if (Character == "INVALID")
		{
			if (Transfer_To == "M")
			{
				M_Button_Inn.image.sprite = None_Sprite;
			}
			
			if (Transfer_To == "F1")
			{
				F1_Button_Inn.image.sprite = None_Sprite;
			}
		}

		if (Character == "Shizukana")
		{
			if (Transfer_To == "M")
			{
				M_Button_Inn.image.sprite = Shizukana_Sprite;
			}
			
			if (Transfer_To == "F1")
			{
				F1_Button_Inn.image.sprite = Shizukana_Sprite;
			}
		}

		if (Character == "Chujitsuna")
		{
			if (Transfer_To == "M")
			{
				M_Button_Inn.image.sprite = Chujitsuna_Sprite;
			}
			
			if (Transfer_To == "F1")
			{
				F1_Button_Inn.image.sprite = Chujitsuna_Sprite;
			}
		}
	}

	void Start () 
	{
		// Starts with all three inn panels hidden. The loading overlay is not changed here.
		BG_Inn.gameObject.SetActive(false);
		BG_Room.gameObject.SetActive(false);
		BG_No_One_Inroom.gameObject.SetActive(false);
	}
	
	void Update () 
	{
	
	}
}
