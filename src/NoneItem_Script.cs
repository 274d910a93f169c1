/*
 * Drives the placeholder entry in the material picker. It shows its panel, previews its server
 * count on one of four material buttons and writes a count lowered by a cost. Reads post the login
 * fields to the read URL and parse the reply into Have, and Have_Read_Ok records whether the last
 * read had no error. The spend path needs a successful read first and a cost set by Got_Echance,
 * because it subtracts from the stored Have rather than fetching again.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class NoneItem_Script: MonoBehaviour 
	{
	public Button MagicCard_Mat_1_Button;
	public Button MagicCard_Mat_2_Button;
	public Text   MagicCard_Mat_1_Text;
	public Text   MagicCard_Mat_2_Text;

	public Sprite ThisSprite;

	private WWW php_login;
	private WWWForm php_form;
	public GameObject   BG_Item_Info_Materials;
	public Image   Loading_MainMenu;
	public InputField txtUser;
	public InputField txtPassword;
	public Image  Material_Image;
	public Text   Material_Name_Text;
	public Text   Material_Have_Text;
	public Text   Material_Ability;
	public int   Have;
	/// <summary>
	/// Set by both read coroutines and checked by numerator_Doing_Echance; it starts false, so
	/// spending before any read does nothing.
	/// </summary>
	private bool Have_Read_Ok;
	public string Read_Player_Inventory_Materials_NoneItem  ;

	public Button Perdant_Mat_1_Button;
	public Button Perdant_Mat_2_Button;
	public Text   Perdant_Mat_1_Text;
	public Text   Perdant_Mat_2_Text;

	public string Write_To = string.Empty;

	public int   Min_Material;
	public string Write_Player_Inventory_Materials_None ;

		#region gain_Metarial

		public void Open_Material_Select(){
			StartCoroutine (numerator_Open_Material_Select ());
			
		}
		
		IEnumerator numerator_Open_Material_Select(){
			
			Loading_MainMenu.gameObject.SetActive (true);
			BG_Item_Info_Materials.gameObject.SetActive (true);

			Material_Name_Text.text = "None";
			Material_Ability.text = "None";
			Material_Image.sprite = ThisSprite;
			
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);  
			
			php_login = new WWW (Read_Player_Inventory_Materials_NoneItem, php_form);
			yield return php_login ; 
			
			// Parsing runs before the error check, so Have may already be 0 when the read fails;
			// in that case the panel shows an empty count instead.
			int.TryParse (php_login.text, out Have);
			
			Have_Read_Ok = string.IsNullOrEmpty (php_login.error);
			if (!Have_Read_Ok) {
				Material_Have_Text.text = string.Empty;
				Loading_MainMenu.gameObject.SetActive (false);
				yield break;
			}
			Material_Have_Text.text = Have.ToString () ; 
			Loading_MainMenu.gameObject.SetActive (false);
		}


		public void Have_This_Material(string Where_Need){
			StartCoroutine (numerator_Have_This_Material ());
			// Assigned after the coroutine starts, but the coroutine is already waiting on the
			// request, so the comparisons below see this value.
			Write_To = Where_Need;
		}

		IEnumerator numerator_Have_This_Material(){

		
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);  
			
			php_login = new WWW (Read_Player_Inventory_Materials_NoneItem, php_form); 
			yield return php_login ; 
			
			int.TryParse (php_login.text, out Have);

			// Unlike the panel read, this path fills the button text even on error; only the flag
			// records the failure.
			Have_Read_Ok = string.IsNullOrEmpty (php_login.error);
			// Only the four names below match; any other Write_To changes no button.
			if(Write_To == "Perdant_Mat_1"){
				Perdant_Mat_1_Button.image.sprite = ThisSprite;
				Perdant_Mat_1_Text.text = Have.ToString() ; 
			}

			if(Write_To == "Perdant_Mat_2"){
				Perdant_Mat_2_Button.image.sprite = ThisSprite;
				Perdant_Mat_2_Text.text = Have.ToString();
			}


			if(Write_To == "MagicCard_Mat_1"){
				MagicCard_Mat_1_Button.image.sprite = ThisSprite;
				MagicCard_Mat_1_Text.text = Have.ToString() ; 
			}
		
			if(Write_To == "MagicCard_Mat_2"){
				MagicCard_Mat_2_Button.image.sprite = ThisSprite;
				MagicCard_Mat_2_Text.text = Have.ToString();
			}

		}

		public void Got_Echance(int Min_Material_Value){
			Min_Material = Min_Material_Value;
		}

		public void Start_Echance(){
			StartCoroutine (numerator_Doing_Echance ());
			
		}
		
		IEnumerator numerator_Doing_Echance(){

			Loading_MainMenu.gameObject.SetActive (true);

			if (!Have_Read_Ok) {
				Loading_MainMenu.gameObject.SetActive (false);
				yield break;
			}
			// For example, Have 4 and Min_Material 1 post ?var=3.
			Have = Have - Min_Material;
			string param_Have = Write_Player_Inventory_Materials_None  + "?var=" + Have  ; 
			
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);  
			
			php_login = new WWW (param_Have, php_form); 
			yield return php_login ; 
			// If the write fails, the cost is added back, which restores Have to 4 in the example,
			// so a retry subtracts from the same count.
			if (!string.IsNullOrEmpty (php_login.error)) {
				Have = Have + Min_Material;
			}
			Loading_MainMenu.gameObject.SetActive (false);
			
		}

		#endregion

		void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{

	}

}
