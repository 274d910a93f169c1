/*
 * Shows one material in an info panel and posts a reduced count to a server. Open_Material_Select
 * fills the panel, sends the text of txtUser and txtPassword to the read URL, and shows the parsed
 * count. Give_Her sets the count and an amount, and Start_Give subtracts the amount and posts the
 * difference to the write URL as a var query parameter. Start_Give does not read the server first,
 * so it depends on the values set in Have beforehand.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;


public class WhiteRabbit_HairBand_Script : MonoBehaviour {


	public Sprite ThisSprite;
	private WWW php_login;
	private WWWForm php_form;

	public GameObject BG_Item_Info_Materials;
	public Image Loading_MainMenu;

	public InputField txtUser;
	public InputField txtPassword;

	public Image Material_Image;
	public Text Material_Name_Text;
	public Text Material_Have_Text;
	public Text Material_Ability;

	public int Have;
	public string Read_Player_Inventory_Materials_WhiteRabbit_HairBand;

	public int Min_Material;
	public string Write_Player_Inventory_Materials_WhiteRabbit_HairBand;

	public void Open_Material_Select(){
		StartCoroutine (numerator_Open_Material_Select ());
	}

	IEnumerator numerator_Open_Material_Select()
	{
		Loading_MainMenu.gameObject.SetActive (true);

		BG_Item_Info_Materials.gameObject.SetActive (true);
		Material_Name_Text.text = "WhiteRabbit_HairBand";
		Material_Ability.text = "A Hairband with Rabbit Ears. Of course, Shizukana Love it.";
		Material_Image.sprite = ThisSprite;

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Materials_WhiteRabbit_HairBand, php_form);
		yield return php_login;
		// If the reply is not an integer, TryParse leaves Have at 0, and 0 is displayed.
		int.TryParse (php_login.text, out Have);
		Material_Have_Text.text = Have.ToString ();

		Loading_MainMenu.gameObject.SetActive (false);

	}

	public void Give_Her(int Have_Value, int Min_Material_Value){
		Have = Have_Value;
		Min_Material = Min_Material_Value;
	}

	public void Start_Give(){
		StartCoroutine (numerator_Doing_Give ());
	}

	IEnumerator numerator_Doing_Give()
	{

		Loading_MainMenu.gameObject.SetActive (true);

		// This uses Have as set by Give_Her or the last read. For example, Give_Her(4, 1) leads to
		// var=3.
		Have = Have - Min_Material;

		string param_Have = Write_Player_Inventory_Materials_WhiteRabbit_HairBand + "?var=" + Have;

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW(param_Have, php_form);
		yield return php_login;

		Loading_MainMenu.gameObject.SetActive (false);

	}



	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
