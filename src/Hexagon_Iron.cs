/*
 * Reads and writes the player's Hexagon_Iron count through web endpoints, posting the login fields
 * with each request. Read paths show the count in the item info panel, in the gain panel, or in
 * the slot-2 image and label for a ring or magic-card target. Both change paths first read the
 * current count and stop without writing if that read reports an error. One then subtracts
 * Min_Material and the other adds Gain_Material, and the result is written as a query value. The
 * coroutines share php_form, php_login and Have.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.UI;
using UnityEngine.SceneManagement;

using UnityEngine.Advertisements;

public class Hexagon_Iron : MonoBehaviour
{
	//Image
	public Image Image_Ring_Slot_2;
	/// <summary>
	/// Slot-2 label for the count when the ring target is chosen; the magic-card pair below works
	/// the same way.
	/// </summary>
	public Text Text_Ring_Max_Slot_2;
	public Image Image_MagicCard_Slot_2;
	public Text Text_MagicCard_Max_Slot_2;
	
	//WWW & WWWForm
	public Sprite ThisSprite;
	private WWW php_login;
	private WWWForm php_form;
	
	//BG_Item_Info
	public GameObject BG_Item_Info_Materials;
	
	//Loading_MainMenu
	public Image Loading_MainMenu;
	
	//Login
	public InputField txtUser;
	public InputField txtPassword;
	
	//Open_Material_Select
	public Image Material_Image;
	public Text Material_Name_Text;
	public Text Material_Have_Text;
	public Text Material_Ability;
	public int Have;
	/// <summary>
	/// Read endpoint whose response body is parsed as the integer count.
	/// </summary>
	public string Read_Player_Inventory_Materials_Hexagon_Iron;
	
	//Have_This_Material
	public int Min_Material;
	public string Write_Player_Inventory_Materials_Hexagon_Iron;
	
	//void_Gain_Materialimage
	public int Gain_Material;
	public int Total_Material;
	
	//Gain_Material_Select
	public Image Loading_Gain;
	public Image BG_Gain_Items_Info;
	public Text Gain_Items_Name;
	public Text Gain_Items_Ability;
	public Image Gain_Items_Image;
	public Text Gain_Items_Have_Text;

	/// <summary>
	/// Target name compared after the read; only the two names tested below change anything.
	/// </summary>
	public string Write_To = string.Empty;
	
	//Open_Material_Select
	public void Open_Material_Select()
	{
		StartCoroutine(numerator_Open_Material_Select());
	}
	
	private IEnumerator numerator_Open_Material_Select ()
	{
		//Loading_MainMenu
		Loading_MainMenu.gameObject.SetActive(true);
		
		BG_Item_Info_Materials.gameObject.SetActive(true);
		Material_Name_Text.text = "Hexagon_Iron";
		Material_Ability.text = "Iron with hexagon shaped. It looks likes this iron have power for echance things. ";
		Material_Image.sprite = ThisSprite;
		
		//Check_Database_Money
		php_form = new WWWForm();
		//Send_Database
		php_form.AddField("unity_user", txtUser.text);
		//Send_Database
		php_form.AddField("unity_pass", txtPassword.text);
		//Link_URL
		php_login = new WWW (Read_Player_Inventory_Materials_Hexagon_Iron,php_form);
		//(PHP) Read_Database
		yield return php_login;
		
		//Result_Match
		int.TryParse(php_login.text,out Have);
		// TryParse gives 0 for an unparsable or failed response, so the panel shows 0 in that
		// case.
		Material_Have_Text.text = Have.ToString();
		
		Loading_MainMenu.gameObject.SetActive(false);
	}
	
	//Have_This_Material
	public void Have_This_Material(string Where_Need)
	{
		StartCoroutine(numerator_Have_This_Material());
		// The coroutine pauses at its first yield before any comparison, so this value is in place
		// when the checks run.
		Write_To = Where_Need;
	}

	private IEnumerator numerator_Have_This_Material ()
	{
		//Check_Database_Money
		php_form = new WWWForm();
		//Send_Database
		php_form.AddField("unity_user", txtUser.text);
		//Send_Database
		php_form.AddField("unity_pass", txtPassword.text);
		//Link_URL
		php_login = new WWW (Read_Player_Inventory_Materials_Hexagon_Iron,php_form);
		//(PHP) Read_Database
		yield return php_login;
		
		
		//Result_Match
		int.TryParse(php_login.text,out Have);
		
		// MagicCard_Echance and Ring_Echance are the only targets matched. Either one sets the
		// slot-2 sprite and count; anything else only updates Have.
		if(Write_To == "MagicCard_Echance")
		{
			Image_MagicCard_Slot_2.sprite = ThisSprite;
			Text_MagicCard_Max_Slot_2.text = Have.ToString();
		}
		
		
		if(Write_To == "Ring_Echance")
		{
			Image_Ring_Slot_2.sprite = ThisSprite;
			Text_Ring_Max_Slot_2.text = Have.ToString();
		}
	}
	
	//Have_This_Material
	public void Start_Echance(int Min_Material_Value)
	{
		// Stored before the coroutine starts, so the subtraction after the fresh read uses this
		// call's amount.
		Min_Material = Min_Material_Value;
		StartCoroutine(numerator_Doing_Echance());
	}
	
	private IEnumerator numerator_Doing_Echance ()
	{
		//Have Minus Mini_Material
		Loading_MainMenu.gameObject.SetActive(true);
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		// Re-reads the server count so the subtraction starts from the stored value, not from
		// whatever Have held before.
		php_login = new WWW (Read_Player_Inventory_Materials_Hexagon_Iron,php_form);
		yield return php_login;
		// A read error ends the coroutine before any write and hides the overlay.
		if(!string.IsNullOrEmpty(php_login.error))
		{
			Loading_MainMenu.gameObject.SetActive(false);
			yield break;
		}
		int.TryParse(php_login.text,out Have);
		// Example: a read of 9 with Min_Material 4 gives 5, sent as ?var=5. The sign is not
		// checked, so 2 minus 4 sends ?var=-2.
		Have = Have - Min_Material;
		
		// The count goes in the URL query, while the credentials stay in the POST form.
		string param_Have = Write_Player_Inventory_Materials_Hexagon_Iron + "?var=" + Have;
		//Check_Database_Money
		php_form = new WWWForm();
		//Send_Database
		php_form.AddField("unity_user", txtUser.text);
		//Send_Database
		php_form.AddField("unity_pass", txtPassword.text);
		//Link_URL
		php_login = new WWW (param_Have,php_form);
		//(PHP) Read_Database
		yield return php_login;
		
		// The overlay closes after the write completes; its response is not read.
		Loading_MainMenu.gameObject.SetActive(false);
	}
	
	//void_Gain_Material
	public void void_Gain_Material (int Gain_Value)
	{
		// Kept in a field so the coroutine can add it once the read returns.
		Gain_Material = Gain_Value;
		StartCoroutine(numerator_Gain_Material());
	}

	private IEnumerator numerator_Gain_Material ()
	{
		Loading_MainMenu.gameObject.SetActive(true);
		
		
		//จำนวนที่มีเดิม
		//Check_Database_Money
		php_form = new WWWForm();
		//Send_Database
		php_form.AddField("unity_user", txtUser.text);
		//Send_Database
		php_form.AddField("unity_pass", txtPassword.text);
		//Link_URL
		php_login = new WWW (Read_Player_Inventory_Materials_Hexagon_Iron,php_form);
		//(PHP) Read_Database
		yield return php_login;
		
		//Result_Match
		
		if(!string.IsNullOrEmpty(php_login.error))
		{
			// On error nothing is written and the stored count is left as it was.
			Loading_MainMenu.gameObject.SetActive(false);
			yield break;
		}
		int.TryParse(php_login.text,out Have);
		
		//บวกเพิ่ม
		Total_Material = Have + Gain_Material;
		// Example: a read of 4 plus Gain_Material 6 gives Total_Material 10, written as ?var=10.
		string param_TotalMaterial = Write_Player_Inventory_Materials_Hexagon_Iron + "?var=" + Total_Material;
		//Check_Database_Money
		php_form = new WWWForm();
		//Send_Database
		php_form.AddField("unity_user", txtUser.text);
		//Send_Database
		php_form.AddField("unity_pass", txtPassword.text);
		//Link_URL
		php_login = new WWW (param_TotalMaterial,php_form);
		//(PHP) Read_Database
		yield return php_login;
		
		Loading_MainMenu.gameObject.SetActive(false);
	}
	
	//Gain_Material_Select
	public void Gain_Material_Select()
	{
		StartCoroutine(numerator_Gain_Material_Select());
	}

	private IEnumerator numerator_Gain_Material_Select ()
	{
		//Loading_MainMenu
		Loading_Gain.gameObject.SetActive(true);
		
		// Mirrors the open path, but uses the gain panel and its own Loading_Gain overlay.
		BG_Gain_Items_Info.gameObject.SetActive(true);
		Gain_Items_Name.text = "Hexagon_Iron";
		Gain_Items_Ability.text = "Iron with hexagon shaped. It looks likes this iron have power for echance things.";
		Gain_Items_Image.sprite = ThisSprite;
		
		//Check_Database_Money
		php_form = new WWWForm();
		//Send_Database
		php_form.AddField("unity_user", txtUser.text);
		//Send_Database
		php_form.AddField("unity_pass", txtPassword.text);
		//Link_URL
		php_login = new WWW (Read_Player_Inventory_Materials_Hexagon_Iron,php_form);
		//(PHP) Read_Database
		yield return php_login;
		
		//Result_Match
		int.TryParse(php_login.text,out Have);
		Gain_Items_Have_Text.text = Have.ToString();
		
		// Only the gain overlay is hidden; the gain panel stays open.
		Loading_Gain.gameObject.SetActive(false);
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
