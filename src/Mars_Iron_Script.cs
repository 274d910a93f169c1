/*
 * Keeps one material's count on a server. It reads the count to show in a panel or in a slot-3
 * preview, and changes it by a cost or a gain. Each coroutine posts the user and password fields
 * to the read URL and parses the reply into Have. It then either shows Have or computes a new
 * total and posts it to the write URL as a ?var= query value. The read-then-write paths stop after
 * the read if it reports an error, so no write is sent. Have, Write_To and the WWW fields are
 * shared by every coroutine, so calls that overlap overwrite each other's state.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Mars_Iron_Script: MonoBehaviour 
	{
	public Image Image_Ring_Slot_3;
		public Text Text_Ring_Max_Slot_3;
		public Image Image_MagicCard_Slot_3;
		public Text Text_MagicCard_Max_Slot_3;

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
	public string Read_Player_Inventory_Materials_Mars_Iron  ;


	/// <summary>
	/// Chooses which slot-3 image and text Have_This_Material fills; only MagicCard_Echance and
	/// Ring_Echance match, and any other value updates nothing.
	/// </summary>
	public string Write_To = string.Empty;

	public int   Min_Material;
	public string Write_Player_Inventory_Materials_Mars_Iron ;

	public int   Gain_Material;
	public int   Total_Material;

	public Image     Loading_Gain;
	public Image     BG_Gain_Items_Info;
	public Text      Gain_Items_Name;
	public Text      Gain_Items_Ability;
	public Image    Gain_Items_Image;
	public Text      Gain_Items_Have_Text;
		#region gain_Metarial

		public void Open_Material_Select(){
			StartCoroutine (numerator_Open_Material_Select ());
			
		}
		
		IEnumerator numerator_Open_Material_Select(){
			
			Loading_MainMenu.gameObject.SetActive (true);
			BG_Item_Info_Materials.gameObject.SetActive (true);

			Material_Name_Text.text = "Mars_Iron";
			Material_Ability.text = "Iron from mars, the strength is much stronger than normal iron.";
			Material_Image.sprite = ThisSprite;
			
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);  
			
			php_login = new WWW (Read_Player_Inventory_Materials_Mars_Iron, php_form);
			yield return php_login ; 
			
			// A reply that isn't a whole number leaves Have at 0, which is shown as the count.
			int.TryParse (php_login.text, out Have);
			
			Material_Have_Text.text = Have.ToString () ; 
			Loading_MainMenu.gameObject.SetActive (false);
		}


		/// <summary>
		/// StartCoroutine runs the coroutine up to its first yield on the request, so Write_To is
		/// assigned before the reply is compared against it.
		/// </summary>
		public void Have_This_Material(string Where_Need){
			StartCoroutine (numerator_Have_This_Material ());
			Write_To = Where_Need;
		}

		IEnumerator numerator_Have_This_Material(){

		
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);  
			
			php_login = new WWW (Read_Player_Inventory_Materials_Mars_Iron, php_form); 
			yield return php_login ; 
			
			int.TryParse (php_login.text, out Have);

			if(Write_To == "MagicCard_Echance"){
				Image_MagicCard_Slot_3.sprite = ThisSprite;
				Text_MagicCard_Max_Slot_3.text = Have.ToString();
			}
			if(Write_To == "Ring_Echance"){
				Image_Ring_Slot_3.sprite = ThisSprite;
				Text_Ring_Max_Slot_3.text = Have.ToString();
			}

		}


		/// <summary>
		/// Stores the cost, then rereads the server count rather than using the stored Have.
		/// </summary>
		public void Start_Echance(int Min_Material_Value){
			Min_Material = Min_Material_Value;
			StartCoroutine (numerator_Doing_Echance ());
			
		}
		
		IEnumerator numerator_Doing_Echance(){

			Loading_MainMenu.gameObject.SetActive (true);

			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);

			php_login = new WWW (Read_Player_Inventory_Materials_Mars_Iron, php_form);
			yield return php_login;

			// On a read error the spinner is hidden and the coroutine ends, so no write with an
			// unread count is sent.
			if (!string.IsNullOrEmpty (php_login.error)) {
				Loading_MainMenu.gameObject.SetActive (false);
				yield break;
			}
			int.TryParse (php_login.text, out Have);

			// For example, a read count of 10 with Min_Material 4 posts ?var=6; the result is sent
			// whether or not it is negative.
			Have = Have - Min_Material;
			string param_Have = Write_Player_Inventory_Materials_Mars_Iron  + "?var=" + Have  ; 
			
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);  
			
			php_login = new WWW (param_Have, php_form); 
			yield return php_login ; 

			Loading_MainMenu.gameObject.SetActive (false);
			
		}

		#endregion
		//----------------------------------------------------------------------------------------
		#region gain metarial

		public void void_Gain_Material(int Gain_Value){
			Gain_Material = Gain_Value;
			StartCoroutine (numerator_Gain_Material ());
			
		}
		
		IEnumerator numerator_Gain_Material(){

			Loading_MainMenu.gameObject.SetActive (true);
			
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);  
			
			php_login = new WWW (Read_Player_Inventory_Materials_Mars_Iron, php_form); 
			yield return php_login ; 
			
			
			if (!string.IsNullOrEmpty (php_login.error)) {
				Loading_MainMenu.gameObject.SetActive (false);
				yield break;
			}
			int.TryParse (php_login.text, out Have);
			// For example, a read count of 5 and Gain_Material 2 give Total_Material 7, posted as
			// ?var=7.
			Total_Material = Have + Gain_Material ;


			string param_TotalMaterial = Write_Player_Inventory_Materials_Mars_Iron   + "?var=" + Total_Material  ; 

			
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);  
			
			php_login = new WWW (param_TotalMaterial, php_form); 
			yield return php_login ; 			

			Loading_MainMenu.gameObject.SetActive (false);
		}


		public void Gain_Material_Select(){
			StartCoroutine (numerator_Gain_Material_Select ());
			
		}
		
		/// <summary>
		/// Uses its own spinner and panel, Loading_Gain and BG_Gain_Items_Info, not the main-menu
		/// ones, and has no error check, so a failed read shows 0.
		/// </summary>
		IEnumerator numerator_Gain_Material_Select(){
			
			Loading_Gain.gameObject.SetActive (true);
			BG_Gain_Items_Info.gameObject.SetActive (true);
			
			Gain_Items_Name.text = "Mars_Iron";
			Gain_Items_Ability.text = "Iron from mars, the strength is much stronger than normal iron.";
			Gain_Items_Image.sprite = ThisSprite;
			
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);  
			
			php_login = new WWW (Read_Player_Inventory_Materials_Mars_Iron, php_form);
			yield return php_login ; 
			
			int.TryParse (php_login.text, out Have);
			
			Gain_Items_Have_Text.text = Have.ToString () ; 

			Loading_Gain.gameObject.SetActive (false);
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
