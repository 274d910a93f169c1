/*
 * Shows the player's count of one material and changes it on a web backend through URLs set in the
 * Inspector. Each public method starts a coroutine that posts the user and password fields, waits
 * for the reply and parses it into the shared Have field. The give path subtracts from a count
 * passed in by Give_Her. The gain path reads the current count first, then writes the sum. New
 * counts travel as a var query parameter.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Chocolate_Coin_Script : MonoBehaviour 
{
	public Sprite ThisSprite;

	/// <summary>
	/// Each coroutine replaces these with its own form and request before sending.
	/// </summary>
	WWW php_login;
	WWWForm php_form;
	public GameObject BG_Item_Info_Materials;
	public Image Loading_MainMenu;

	public InputField txtUser, txtPassword;
	public Image Material_Image;
	public Text Material_Name_Text, Material_Have_Text, Material_Ability;

	public int Have;
	public string Read_Player_Inventory_Materials_Chocolate_Coin;
	public void Open_Material_Select()
	{
		StartCoroutine (numerator_Open_Material_Select());
	}
	IEnumerator numerator_Open_Material_Select()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		BG_Item_Info_Materials.gameObject.SetActive (true);
		Material_Name_Text.text = "Chocolate_Coin";
		Material_Ability.text = "Coin shapped chocolate with cream milk.";
		Material_Image.sprite = ThisSprite;

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Materials_Chocolate_Coin, php_form);
		yield return php_login;
		// A non-integer reply makes TryParse set Have to 0.
		int.TryParse (php_login.text, out Have);
		Material_Have_Text.text = "" + Have;

		Loading_MainMenu.gameObject.SetActive (false);
	}

	public int Min_Material;
	public string Write_Player_Inventory_Materials_Chocolate_Coin;
	/// <summary>
	/// Sets both the count and the amount to spend, so Start_Give works from the passed value
	/// rather than a server read. This must run before Start_Give.
	/// </summary>
	public void Give_Her(int Have_Value,int Min_Material_Value)
	{
		Have = Have_Value;
		Min_Material = Min_Material_Value;
	}
	public void Start_Give()
	{
		StartCoroutine (numerator_Doing_Give());
	}
	IEnumerator numerator_Doing_Give()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		// Example: Give_Her(8, 2) then Start_Give computes 6 and sends ?var=6.
		Have = Have - Min_Material;
		string param_Have = Write_Player_Inventory_Materials_Chocolate_Coin + "?var=" + Have;
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (param_Have, php_form);
		yield return php_login;
		Loading_MainMenu.gameObject.SetActive (false);
	}

	public int Gain_Material, Total_Material;
	public void void_Gain_Material(int Gain_Value)
	{
		Gain_Material = Gain_Value;
		StartCoroutine (numerator_Gain_Material());
	}
	IEnumerator numerator_Gain_Material()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Materials_Chocolate_Coin, php_form);
		yield return php_login;
		// On a network error the loading image is hidden and nothing is written.
		if (!string.IsNullOrEmpty (php_login.error)) {
			Loading_MainMenu.gameObject.SetActive (false);
			yield break;
		}
		int.TryParse (php_login.text, out Have);
		// Example: reply "3" and Gain_Material 5 send ?var=8; a reply that fails to parse counts
		// as 0, so only the gain is sent.
		Total_Material = Have + Gain_Material;
		string param_TotalMaterial = Write_Player_Inventory_Materials_Chocolate_Coin + "?var=" + Total_Material; 
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (param_TotalMaterial, php_form);
		yield return php_login;
		Loading_MainMenu.gameObject.SetActive (false);
	}

	public Image Loading_Gain, BG_Gain_Items_Info;
	public Text Gain_Items_Name, Gain_Items_Ability;
	public Image Gain_Items_Image;
	public Text Gain_Items_Have_Text;
	public void Gain_Material_Select()
	{
		StartCoroutine (numerator_Gain_Material_Select());
	}
	IEnumerator numerator_Gain_Material_Select()
	{
		// Uses Loading_Gain and the gain panel, separate from the main-menu loading image and
		// panel.
		Loading_Gain.gameObject.SetActive (true);
		BG_Gain_Items_Info.gameObject.SetActive (true);
		Gain_Items_Name.text = "Chocolate_Coin";
		Gain_Items_Ability.text = "Coin shapped chocolate with cream milk.";
		Gain_Items_Image.sprite = ThisSprite;

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Materials_Chocolate_Coin, php_form);
		yield return php_login;
		int.TryParse (php_login.text, out Have);
		Gain_Items_Have_Text.text = "" + Have;

		Loading_Gain.gameObject.SetActive (false);
	}

	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
}
