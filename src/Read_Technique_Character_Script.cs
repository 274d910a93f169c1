/*
 * Drives a four-slot technique panel for two party members, keyed "M" and "F1". Opening the panel
 * or switching member posts the login fields to a URL. The reply text picks a team-status
 * component, whose void_Transfer_To receives the chosen key, while each member's name, Magic and
 * Spirit strings are stored through the public setter methods. Every frame Update parses those
 * strings into MP costs and charge lengths, paints the slots, copies the chosen member's fields
 * into the Select_ set and keeps one-second charge coroutines running. A slot button fires only
 * when the slot is charged and affordable; it resets the charge and, half a second later, calls
 * the matching technique script.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.Advertisements;

/// <summary>
/// Holds three parallel sets of slot data. The M_ and F1_ fields own each member's values and
/// charge counters, while the Select_ fields are a per-frame copy of whichever member
/// Choose_Character names and feed the UI and the button checks.
/// </summary>
public class Read_Technique_Character_Script : MonoBehaviour {

	/// <summary>
	/// Either "M" or "F1"; any other value makes Change_Select, the click handlers, the counter
	/// reset and the Update copy do nothing.
	/// </summary>
	public string Choose_Character="M";
	/// <summary>
	/// Only blocks F1's technique use in the click handlers; M is never checked against it.
	/// </summary>
	public bool F1_Dead;
	/// <summary>
	/// Copied each frame from M_Cur_Mp or F1_Cur_Mp; this class only compares it against costs and
	/// never lowers it.
	/// </summary>
	public int Selected_Cur_Mp;
	public int M_Cur_Mp;
	public int F1_Cur_Mp;
	/// <summary>
	/// Set by the first download started from Click_Technique_Button, so later openings reuse the
	/// loaded data until Download_Ulang_Technique clears it.
	/// </summary>
	public bool SudahDownload;

	/// <summary>
	/// Each fired technique is dispatched by name to a component on one of these two objects.
	/// </summary>
	public GameObject Shizukana_Technique_List_GO;
	public GameObject Chujitsuna_Technique_List_GO;

	/// <summary>
	/// Shown while a download is pending and hidden only when the reply names a known team.
	/// </summary>
	public GameObject Loading_Technique;

	public Button You_Button;
	public Button F1_Button;
	public Button Close_Button_Tech;
	public GameObject TeamStatus_GO;

	public Sprite BG_JurusNone;
	public Sprite Rock_Void;
	public Sprite LightProbe;
	public Sprite Rock_Body;
	public Sprite Curing_Heal;
	public Sprite Clear_Poison;
	public Sprite White_Slash;
	public Sprite Chujitsuna_Healing;
	public Sprite Cheer_Up;
	public Sprite Sky_Blessing;
	public Sprite Styling_Wing;

	public Image Tech_BG;


	public Image ImageTech1;
	public Text NameTech1_Text;
	public Text Need_Mp_Tech1_Text;
	public Slider Slider_Time1;

	public Image ImageTech2;
	public Text NameTech2_Text;
	public Text Need_Mp_Tech2_Text;
	public Slider Slider_Time2;

	public Image ImageTech3;
	public Text NameTech3_Text;
	public Text Need_Mp_Tech3_Text;
	public Slider Slider_Time3;

	public Image ImageTech4;
	public Text NameTech4_Text;
	public Text Need_Mp_Tech4_Text;
	public Slider Slider_Time4;


	public string Select_Technique_Image;
	/// <summary>
	/// MP costs for the four slots, parsed each frame from the Select_ Magic strings; an unparsable
	/// or null string gives 0, so that slot costs nothing.
	/// </summary>
	public int Need_Mp_Tech1, Need_Mp_Tech2, Need_Mp_Tech3, Need_Mp_Tech4;

    public string Select_Character;
    /// <summary>
    /// When Choose_Character is "M" or "F1", every Select_ field is overwritten each frame from
    /// that member, so values written to them directly last at most one frame.
    /// </summary>
    public string Select_Technique1,Select_Tech1_Magic,Select_Tech1_Spirit;
	/// <summary>
	/// Max_Time comes from the Spirit string and Time is the charge counter; a slot is ready once
	/// Time reaches Max_Time.
	/// </summary>
	public int Select_Tech1_Max_Time, Select_Tech1_Time;
	/// <summary>
	/// Guards M's slot-1 charger: while false, a one-second coroutine is pending, so Update starts
	/// no second one.
	/// </summary>
	private bool bool_M_Time_Tech1=true;
	public string Select_Technique2,Select_Tech2_Magic,Select_Tech2_Spirit;
	public int Select_Tech2_Max_Time, Select_Tech2_Time;
	private bool bool_M_Time_Tech2=true;
	public string Select_Technique3,Select_Tech3_Magic,Select_Tech3_Spirit;
	public int Select_Tech3_Max_Time, Select_Tech3_Time;
	private bool bool_M_Time_Tech3=true;
	public string Select_Technique4,Select_Tech4_Magic,Select_Tech4_Spirit;
	public int Select_Tech4_Max_Time, Select_Tech4_Time;
	private bool bool_M_Time_Tech4=true;


    public string M_Character;
    public string M_Technique1,M_Tech1_Magic,M_Tech1_Spirit;
	/// <summary>
	/// M's charge counters climb by one per second in the charger coroutines and drop to 0 when the
	/// slot is used.
	/// </summary>
	public int M_Tech1_Max_Time, M_Tech1_Time;
	/// <summary>
	/// Although declared here, this flag guards F1's slot-1 charger, the same way the bool_M_ flags
	/// guard M's.
	/// </summary>
	private bool bool_F1_Time_Tech1=true;
	public string M_Technique2,M_Tech2_Magic,M_Tech2_Spirit;
	public int M_Tech2_Max_Time, M_Tech2_Time;
	private bool bool_F1_Time_Tech2=true;
	public string M_Technique3,M_Tech3_Magic,M_Tech3_Spirit;
	public int M_Tech3_Max_Time, M_Tech3_Time;
	private bool bool_F1_Time_Tech3=true;
	public string M_Technique4,M_Tech4_Magic,M_Tech4_Spirit;
	public int M_Tech4_Max_Time, M_Tech4_Time;
	private bool bool_F1_Time_Tech4=true;


    public string F1_Character;
    public string F1_Technique1,F1_Tech1_Magic,F1_Tech1_Spirit;
	/// <summary>
	/// F1's counters charge independently of M's, even while the panel shows M.
	/// </summary>
	public int F1_Tech1_Max_Time, F1_Tech1_Time;
	public string F1_Technique2,F1_Tech2_Magic,F1_Tech2_Spirit;
	public int F1_Tech2_Max_Time, F1_Tech2_Time;
	public string F1_Technique3,F1_Tech3_Magic,F1_Tech3_Spirit;
	public int F1_Tech3_Max_Time, F1_Tech3_Time;
	public string F1_Technique4,F1_Tech4_Magic,F1_Tech4_Spirit;
	public int F1_Tech4_Max_Time, F1_Tech4_Time;

	/// <summary>
	/// Slot 1 to 4 last pressed with a ready charge and enough MP; it is set even when F1 is dead
	/// and nothing fires. Keluarkan_Technique and its coroutine read it to pick the name and the
	/// counter to reset.
	/// </summary>
	public int Player_Click_Tech;
	/// <summary>
	/// Name of the technique being fired, read by the coroutine after its half-second wait.
	/// </summary>
	public string Nama_Technique_Yang_Dikeluarkan;

	/// <summary>
	/// Shared by both download coroutines; each new request replaces the reference.
	/// </summary>
	private WWW php_login;
	private WWWForm php_form;

	public InputField txtUser;
	public InputField txtPassword;

	/// <summary>
	/// Last text returned by a download; Read_Technique_Selected matches it against known team
	/// names.
	/// </summary>
	public string Transfer_Technique;

	/// <summary>
	/// The main-character and Friend1 URLs receive POST requests carrying the unity_user and
	/// unity_pass fields.
	/// </summary>
	public string Read_PlayerData_MainCharacter_URL;
	public string Read_PlayerData_Friend1_URL;
	public string Read_PlayerData_Friend2_URL;


	/// <summary>
	/// Marks F1 as dead, so F1's technique buttons fire nothing until Character_Not_Dead runs.
	/// </summary>
	public void Character_Dead(){
		F1_Dead=true;
	}
	public void Character_Not_Dead(){
		F1_Dead=false;
	}

	/// <summary>
	/// Only method in this class that changes M's MP; Update reads the value into Selected_Cur_Mp
	/// on the next frame.
	/// </summary>
	public void void_M_Cur_Mp(int M_Cur_Mp_Value){
		M_Cur_Mp=M_Cur_Mp_Value;
	}

	public void void_F1_Cur_Mp(int F1_Cur_Mp_Value){
		F1_Cur_Mp=F1_Cur_Mp_Value;
	}



	/// <summary>
	/// Forces the next Click_Technique_Button to download again and show the loading object.
	/// </summary>
	public void Download_Ulang_Technique(){
		SudahDownload=false;
	}

	/// <summary>
	/// Shows the member buttons and the panel. Only the first call after a reset shows
	/// Loading_Technique and starts a download for the current Choose_Character.
	/// </summary>
	public void Click_Technique_Button(){
		You_Button.gameObject.SetActive(true);
		F1_Button.gameObject.SetActive(true);
		Tech_BG.gameObject.SetActive(true);
		Close_Button_Tech.gameObject.SetActive(true);
		if(SudahDownload==false){
			Loading_Technique.gameObject.SetActive(true);
			// Set before the request finishes, so a second click during loading starts no other
			// download; an unmatched reply still leaves it true.
			SudahDownload=true;

			Change_Select();
		}
	}

	/// <summary>
	/// Hides the four objects that Click_Technique_Button shows, but leaves Loading_Technique and
	/// the downloaded data as they are.
	/// </summary>
	public void Close_Technique_Button(){
		You_Button.gameObject.SetActive(false);
		F1_Button.gameObject.SetActive(false);
		Tech_BG.gameObject.SetActive(false);
		Close_Button_Tech.gameObject.SetActive(false);
	}

	public void Click_Technique_1_Button(){
		// A slot is ready when its counter has reached the parsed charge length and the member has
		// at least the cost. For example, Spirit "5" and Magic "20" need five charged seconds and
		// 20 MP.
		if(Select_Tech1_Time>=Select_Tech1_Max_Time&&Selected_Cur_Mp>=Need_Mp_Tech1){
			Player_Click_Tech=1;
			if(Choose_Character=="M"){
				Keluarkan_Technique();
			}
			if(Choose_Character=="F1"&&F1_Dead==false){
				Keluarkan_Technique();
			}
		}
		// Checked separately from the charge test, so this logs even when the slot is also still
		// charging.
		if(Selected_Cur_Mp<Need_Mp_Tech1){
			Debug.Log("Not Enough Mp");
		}
	}
	/// <summary>
	/// Same rule as slot 1, applied to slot 2's fields; slots 3 and 4 below repeat it.
	/// </summary>
	public void Click_Technique_2_Button(){
		if(Select_Tech2_Time>=Select_Tech2_Max_Time&&Selected_Cur_Mp>=Need_Mp_Tech2){
			Player_Click_Tech=2;
			if(Choose_Character=="M"){
				Keluarkan_Technique();
			}
			if(Choose_Character=="F1"&&F1_Dead==false){
				Keluarkan_Technique();
			}
		}
		if(Selected_Cur_Mp<Need_Mp_Tech2){
			Debug.Log("Not Enough Mp");
		}
	}
	public void Click_Technique_3_Button(){
		if(Select_Tech3_Time>=Select_Tech3_Max_Time&&Selected_Cur_Mp>=Need_Mp_Tech3){
			Player_Click_Tech=3;
			if(Choose_Character=="M"){
				Keluarkan_Technique();
			}
			if(Choose_Character=="F1"&&F1_Dead==false){
				Keluarkan_Technique();
			}
		}
		if(Selected_Cur_Mp<Need_Mp_Tech3){
			Debug.Log("Not Enough Mp");
		}
	}

	public void Click_Technique_4_Button(){
		if(Select_Tech4_Time>=Select_Tech4_Max_Time&&Selected_Cur_Mp>=Need_Mp_Tech4){
			Player_Click_Tech=4;
			if(Choose_Character=="M"){
				Keluarkan_Technique();
			}
			if(Choose_Character=="F1"&&F1_Dead==false){
				Keluarkan_Technique();
			}
		}
		if(Selected_Cur_Mp<Need_Mp_Tech4){
			Debug.Log("Not Enough Mp");
		}
	}



	/// <summary>
	/// Copies the pressed slot's name from the Select_ set and starts the firing coroutine; a
	/// Player_Click_Tech outside 1 to 4 starts nothing.
	/// </summary>
	public void Keluarkan_Technique(){
		if(Player_Click_Tech==1){
			Nama_Technique_Yang_Dikeluarkan=Select_Technique1;
			StartCoroutine(numerator_Keluarkan_Technique());
		}
		if(Player_Click_Tech==2){
			Nama_Technique_Yang_Dikeluarkan=Select_Technique2;
			StartCoroutine(numerator_Keluarkan_Technique());
		}
		if(Player_Click_Tech==3){
			Nama_Technique_Yang_Dikeluarkan=Select_Technique3;
			StartCoroutine(numerator_Keluarkan_Technique());
		}
		if(Player_Click_Tech==4){
			Nama_Technique_Yang_Dikeluarkan=Select_Technique4;
			StartCoroutine(numerator_Keluarkan_Technique());
		}
	}

	IEnumerator numerator_Keluarkan_Technique(){
		// Resets the member's own counter before waiting. From the next frame the copied Select_
		// counter reads 0, so the slot shows empty and, unless its charge length is 0, fails the
		// ready check.
		if(Choose_Character=="M"){
			if(Player_Click_Tech==1){
				M_Tech1_Time=0;
			}
			if(Player_Click_Tech==2){
				M_Tech2_Time=0;
			}
			if(Player_Click_Tech==3){
				M_Tech3_Time=0;
			}
			if(Player_Click_Tech==4){
				M_Tech4_Time=0;
			}
		}
		if(Choose_Character=="F1"){
			if(Player_Click_Tech==1){
				F1_Tech1_Time=0;
			}
			if(Player_Click_Tech==2){
				F1_Tech2_Time=0;
			}
			if(Player_Click_Tech==3){
				F1_Tech3_Time=0;
			}
			if(Player_Click_Tech==4){
				F1_Tech4_Time=0;
			}
		}
		// After half a second the name picks a component. Rock_Void, LightProbe, Rock_Body,
		// Curing_Heal and Clear_Poison are looked up on the Shizukana list object, and the other
		// five on the Chujitsuna list; a name matching none does nothing.
		yield return new WaitForSeconds(0.5f);
		if(Nama_Technique_Yang_Dikeluarkan=="Rock_Void"){
			Shizukana_Rock_Void_Script Script_Rock_Void=Shizukana_Technique_List_GO.GetComponent<Shizukana_Rock_Void_Script>();
			Script_Rock_Void.void_input_WhichCharacter(Choose_Character);
		}
		if(Nama_Technique_Yang_Dikeluarkan=="LightProbe"){
			Shizukana_LightProbe_Animation_Script Script_LightProbe=Shizukana_Technique_List_GO.GetComponent<Shizukana_LightProbe_Animation_Script>();
			Script_LightProbe.void_input_WhichCharacter(Choose_Character);
		}
		if(Nama_Technique_Yang_Dikeluarkan=="Rock_Body"){
			Shizukana_Rock_Body_Script Script_Rock_Body=Shizukana_Technique_List_GO.GetComponent<Shizukana_Rock_Body_Script>();
			Script_Rock_Body.void_input_WhichCharacter(Choose_Character);
		}
		if(Nama_Technique_Yang_Dikeluarkan=="Curing_Heal"){
			Shizukana_Curing_Heal_Script Script_Curing_Heal=Shizukana_Technique_List_GO.GetComponent<Shizukana_Curing_Heal_Script>();
			Script_Curing_Heal.void_input_WhichCharacter(Choose_Character);
		}
		if(Nama_Technique_Yang_Dikeluarkan=="Clear_Poison"){
			Shizukana_Clear_Poison_Script Script_Clear_Poison=Shizukana_Technique_List_GO.GetComponent<Shizukana_Clear_Poison_Script>();
			Script_Clear_Poison.void_input_WhichCharacter(Choose_Character);
		}
		if(Nama_Technique_Yang_Dikeluarkan=="White_Slash"){
			Light_Slash_Animation_Script Script_White_Slash=Chujitsuna_Technique_List_GO.GetComponent<Light_Slash_Animation_Script>();
			Script_White_Slash.void_input_WhichCharacter(Choose_Character);
		}
		if(Nama_Technique_Yang_Dikeluarkan=="Chujitsuna_Healing"){
			Chujitsuna_Healing_Animation_Script Script_Chujitsuna_Healing=Chujitsuna_Technique_List_GO.GetComponent<Chujitsuna_Healing_Animation_Script>();
			Script_Chujitsuna_Healing.void_input_WhichCharacter(Choose_Character);
		}
		if(Nama_Technique_Yang_Dikeluarkan=="Cheer_Up"){
			Cheer_Up_Animation_Script Script_Cheer_Up=Chujitsuna_Technique_List_GO.GetComponent<Cheer_Up_Animation_Script>();
			Script_Cheer_Up.void_input_WhichCharacter(Choose_Character);
		}
		if(Nama_Technique_Yang_Dikeluarkan=="Sky_Blessing"){
			Sky_Blessing_Animation_Script Script_Sky_Blessing=Chujitsuna_Technique_List_GO.GetComponent<Sky_Blessing_Animation_Script>();
			Script_Sky_Blessing.void_input_WhichCharacter(Choose_Character);
		}
		if(Nama_Technique_Yang_Dikeluarkan=="Styling_Wing"){
			Styling_Wing_Animation_Script Script_Styling_Wing=Chujitsuna_Technique_List_GO.GetComponent<Styling_Wing_Animation_Script>();
			Script_Styling_Wing.void_input_WhichCharacter(Choose_Character);
		}
	}



//TRANSFER TECHNIQUE M
	public void void_M_Transfer_Technique1(string Technique1_Value){
		// Each of these setters stores one string for one of M's slots; Magic is later parsed as
		// the MP cost and Spirit as the charge length in seconds.
		M_Technique1=Technique1_Value;
	}
	public void void_M_Transfer_Tech1_Magic(string Tech1_Magic_Value){
		M_Tech1_Magic=Tech1_Magic_Value;
	}
	public void void_M_Transfer_Tech1_Spirit(string Tech1_Spirit_Value){
		M_Tech1_Spirit=Tech1_Spirit_Value;
	}
	public void void_M_Transfer_Technique2(string Technique2_Value){
		M_Technique2=Technique2_Value;
	}
	public void void_M_Transfer_Tech2_Magic(string Tech2_Magic_Value){
		M_Tech2_Magic=Tech2_Magic_Value;
	}
	public void void_M_Transfer_Tech2_Spirit(string Tech2_Spirit_Value){
		M_Tech2_Spirit=Tech2_Spirit_Value;
	}
	public void void_M_Transfer_Technique3(string Technique3_Value){
		M_Technique3=Technique3_Value;
	}
	public void void_M_Transfer_Tech3_Magic(string Tech3_Magic_Value){
		M_Tech3_Magic=Tech3_Magic_Value;
	}
	public void void_M_Transfer_Tech3_Spirit(string Tech3_Spirit_Value){
		M_Tech3_Spirit=Tech3_Spirit_Value;
	}
	public void void_M_Transfer_Technique4(string Technique4_Value){
		M_Technique4=Technique4_Value;
	}
	public void void_M_Transfer_Tech4_Magic(string Tech4_Magic_Value){
		M_Tech4_Magic=Tech4_Magic_Value;
	}
	public void void_M_Transfer_Tech4_Spirit(string Tech4_Spirit_Value){
		M_Tech4_Spirit=Tech4_Spirit_Value;
	}

//TRANSFER TECHNIQUE F1
	public void void_F1_Transfer_Technique1(string Technique1_Value){
		// F1's counterparts of the setters above, with the same parsing of Magic and Spirit.
		F1_Technique1=Technique1_Value;
	}
	public void void_F1_Transfer_Tech1_Magic(string Tech1_Magic_Value){
		F1_Tech1_Magic=Tech1_Magic_Value;
	}
	public void void_F1_Transfer_Tech1_Spirit(string Tech1_Spirit_Value){
		F1_Tech1_Spirit=Tech1_Spirit_Value;
	}
	public void void_F1_Transfer_Technique2(string Technique2_Value){
		F1_Technique2=Technique2_Value;
	}
	public void void_F1_Transfer_Tech2_Magic(string Tech2_Magic_Value){
		F1_Tech2_Magic=Tech2_Magic_Value;
	}
	public void void_F1_Transfer_Tech2_Spirit(string Tech2_Spirit_Value){
		F1_Tech2_Spirit=Tech2_Spirit_Value;
	}
	public void void_F1_Transfer_Technique3(string Technique3_Value){
		F1_Technique3=Technique3_Value;
	}
	public void void_F1_Transfer_Tech3_Magic(string Tech3_Magic_Value){
		F1_Tech3_Magic=Tech3_Magic_Value;
	}
	public void void_F1_Transfer_Tech3_Spirit(string Tech3_Spirit_Value){
		F1_Tech3_Spirit=Tech3_Spirit_Value;
	}
	public void void_F1_Transfer_Technique4(string Technique4_Value){
		F1_Technique4=Technique4_Value;
	}
	public void void_F1_Transfer_Tech4_Magic(string Tech4_Magic_Value){
		F1_Tech4_Magic=Tech4_Magic_Value;
	}
	public void void_F1_Transfer_Tech4_Spirit(string Tech4_Spirit_Value){
		F1_Tech4_Spirit=Tech4_Spirit_Value;
	}

	/// <summary>
	/// Switching member starts a fresh download every time, unlike Click_Technique_Button, which
	/// downloads only once until reset.
	/// </summary>
	public void Click_Technique_M(){
		Choose_Character="M";
		Change_Select();
	}
	public void Click_Technique_F1(){
		Choose_Character="F1";
		Change_Select();
	}

	/// <summary>
	/// Starts the request for the member named by Choose_Character; any other value starts nothing.
	/// </summary>
	public void Change_Select(){
		if(Choose_Character=="M"){
			StartCoroutine(numerator_Read_MainCharacter());
		}
		if(Choose_Character=="F1"){
			StartCoroutine(numerator_Read_F1());
		}
	}

	//-------------------------------------READ MAIN CHARACTER
	IEnumerator numerator_Read_MainCharacter(){
		// Posts the text of the two input fields; yield return on the WWW object resumes once the
		// request has finished.
		php_form=new WWWForm();
		php_form.AddField("unity_user",txtUser.text);
		php_form.AddField("unity_pass",txtPassword.text);
		php_login=new WWW(Read_PlayerData_MainCharacter_URL,php_form);
		yield return php_login;

		// The reply text, whatever it holds, becomes M's character name and is handed on to
		// Read_Technique_Selected.
		M_Character=php_login.text;
		Transfer_Technique=M_Character;
		Read_Technique_Selected();
	}
	//-------------------------------------END READ MAIN CHARACTER



	//-------------------------------------READ F1
	IEnumerator numerator_Read_F1(){
		php_form=new WWWForm();
		php_form.AddField("unity_user",txtUser.text);
		php_form.AddField("unity_pass",txtPassword.text);
		php_login=new WWW(Read_PlayerData_Friend1_URL,php_form);
		yield return php_login;

		// Same flow as the M request, but against the Friend1 URL and storing into F1_Character.
		F1_Character=php_login.text;
		Transfer_Technique=F1_Character;
		Read_Technique_Selected();
	}
	//-------------------------------------END READ F1

	public void Read_Technique_Selected(){
		// Only "Shizukana" and "Chujitsuna" reach a component and hide Loading_Technique, and
		// void_Transfer_To gets the member key, not the name. Any other reply, including
		// "MerlynaLevy", leaves the loading object shown.
		if(Transfer_Technique=="Shizukana"){
			Shizukana_TeamStatus Script_Shizukana=TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
			Script_Shizukana.void_Transfer_To(Choose_Character);
			Loading_Technique.gameObject.SetActive(false);
		}if(Transfer_Technique=="Chujitsuna"){
			Chujitsuna_TeamStatus Script_Chujitsuna=TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
			Script_Chujitsuna.void_Transfer_To(Choose_Character);
			Loading_Technique.gameObject.SetActive(false);
		}if(Transfer_Technique=="MerlynaLevy"){
		}
	}


	/// <summary>
	/// Starts with the panel and the loading object hidden and F1 marked alive.
	/// </summary>
	void Start () {
		F1_Dead=false;
		You_Button.gameObject.SetActive(false);
		F1_Button.gameObject.SetActive(false);
		Close_Button_Tech.gameObject.SetActive(false);
		Tech_BG.gameObject.SetActive(false);
		Loading_Technique.gameObject.SetActive(false);
	}

	/// <summary>
	/// Runs in a fixed order. Sprites, parsing, labels and sliders use the Select_ values as they
	/// stood after the previous frame, and only then is the chosen member copied in, so a member
	/// switch shows on screen one frame later.
	/// </summary>
	void Update () {
	//----------Gambar Kosong
		if(Select_Technique1==""){
			// Empty and "INVALID" names show the blank sprite; a name matching no branch keeps
			// whatever sprite the slot had before.
			ImageTech1.sprite=BG_JurusNone;
		}
		if(Select_Technique2==""){
			ImageTech2.sprite=BG_JurusNone;
		}
		if(Select_Technique3==""){
			ImageTech3.sprite=BG_JurusNone;
		}
		if(Select_Technique4==""){
			ImageTech4.sprite=BG_JurusNone;
		}

		if(Select_Technique1=="INVALID"){
			ImageTech1.sprite=BG_JurusNone;
		}
		if(Select_Technique2=="INVALID"){
			ImageTech2.sprite=BG_JurusNone;
		}
		if(Select_Technique3=="INVALID"){
			ImageTech3.sprite=BG_JurusNone;
		}
		if(Select_Technique4=="INVALID"){
			ImageTech4.sprite=BG_JurusNone;
		}
		//	SHIZUKANA
		//----------Gambar Rock_Void
		if(Select_Technique1=="Rock_Void"){
			ImageTech1.sprite=Rock_Void;
		}
		if(Select_Technique2=="Rock_Void"){
			ImageTech2.sprite=Rock_Void;
		}
		if(Select_Technique3=="Rock_Void"){
			ImageTech3.sprite=Rock_Void;
		}
		if(Select_Technique4=="Rock_Void"){
			ImageTech4.sprite=Rock_Void;
		}
		//----------Gambar LightProbe
		if(Select_Technique1=="LightProbe"){
			ImageTech1.sprite=LightProbe;
		}
		if(Select_Technique2=="LightProbe"){
			ImageTech2.sprite=LightProbe;
		}
		if(Select_Technique3=="LightProbe"){
			ImageTech3.sprite=LightProbe;
		}
		if(Select_Technique4=="LightProbe"){
			ImageTech4.sprite=LightProbe;
		}
		//----------Gambar Rock_Body
		if(Select_Technique1=="Rock_Body"){
			ImageTech1.sprite=Rock_Body;
		}
		if(Select_Technique2=="Rock_Body"){
			ImageTech2.sprite=Rock_Body;
		}
		if(Select_Technique3=="Rock_Body"){
			ImageTech3.sprite=Rock_Body;
		}
		if(Select_Technique4=="Rock_Body"){
			ImageTech4.sprite=Rock_Body;
		}
		//----------Gambar Curing_Heal
		if(Select_Technique1=="Curing_Heal"){
			ImageTech1.sprite=Curing_Heal;
		}
		if(Select_Technique2=="Curing_Heal"){
			ImageTech2.sprite=Curing_Heal;
		}
		if(Select_Technique3=="Curing_Heal"){
			ImageTech3.sprite=Curing_Heal;
		}
		if(Select_Technique4=="Curing_Heal"){
			ImageTech4.sprite=Curing_Heal;
		}
		//----------Gambar Clear_Poison
		if(Select_Technique1=="Clear_Poison"){
			ImageTech1.sprite=Clear_Poison;
		}
		if(Select_Technique2=="Clear_Poison"){
			ImageTech2.sprite=Clear_Poison;
		}
		if(Select_Technique3=="Clear_Poison"){
			ImageTech3.sprite=Clear_Poison;
		}
		if(Select_Technique4=="Clear_Poison"){
			ImageTech4.sprite=Clear_Poison;
		}
		//	CHUJITSUNA
		//----------Gambar White_Slash
		if(Select_Technique1=="White_Slash"){
			ImageTech1.sprite=White_Slash;
		}
		if(Select_Technique2=="White_Slash"){
			ImageTech2.sprite=White_Slash;
		}
		if(Select_Technique3=="White_Slash"){
			ImageTech3.sprite=White_Slash;
		}
		if(Select_Technique4=="White_Slash"){
			ImageTech4.sprite=White_Slash;
		}


		//----------Gambar Chujitsuna_Healing
		if(Select_Technique1=="Chujitsuna_Healing"){
			ImageTech1.sprite=Chujitsuna_Healing;
		}
		if(Select_Technique2=="Chujitsuna_Healing"){
			ImageTech2.sprite=Chujitsuna_Healing;
		}
		if(Select_Technique3=="Chujitsuna_Healing"){
			ImageTech3.sprite=Chujitsuna_Healing;
		}
		if(Select_Technique4=="Chujitsuna_Healing"){
			ImageTech4.sprite=Chujitsuna_Healing;
		}

		//----------Gambar Cheer_Up
		if(Select_Technique1=="Cheer_Up"){
			ImageTech1.sprite=Cheer_Up;
		}
		if(Select_Technique2=="Cheer_Up"){
			ImageTech2.sprite=Cheer_Up;
		}
		if(Select_Technique3=="Cheer_Up"){
			ImageTech3.sprite=Cheer_Up;
		}
		if(Select_Technique4=="Cheer_Up"){
			ImageTech4.sprite=Cheer_Up;
		}

		//----------Gambar Sky_Blessing
		if(Select_Technique1=="Sky_Blessing"){
			ImageTech1.sprite=Sky_Blessing;
		}
		if(Select_Technique2=="Sky_Blessing"){
			ImageTech2.sprite=Sky_Blessing;
		}
		if(Select_Technique3=="Sky_Blessing"){
			ImageTech3.sprite=Sky_Blessing;
		}
		if(Select_Technique4=="Sky_Blessing"){
			ImageTech4.sprite=Sky_Blessing;
		}

		//----------Gambar Styling_Wing
		if(Select_Technique1=="Styling_Wing"){
			ImageTech1.sprite=Styling_Wing;
		}
		if(Select_Technique2=="Styling_Wing"){
			ImageTech2.sprite=Styling_Wing;
		}
		if(Select_Technique3=="Styling_Wing"){
			ImageTech3.sprite=Styling_Wing;
		}
		if(Select_Technique4=="Styling_Wing"){
			ImageTech4.sprite=Styling_Wing;
		}



		//------------Nilai Max Time
		int.TryParse(Select_Tech1_Spirit,out Select_Tech1_Max_Time);
		// int.TryParse writes 0 on failure, so a null or non-numeric Spirit gives a charge length
		// of 0 and a slot that is always ready.
		int.TryParse(Select_Tech2_Spirit,out Select_Tech2_Max_Time);
		int.TryParse(Select_Tech3_Spirit,out Select_Tech3_Max_Time);
		int.TryParse(Select_Tech4_Spirit,out Select_Tech4_Max_Time);

		// Both members' lengths are parsed here because the charger checks below compare against
		// them every frame.
		int.TryParse(M_Tech1_Spirit,out M_Tech1_Max_Time);
		int.TryParse(M_Tech2_Spirit,out M_Tech2_Max_Time);
		int.TryParse(M_Tech3_Spirit,out M_Tech3_Max_Time);
		int.TryParse(M_Tech4_Spirit,out M_Tech4_Max_Time);

		int.TryParse(F1_Tech1_Spirit,out F1_Tech1_Max_Time);
		int.TryParse(F1_Tech2_Spirit,out F1_Tech2_Max_Time);
		int.TryParse(F1_Tech3_Spirit,out F1_Tech3_Max_Time);
		int.TryParse(F1_Tech4_Spirit,out F1_Tech4_Max_Time);
		//------------Nilai Mp
		int.TryParse(Select_Tech1_Magic,out Need_Mp_Tech1);
		// Costs follow the same rule: an unparsable Magic string costs 0 MP.
		int.TryParse(Select_Tech2_Magic,out Need_Mp_Tech2);		
		int.TryParse(Select_Tech3_Magic,out Need_Mp_Tech3);
		int.TryParse(Select_Tech4_Magic,out Need_Mp_Tech4);

         //--------------Nama Technique
         NameTech1_Text.text = Select_Technique1;
         NameTech2_Text.text = Select_Technique2;
         NameTech3_Text.text = Select_Technique3;
         NameTech4_Text.text = Select_Technique4;

         //-------------Mp Requirement
         Need_Mp_Tech1_Text.text = Select_Tech1_Magic;
         // Shows the cost string itself, not the parsed number, so a non-numeric Magic appears as
         // typed while costing 0.
         Need_Mp_Tech2_Text.text = Select_Tech2_Magic;
         Need_Mp_Tech3_Text.text = Select_Tech3_Magic;
         Need_Mp_Tech4_Text.text = Select_Tech4_Magic;

		//--------------Slider Time
         Slider_Time1.maxValue = Select_Tech1_Max_Time;
         // maxValue is assigned before value, so the counter is clamped against the current charge
         // length rather than the previous one.
         Slider_Time2.maxValue = Select_Tech2_Max_Time;
         Slider_Time3.maxValue = Select_Tech3_Max_Time;
         Slider_Time4.maxValue = Select_Tech4_Max_Time;

         Slider_Time1.value = Select_Tech1_Time;
         Slider_Time2.value = Select_Tech2_Time;
         Slider_Time3.value = Select_Tech3_Time;
         Slider_Time4.value = Select_Tech4_Time;

         if (Choose_Character=="M"){
         	// Counters and lengths are copied over, so the Select_ slots mirror the member's
         	// charging live rather than keeping timers of their own.
         	Selected_Cur_Mp=M_Cur_Mp;

         	Select_Character=M_Character;
         	Select_Technique1=M_Technique1;
         	Select_Tech1_Magic=M_Tech1_Magic;
         	Select_Tech1_Spirit=M_Tech1_Spirit;
         	Select_Tech1_Max_Time=M_Tech1_Max_Time;
         	Select_Tech1_Time=M_Tech1_Time;

         	Select_Technique2=M_Technique2;
         	Select_Tech2_Magic=M_Tech2_Magic;
         	Select_Tech2_Spirit=M_Tech2_Spirit;
         	Select_Tech2_Max_Time=M_Tech2_Max_Time;
         	Select_Tech2_Time=M_Tech2_Time;

         	Select_Technique3=M_Technique3;
         	Select_Tech3_Magic=M_Tech3_Magic;
         	Select_Tech3_Spirit=M_Tech3_Spirit;
         	Select_Tech3_Max_Time=M_Tech3_Max_Time;
         	Select_Tech3_Time=M_Tech3_Time;

         	Select_Technique4=M_Technique4;
         	Select_Tech4_Magic=M_Tech4_Magic;
         	Select_Tech4_Spirit=M_Tech4_Spirit;
         	Select_Tech4_Max_Time=M_Tech4_Max_Time;
         	Select_Tech4_Time=M_Tech4_Time;
         }

         if (Choose_Character=="F1"){
         	// F1's fields are copied whether or not F1 is dead; the dead check happens only when a
         	// button is pressed.
         	Selected_Cur_Mp=F1_Cur_Mp;

         	Select_Character=F1_Character;
         	Select_Technique1=F1_Technique1;
         	Select_Tech1_Magic=F1_Tech1_Magic;
         	Select_Tech1_Spirit=F1_Tech1_Spirit;
         	Select_Tech1_Max_Time=F1_Tech1_Max_Time;
         	Select_Tech1_Time=F1_Tech1_Time;

         	Select_Technique2=F1_Technique2;
         	Select_Tech2_Magic=F1_Tech2_Magic;
         	Select_Tech2_Spirit=F1_Tech2_Spirit;
         	Select_Tech2_Max_Time=F1_Tech2_Max_Time;
         	Select_Tech2_Time=F1_Tech2_Time;

         	Select_Technique3=F1_Technique3;
         	Select_Tech3_Magic=F1_Tech3_Magic;
         	Select_Tech3_Spirit=F1_Tech3_Spirit;
         	Select_Tech3_Max_Time=F1_Tech3_Max_Time;
         	Select_Tech3_Time=F1_Tech3_Time;

         	Select_Technique4=F1_Technique4;
         	Select_Tech4_Magic=F1_Tech4_Magic;
         	Select_Tech4_Spirit=F1_Tech4_Spirit;
         	Select_Tech4_Max_Time=F1_Tech4_Max_Time;
         	Select_Tech4_Time=F1_Tech4_Time;
         }






		// Charging runs for all eight member slots every frame, not just the shown member. Each
		// flag allows at most one pending one-second coroutine per slot, and a counter stops
		// rising once it reaches its length.
		if(bool_M_Time_Tech1==true){
			if(M_Tech1_Time<M_Tech1_Max_Time){
				StartCoroutine(M_Time_Tech1_Charger());
			}
		}
		if(bool_M_Time_Tech2==true){
			if(M_Tech2_Time<M_Tech2_Max_Time){
				StartCoroutine(M_Time_Tech2_Charger());
			}
		}
		if(bool_M_Time_Tech3==true){
			if(M_Tech3_Time<M_Tech3_Max_Time){
				StartCoroutine(M_Time_Tech3_Charger());
			}
		}
		if(bool_M_Time_Tech4==true){
			if(M_Tech4_Time<M_Tech4_Max_Time){
				StartCoroutine(M_Time_Tech4_Charger());
			}
		}
		if(bool_F1_Time_Tech1==true){
			if(F1_Tech1_Time<F1_Tech1_Max_Time){
				StartCoroutine(F1_Time_Tech1_Charger());
			}
		}
		if(bool_F1_Time_Tech2==true){
			if(F1_Tech2_Time<F1_Tech2_Max_Time){
				StartCoroutine(F1_Time_Tech2_Charger());
			}
		}
		if(bool_F1_Time_Tech3==true){
			if(F1_Tech3_Time<F1_Tech3_Max_Time){
				StartCoroutine(F1_Time_Tech3_Charger());
			}
		}
		if(bool_F1_Time_Tech4==true){
			if(F1_Tech4_Time<F1_Tech4_Max_Time){
				StartCoroutine(F1_Time_Tech4_Charger());
			}
		}
	}

	IEnumerator M_Time_Tech1_Charger(){		
		// Clearing the flag first makes Update skip this slot until the wait ends. Example: with a
		// length of 3, a counter reset to 0 needs about three of these one-second steps to read 3
		// and make the slot ready again.
		bool_M_Time_Tech1=false;
		yield return new WaitForSeconds(1);
		bool_M_Time_Tech1=true;
		M_Tech1_Time++;
	}

	IEnumerator M_Time_Tech2_Charger(){		
		bool_M_Time_Tech2=false;
		yield return new WaitForSeconds(1);
		bool_M_Time_Tech2=true;
		M_Tech2_Time++;		
	}

	IEnumerator M_Time_Tech3_Charger(){		
		bool_M_Time_Tech3=false;
		yield return new WaitForSeconds(1);
		bool_M_Time_Tech3=true;
		M_Tech3_Time++;		
	}

	IEnumerator M_Time_Tech4_Charger(){		
		bool_M_Time_Tech4=false;
		yield return new WaitForSeconds(1);
		bool_M_Time_Tech4=true;
		M_Tech4_Time++;		
	}


	IEnumerator F1_Time_Tech1_Charger(){		
		// F1's chargers mirror M's, using the bool_F1_ flags declared among M's fields.
		bool_F1_Time_Tech1=false;
		yield return new WaitForSeconds(1);
		bool_F1_Time_Tech1=true;
		F1_Tech1_Time++;
	}

	IEnumerator F1_Time_Tech2_Charger(){		
		bool_F1_Time_Tech2=false;
		yield return new WaitForSeconds(1);
		bool_F1_Time_Tech2=true;
		F1_Tech2_Time++;
	}

	IEnumerator F1_Time_Tech3_Charger(){		
		bool_F1_Time_Tech3=false;
		yield return new WaitForSeconds(1);
		bool_F1_Time_Tech3=true;
		F1_Tech3_Time++;
	}

	IEnumerator F1_Time_Tech4_Charger(){		
		bool_F1_Time_Tech4=false;
		yield return new WaitForSeconds(1);
		bool_F1_Time_Tech4=true;
		F1_Tech4_Time++;
	}

}
