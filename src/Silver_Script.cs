using UnityEngine;
using UnityEngine.UI;
using System.Collections;


public class Silver_Script : MonoBehaviour {

	public Button MagicCard_Mat_1_Button;
	public Button MagicCard_Mat_2_Button;
	public Text MagicCard_Mat_1_Text;
	public Text MagicCard_Mat_2_Text;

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
	public string Read_Player_Inventory_Materials_Silver;

	public Button Perdant_Mat_1_Button;
	public Button Perdant_Mat_2_Button;
	public Text Perdant_Mat_1_Text;
	public Text Perdant_Mat_2_Text;

	public int Min_Material;
	public string Write_Player_Inventory_Materials_Silver;

	public int Gain_Material;
	public int Total_Material;

	public Image Loading_Gain;

	public Image BG_Gain_Items_Info;
	public Text Gain_Items_Name;
	public Text Gain_Items_Ability;
	public Image Gain_Items_Image;
	public Text Gain_Items_Have_Text;

	/// <summary>
	/// This key names the button that gets the count. A value other than the four tested keys
	/// updates nothing.
	/// </summary>
	public string Write_To = string.Empty;

	public void Open_Material_Select(){
		StartCoroutine (numerator_Open_Material_Select ());
	}

	IEnumerator numerator_Open_Material_Select()
	{
		Loading_MainMenu.gameObject.SetActive (true);

		BG_Item_Info_Materials.gameObject.SetActive (true);
		Material_Name_Text.text = "Silver";
		Material_Ability.text = "A shiny silver can make better echance. Got From Enemy or shop.";
		Material_Image.sprite = ThisSprite;

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Materials_Silver, php_form);
		yield return php_login;
		// A reply that is not an integer makes TryParse set Have to 0, and the panel then shows 0.
		int.TryParse (php_login.text, out Have);
		Material_Have_Text.text = Have.ToString ();

		Loading_MainMenu.gameObject.SetActive (false);

	}

	public void Have_This_Material(string Where_Need){
		// Starting the coroutine before assigning Write_To still works. The coroutine runs only up
		// to its first yield now and reads Write_To after the request completes, by which time the
		// next line has set it.
		StartCoroutine (numerator_Have_This_Material ());
		Write_To = Where_Need;
	}

	IEnumerator numerator_Have_This_Material()
	{
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Materials_Silver, php_form);
		yield return php_login;
		int.TryParse (php_login.text, out Have);

		// These are separate if statements, but the four keys differ, so at most one branch runs
		// for a given Write_To.
		if (Write_To == "Perdant_Mat_1") {
			Perdant_Mat_1_Button.image.sprite = ThisSprite;
			Perdant_Mat_1_Text.text = Have.ToString ();
		}

		if (Write_To == "Perdant_Mat_2") {
			Perdant_Mat_2_Button.image.sprite = ThisSprite;
			Perdant_Mat_2_Text.text = Have.ToString ();
		}

		if (Write_To == "MagicCard_Mat_1") {
			MagicCard_Mat_1_Button.image.sprite = ThisSprite;
			MagicCard_Mat_1_Text.text = Have.ToString ();
		}

		if (Write_To == "MagicCard_Mat_2") {
			MagicCard_Mat_2_Button.image.sprite = ThisSprite;
			MagicCard_Mat_2_Text.text = Have.ToString ();
		}

	}

	public void Got_Echance(int Min_Material_Value){
		Min_Material = Min_Material_Value;
	}

	public void Start_Echance(){
		StartCoroutine (numerator_Doing_Echance ());
	}

	IEnumerator numerator_Doing_Echance()
	{

		Loading_MainMenu.gameObject.SetActive (true);

		// Start_Echance does no read of its own, so it subtracts from whatever Have the last read
		// left. For example, Have 7 after Got_Echance(3) posts var=4.
		Have = Have - Min_Material;

		string param_Have = Write_Player_Inventory_Materials_Silver + "?var=" + Have;

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW(param_Have, php_form);
		yield return php_login;

		Loading_MainMenu.gameObject.SetActive (false);

	}

	public void void_Gain_Material(int Gain_Value){
		Gain_Material = Gain_Value;
		StartCoroutine (numerator_Gain_Material ());
	}

	IEnumerator numerator_Gain_Material()
	{
		Loading_MainMenu.gameObject.SetActive (true);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Materials_Silver, php_form);
		yield return php_login;
		// On a failed read, the loading image is hidden and the coroutine stops before the write,
		// so no total is built from an unread count.
		if (!string.IsNullOrEmpty (php_login.error)) {
			Loading_MainMenu.gameObject.SetActive (false);
			yield break;
		}
		int.TryParse (php_login.text, out Have);

		// The total comes from the count just read, not from earlier state. For example, a reply
		// of 4 with Gain_Value 3 posts var=7.
		Total_Material = Have + Gain_Material;

		string param_TotalMaterial = Write_Player_Inventory_Materials_Silver + "?var=" + Total_Material;

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW(param_TotalMaterial, php_form);
		yield return php_login;

		Loading_MainMenu.gameObject.SetActive (false);



	}

	public void Gain_Material_Select(){
		StartCoroutine (numerator_Gain_Material_Select ());
	}

	IEnumerator numerator_Gain_Material_Select()
	{
		// This uses its own Loading_Gain image and gain panel, leaving Loading_MainMenu and the
		// material panel as they are.
		Loading_Gain.gameObject.SetActive (true);

		BG_Gain_Items_Info.gameObject.SetActive (true);
		Gain_Items_Name.text = "Silver";
		Gain_Items_Ability.text = "A shiny silver can make better echance. Got From Enemy or shop.";
		Gain_Items_Image.sprite = ThisSprite;

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Player_Inventory_Materials_Silver, php_form);
		yield return php_login;
		int.TryParse (php_login.text, out Have);
		Gain_Items_Have_Text.text = Have.ToString ();

		// Only Loading_Gain is hidden here. The gain panel stays open for the player to read.
		Loading_Gain.gameObject.SetActive (false);

	}




	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
