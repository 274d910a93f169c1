/*
 * Drives a team status panel for two lineup members, Main and Friend1, switching between status,
 * equipment and technique views. Each button press goes to the component for whichever character,
 * Shizukana or Chujitsuna, is currently selected. Opening the panel posts the typed user and
 * password to two URLs in turn, stores the returned names in MainCharacter and Friend1Character,
 * sets the portrait and may start a status read. Every frame, Update copies the selected member's
 * stored stats into the texts and derives CharacterSelect from Selected, so each dispatch method
 * needs that string to match one of the two names exactly. Status, technique and equipment reads
 * run as coroutines after short waits. Start_Read ties them together: an equipment read sets it,
 * pressing the status tab clears it, and the lineup fetch skips its status read while it is set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TeamStatus_Script : MonoBehaviour
{
	//mengumpulkan informasi bagian bagian fisik pemain
	public bool Start_Read;

	/// <summary>
	/// Portraits assigned to CharacterSelect_Image after the lineup fetch, chosen by exact match of
	/// CharacterSelect; any other value leaves the previous sprite in place.
	/// </summary>
	[Header("CharacterSelect_Image")]
	public Sprite Shizukana_Sprite;
	public Sprite Chujitsuna_Sprite;


	public GameObject Equipment_GO;

	//EquipmentSystem
	public GameObject Inventory_Perdant_GO;
	/// <summary>
	/// Each equipment slot and remove click fetches its inventory component from one of these
	/// objects, with Inventory_Perdant_GO above, on every call, so each object must carry the
	/// matching inventory script.
	/// </summary>
	public GameObject Inventory_Ring_GO;
	public GameObject Inventory_Crystal_GO;
	public GameObject Inventory_MagicCard_GO;
	public GameObject Inventory_Armor_GO;
	public GameObject Inventory_Ram_GO;

	/// <summary>
	/// Shown for the length of the lineup fetch; only numerator_Read_TeamFormation toggles it.
	/// </summary>
	public GameObject Loading_MainMenu;
	/// <summary>
	/// Hidden in Start; nothing else in this class shows it.
	/// </summary>
	public Image BG_Inventory_Full;

	/// <summary>
	/// The technique view's only panel; True_All_BG_Technique and False_All_BG_Technique toggle it
	/// alone.
	/// </summary>
	public Image Team_Technique_Cur_Tech;
	/// <summary>
	/// These eighteen status backgrounds are shown together by True_All_BG_Text_Status and hidden
	/// by False_All_BG_Text_Status, so a new stat background has to be added to both methods.
	/// </summary>
	public Image BG_Lv;
	public Image BG_Max_Hp;
	public Image BG_Max_Mp;
	public Image BG_Cur_Exp;
	public Image BG_Attack;
	public Image BG_Defense;
	public Image BG_Speed;
	public Image BG_Luck;
	public Image BG_Power;
	public Image BG_Energy;
	public Image BG_Special;
	public Image BG_Fire;
	public Image BG_Water;
	public Image BG_Thunder;
	public Image BG_Earth;
	public Image BG_Wind;
	public Image BG_Dark;
	public Image BG_Light;
	/// <summary>
	/// Equipment tab controls, toggled as one group of four together with BG_TeamEquipment_Tab1.
	/// </summary>
	public Button BG_StarEnergy;
	public Button BG_Armor;
	public Button BG_Ram;
	public Image BG_TeamEquipment_Tab1;
	/// <summary>
	/// Must hold Shizukana_TeamStatus and Chujitsuna_TeamStatus components; every status, technique
	/// and equipment read is sent to one of them.
	/// </summary>
	public GameObject TeamStatus_GO;

	/// <summary>
	/// Rewritten by Update every frame from the main or friend fields while Selected is Main or
	/// Friend1, so any text set here from elsewhere is replaced on the next frame.
	/// </summary>
	public Image CharacterSelect_Image;
	public Text CharacterName_text;
	public Text Lv_text;
	public Text Max_Hp_text;
	public Text Max_Mp_text;
	public Text Cur_Exp_text;
	public Text Attack_text;
	public Text Defense_text;
	public Text Speed_text;
	public Text Luck_text;
	public Text Power_text;
	public Text Energy_text;
	public Text Special_text;
	public Text Fire_text;
	public Text Water_text;
	public Text Thunder_text;
	public Text Earth_text;
	public Text Wind_Text;
	public Text Dark_Text;
	public Text Light_text;

	public GameObject MainMenu_GO;
	public Image BG_TeamStatus;

	/// <summary>
	/// Stored exactly as the response body of the lineup requests and later compared with ==
	/// against the character names, so the server has to return the bare name.
	/// </summary>
	public string MainCharacter = string.Empty;
	public string Friend1Character = string.Empty;
	/// <summary>
	/// Which lineup member the panel shows, "Main" or "Friend1"; any other value leaves the texts
	/// and CharacterSelect as they are in Update and makes the reads do nothing.
	/// </summary>
	public string Selected = "Main";

	/// <summary>
	/// Written in this class only by Update, from MainCharacter or Friend1Character according to
	/// Selected; empty until the first lineup fetch returns, and while empty every dispatch method
	/// does nothing.
	/// </summary>
	public string CharacterSelect = string.Empty;

	public bool Story_Active;

	/// <summary>
	/// Their text is posted as the unity_user and unity_pass fields of both lineup requests.
	/// </summary>
	public InputField txtUser;
	public InputField txtPassword;

	/// <summary>
	/// Replaced before each of the two requests in a lineup fetch.
	/// </summary>
	private WWW php_login;
	private WWWForm php_form;

	/// <summary>
	/// The first URL's response is stored as the main member's character name, the second's as the
	/// friend's.
	/// </summary>
	public string Read_PlayerData_MainCharacter_URL;
	public string Read_PlayerData_Friend1Character_URL;
	public  GameObject Player3d;
	public GameObject F1_GO;

	/// <summary>
	/// True from Open_TeamStatus until Close_TeamStatus; not read in this class.
	/// </summary>
	public bool Active_TeamStatus;


	//code mengambil info status dari file php di database

	//main player status
	public string Character_Name;
	/// <summary>
	/// These fields and Character_Name above are filled through the Read_Result setters below;
	/// Update shows all of them but Cur_Hp, Cur_Mp, Max_Exp, Critical and Movement, and no setter
	/// here writes Cur_Hp, Cur_Mp or Max_Exp.
	/// </summary>
	public int Lv;
	public int Max_Hp;
	public int Cur_Hp;
	public int Max_Mp;
	public int Cur_Mp;
	public int Max_Exp;
	public int Cur_Exp;
	public int Attack;
	public int Defense;
	public int Speed;
	public int Luck;
	public int Power;
	public int Energy;
	public int Special;
	public int Fire;
	public int Water;
	public int Thunder;
	public int Earth;
	public int Wind;
	public int Dark;
	public int Light;
	public int Critical;
	public int Movement;

	//preset team lineup friend1
	public string F1_Character_Name;
	/// <summary>
	/// Friend counterparts of the main stats, with the same setters and the same five fields left
	/// off the screen by Update.
	/// </summary>
	public int F1_Lv;
	public int F1_Max_Hp;
	public int F1_Cur_Hp;
	public int F1_Max_Mp;
	public int F1_Cur_Mp;
	public int F1_Max_Exp;
	public int F1_Cur_Exp;
	public int F1_Attack;
	public int F1_Defense;
	public int F1_Speed;
	public int F1_Luck;
	public int F1_Power;
	public int F1_Energy;
	public int F1_Special;
	public int F1_Fire;
	public int F1_Water;
	public int F1_Thunder;
	public int F1_Earth;
	public int F1_Wind;
	public int F1_Dark;
	public int F1_Light;
	public int F1_Critical;
	public int F1_Movement;

	/// <summary>
	/// Technique description panel, hidden again by Refresh_Technique_After_Change.
	/// </summary>
	public Image BG_Keterangan_Technique;
	/// <summary>
	/// Must carry Read_Technique_Character_Script, which Refresh_Technique_After_Change asks to
	/// download again.
	/// </summary>
	public GameObject Technique_List_GO;


	/// <summary>
	/// Change-technique overlay: shown by Click_ChangeTechnique, hidden by Click_Close_TI,
	/// Refresh_Technique_After_Change and Start.
	/// </summary>
	public Image BG_ChangeTechnique;
	/// <summary>
	/// Must carry both technique inventory scripts; which one is used follows CharacterSelect.
	/// </summary>
	public GameObject Technique_Inventory_GO;
	/// <summary>
	/// Slot 1 to 4 last chosen with a Ket button, 0 until then; passed with Cur_Tech_Select to
	/// Start_Set and Remove_Technique.
	/// </summary>
	public int Selected_Technique = 0;
	/// <summary>
	/// Name text of that slot captured at click time, not reread when Set or Remove is pressed.
	/// </summary>
	public string Cur_Tech_Select = string.Empty;

	/// <summary>
	/// Slot name texts that the four Ket buttons copy into Cur_Tech_Select.
	/// </summary>
	public Text Tech1_Name_Text;
	public Text Tech2_Name_Text;
	public Text Tech3_Name_Text;
	public Text Tech4_Name_Text;

	/// <summary>
	/// Technique inventory page, kept between 1 and Max_Page_TI through the buttons Update shows or
	/// hides; both values are also written into the page texts every frame.
	/// </summary>
	public int Cur_Page_TI = 1;
	public int Max_Page_TI = 5;
	public Button Button_Up_TI;
	public Button Button_Down_TI;
	public Text Cur_PageTI_Text;
	public Text Max_PageTI_Text;

	/// <summary>
	/// Slot name from the last equipment slot click, the same string passed to the inventory
	/// script.
	/// </summary>
	public string Equipment_Choose;
	/// <summary>
	/// Equipment info panels, all hidden by Refresh_Equipment before the equipment read starts.
	/// </summary>
	public Image BG_E_Perdant_Info;
	public Image BG_E_Ring_Info;
	public Image BG_E_Crystal_Info;
	public Image BG_E_MagicCard_Info;
	public Image BG_E_Armor_Info;
	public Image BG_E_Ram_Info;

	/// <summary>
	/// Forwards inventory button 1 to the technique inventory script of the current character; the
	/// button 2 and 3 methods below do the same, and a CharacterSelect matching neither name makes
	/// them do nothing.
	/// </summary>
	public void Click_Button_1_Change_Technique()
    {
		if (CharacterSelect == "Shizukana")
        {
			Technique_Inventory_Shizukana_Script cTE1F1SK = Technique_Inventory_GO.GetComponent<Technique_Inventory_Shizukana_Script>();
			cTE1F1SK.Click_Button_1();
		}

		if (CharacterSelect == "Chujitsuna")
		{
			Technique_Inventory_Chujitsuna_Script cTE1P1CJ = Technique_Inventory_GO.GetComponent<Technique_Inventory_Chujitsuna_Script>();
			cTE1P1CJ.Click_Button_1();
		}
	}

	public void Click_Button_2_Change_Technique()
	{
		if (CharacterSelect == "Shizukana")
		{
			Technique_Inventory_Shizukana_Script cTE1F1SK = Technique_Inventory_GO.GetComponent<Technique_Inventory_Shizukana_Script>();
			cTE1F1SK.Click_Button_2();
		}

		if (CharacterSelect == "Chujitsuna")
		{
			Technique_Inventory_Chujitsuna_Script cTE1P1CJ = Technique_Inventory_GO.GetComponent<Technique_Inventory_Chujitsuna_Script>();
			cTE1P1CJ.Click_Button_2();
		}
	}

	public void Click_Button_3_Change_Technique()
	{
		if (CharacterSelect == "Shizukana")
		{
			Technique_Inventory_Shizukana_Script cTE1F1SK = Technique_Inventory_GO.GetComponent<Technique_Inventory_Shizukana_Script>();
			cTE1F1SK.Click_Button_3();
		}

		if (CharacterSelect == "Chujitsuna")
		{
			Technique_Inventory_Chujitsuna_Script cTE1P1CJ = Technique_Inventory_GO.GetComponent<Technique_Inventory_Chujitsuna_Script>();
			cTE1P1CJ.Click_Button_3();
		}
	}

	/// <summary>
	/// Each True and False pair below shows or hides one view; the three Open methods call one True
	/// and two False so only a single view is visible.
	/// </summary>
	public void True_All_BG_Technique()
	{
		Team_Technique_Cur_Tech.gameObject.SetActive(true);
	}

	public void False_All_BG_Technique()
	{
		Team_Technique_Cur_Tech.gameObject.SetActive(false);
	}

	public void True_All_BG_Equipment()
    {
		BG_StarEnergy.gameObject.SetActive(true);
		BG_Armor.gameObject.SetActive(true);
		BG_Ram.gameObject.SetActive(true);
		BG_TeamEquipment_Tab1.gameObject.SetActive(true);
	}

	public void False_All_BG_Equipment()
    {
		BG_StarEnergy.gameObject.SetActive(false);
		BG_Armor.gameObject.SetActive(false);
		BG_Ram.gameObject.SetActive(false);
		BG_TeamEquipment_Tab1.gameObject.SetActive(false);
	}

	public void True_All_BG_Text_Status()
    {
		BG_Lv.gameObject.SetActive(true);
		BG_Max_Hp.gameObject.SetActive(true);
		BG_Max_Mp.gameObject.SetActive(true);
		BG_Cur_Exp.gameObject.SetActive(true);
		BG_Attack.gameObject.SetActive(true);
		BG_Defense.gameObject.SetActive(true);
		BG_Speed.gameObject.SetActive(true);
		BG_Luck.gameObject.SetActive(true);
		BG_Power.gameObject.SetActive(true);
		BG_Energy.gameObject.SetActive(true);
		BG_Special.gameObject.SetActive(true);
		BG_Fire.gameObject.SetActive(true);
		BG_Water.gameObject.SetActive(true);
		BG_Thunder.gameObject.SetActive(true);
		BG_Earth.gameObject.SetActive(true);
		BG_Wind.gameObject.SetActive(true);
		BG_Dark.gameObject.SetActive(true);
		BG_Light.gameObject.SetActive(true);

	}

	public void False_All_BG_Text_Status()
    {
		BG_Lv.gameObject.SetActive(false);
		BG_Max_Hp.gameObject.SetActive(false);
		BG_Max_Mp.gameObject.SetActive(false);
		BG_Cur_Exp.gameObject.SetActive(false);
		BG_Attack.gameObject.SetActive(false);
		BG_Defense.gameObject.SetActive(false);
		BG_Speed.gameObject.SetActive(false);
		BG_Luck.gameObject.SetActive(false);
		BG_Power.gameObject.SetActive(false);
		BG_Energy.gameObject.SetActive(false);
		BG_Special.gameObject.SetActive(false);
		BG_Fire.gameObject.SetActive(false);
		BG_Water.gameObject.SetActive(false);
		BG_Thunder.gameObject.SetActive(false);
		BG_Earth.gameObject.SetActive(false);
		BG_Wind.gameObject.SetActive(false);
		BG_Dark.gameObject.SetActive(false);
		BG_Light.gameObject.SetActive(false);
	}

	/// <summary>
	/// Only set or clear Story_Active; nothing in this class reads it.
	/// </summary>
	public void void_StoryActive()
	{
		Story_Active = true;
	}
	public void void_Story_Not_Active()
	{
		Story_Active = false;
	}

	/// <summary>
	/// Sets the member before fetching, so the status read started after the fetch uses this
	/// member. The fetch is the one Open_TeamStatus starts: two at once would share php_login.
	/// </summary>
	public void Click_M_TeamStatus()
	{
		// Runs before Open_TeamStatus so the fetch and the next Update already see the main
		// member.
		Selected = "Main";
		Open_TeamStatus();
	}

	/// <summary>
	/// Friend1 counterpart of Click_M_TeamStatus: Selected is set first so the status read after
	/// the fetch, and Update, use the friend's data.
	/// </summary>
	public void Click_F1_TeamStatus()
	{
		Selected = "Friend1";
		Open_TeamStatus();
	}
	

	/// <summary>
	/// Shows technique 1 through the current character's TeamStatus component, then records slot 1
	/// and its name for Click_Set and Click_RemoveTechnique. With no matching name the previous
	/// selection is kept.
	/// </summary>
	public void Click_1_KetButton()
	{
		if (CharacterSelect == "Shizukana")
		{
			Shizukana_TeamStatus Shizukana_TeamStatus_Script = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
			Shizukana_TeamStatus_Script.Click_1_Technique();
			Selected_Technique = 1;
			Cur_Tech_Select = Tech1_Name_Text.text;
		}

		if (CharacterSelect == "Chujitsuna")
		{
			Chujitsuna_TeamStatus Chujitsuna_TeamStatus_Script = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
			Chujitsuna_TeamStatus_Script.Click_1_Technique();
			Selected_Technique = 1;
			Cur_Tech_Select = Tech1_Name_Text.text;
		}
	}

	/// <summary>
	/// Same as Click_1_KetButton for slot 2; the slot 3 and 4 methods follow the same pattern.
	/// </summary>
	public void Click_2_KetButton()
	{
		if (CharacterSelect == "Shizukana")
		{
			Shizukana_TeamStatus Shizukana_TeamStatus_Script = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
			Shizukana_TeamStatus_Script.Click_2_Technique();
			Selected_Technique = 2;
			Cur_Tech_Select = Tech2_Name_Text.text;
		}

		if (CharacterSelect == "Chujitsuna")
		{
			Chujitsuna_TeamStatus Chujitsuna_TeamStatus_Script = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
			Chujitsuna_TeamStatus_Script.Click_2_Technique();
			Selected_Technique = 2;
			Cur_Tech_Select = Tech2_Name_Text.text;
		}
	}

	public void Click_3_KetButton()
	{
		if (CharacterSelect == "Shizukana")
		{
			Shizukana_TeamStatus Shizukana_TeamStatus_Script = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
			Shizukana_TeamStatus_Script.Click_3_Technique();
			Selected_Technique = 3;
			Cur_Tech_Select = Tech3_Name_Text.text;
		}

		if (CharacterSelect == "Chujitsuna")
		{
			Chujitsuna_TeamStatus Chujitsuna_TeamStatus_Script = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
			Chujitsuna_TeamStatus_Script.Click_3_Technique();
			Selected_Technique = 3;
			Cur_Tech_Select = Tech3_Name_Text.text;
		}
	}

	public void Click_4_KetButton()
	{
		if (CharacterSelect == "Shizukana")
		{
			Shizukana_TeamStatus Shizukana_TeamStatus_Script = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
			Shizukana_TeamStatus_Script.Click_4_Technique();
			Selected_Technique = 4;
			Cur_Tech_Select = Tech4_Name_Text.text;
		}

		if (CharacterSelect == "Chujitsuna")
		{
			Chujitsuna_TeamStatus Chujitsuna_TeamStatus_Script = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
			Chujitsuna_TeamStatus_Script.Click_4_Technique();
			Selected_Technique = 4;
			Cur_Tech_Select = Tech4_Name_Text.text;
		}
	}

	/// <summary>
	/// Shows the status view and starts the lineup fetch. StartCoroutine runs the fetch up to its
	/// first yield at once, so the loading overlay is already on when BG_TeamStatus becomes
	/// visible.
	/// </summary>
	public void Open_TeamStatus()
	{
		True_All_BG_Text_Status();
		False_All_BG_Equipment();
		False_All_BG_Technique();
		Active_TeamStatus = true;
		StartCoroutine(numerator_Read_TeamFormation());	
		BG_TeamStatus.gameObject.SetActive(true);
	}

	/// <summary>
	/// Switches to the equipment view and starts an equipment read, which sets Start_Read once it
	/// runs for a matched character and member.
	/// </summary>
	public void Open_TeamStatusEquipment()
	{
		False_All_BG_Text_Status();
		True_All_BG_Equipment();
		Click_TeamStatus_Equipment();
		False_All_BG_Technique();
	}

	/// <summary>
	/// Switches to the technique view without reading; Click_TeamStatus_Technique starts that read.
	/// </summary>
	public void Open_TeamStatusTechnique()
	{
		False_All_BG_Text_Status();
		False_All_BG_Equipment();
		True_All_BG_Technique();
	}

	/// <summary>
	/// Hides the panel and calls the button handler of the MainMenu_System component, which
	/// MainMenu_GO must carry.
	/// </summary>
	public void Close_TeamStatus()
    {
		Active_TeamStatus = false;
		BG_TeamStatus.gameObject.SetActive(false);
		MainMenu_System OpenORCloseMainMenu = MainMenu_GO.GetComponent<MainMenu_System>();
		OpenORCloseMainMenu.Click_MainMenu_Button();

	}

	//Bagian Read/Ambil data
	public void CharacterName_Read_Result(string CharacterName_Result)
    {
		// Each setter in this group stores one main-member value; it reaches the screen on the
		// next Update while Selected is Main.
		Character_Name = CharacterName_Result;
    }
	public void Lv_Read_Result(int Lv_Result)
	{
		Lv = Lv_Result;
	}
	public void Max_Hp_Read_Result(int Max_Hp_Result)
	{
		Max_Hp = Max_Hp_Result;
	}
	public void Max_Mp_Read_Result(int Max_Mp_Result)
	{
		Max_Mp = Max_Mp_Result;
	}
	public void Cur_Exp_Read_Result(int Cur_Exp_Result)
	{
		Cur_Exp = Cur_Exp_Result;
	}
	public void Attack_Read_Result(int Attack_Result)
	{
		Attack = Attack_Result;
	}
	public void Defense_Read_Result(int Defense_Result)
	{
		Defense = Defense_Result;
	}
	public void Speed_Read_Result(int Speed_Result)
	{
		Speed = Speed_Result;
	}
	public void Luck_Read_Result(int Luck_Result)
	{
		Luck = Luck_Result;
	}
	public void Power_Read_Result(int Power_Result)
	{
		Power = Power_Result;
	}
	public void Energy_Read_Result(int Energy_Result)
	{
		Energy = Energy_Result;
	}
	public void Special_Read_Result(int Special_Result)
	{
		Special = Special_Result;
	}
	public void Fire_Read_Result(int Fire_Result)
	{
		Fire = Fire_Result;
	}
	public void Water_Read_Result(int Water_Result)
	{
		Water = Water_Result;
	}
	public void Thunder_Read_Result(int Thunder_Result)
	{
		Thunder = Thunder_Result;
	}
	public void Earth_Read_Result(int Earth_Result)
	{
		Earth = Earth_Result;
	}
	public void Wind_Read_Result(int Wind_Result)
	{
		Wind = Wind_Result;
	}
	public void Dark_Read_Result(int Dark_Result)
	{
		Dark = Dark_Result;
	}
	public void Light_Read_Result(int Light_Result)
	{
		Light = Light_Result;
	}
	public void Critical_Read_Result(int Critical_Result)
	{
		Critical = Critical_Result;
	}
	public void Movement_Read_Result(int Movement_Result)
	{
		Movement = Movement_Result;
	}

	//Bagaian read or download from database friend character 1 status
	public void F1_CharacterName_Read_Result(string CharacterName_Result)
	{
		// Each setter in this group stores one friend value, shown by Update only while Selected
		// is Friend1.
		F1_Character_Name = CharacterName_Result;
	}
	public void F1_Lv_Read_Result(int Lv_Result)
	{
		F1_Lv = Lv_Result;
	}
	public void F1_Max_Hp_Read_Result(int Max_Hp_Result)
	{
		F1_Max_Hp = Max_Hp_Result;
	}
	public void F1_Max_Mp_Read_Result(int Max_Mp_Result)
	{
		F1_Max_Mp = Max_Mp_Result;
	}
	public void F1_Cur_Exp_Read_Result(int Cur_Exp_Result)
	{
		F1_Cur_Exp = Cur_Exp_Result;
	}
	public void F1_Attack_Read_Result(int Attack_Result)
	{
		F1_Attack = Attack_Result;
	}
	public void F1_Defense_Read_Result(int Defense_Result)
	{
		F1_Defense = Defense_Result;
	}
	public void F1_Speed_Read_Result(int Speed_Result)
	{
		F1_Speed = Speed_Result;
	}
	public void F1_Luck_Read_Result(int Luck_Result)
	{
		F1_Luck = Luck_Result;
	}
	public void F1_Power_Read_Result(int Power_Result)
	{
		F1_Power = Power_Result;
	}
	public void F1_Energy_Read_Result(int Energy_Result)
	{
		F1_Energy = Energy_Result;
	}
	public void F1_Special_Read_Result(int Special_Result)
	{
		F1_Special = Special_Result;
	}
	public void F1_Fire_Read_Result(int Fire_Result)
	{
		F1_Fire = Fire_Result;
	}
	public void F1_Water_Read_Result(int Water_Result)
	{
		F1_Water = Water_Result;
	}
	public void F1_Thunder_Read_Result(int Thunder_Result)
	{
		F1_Thunder = Thunder_Result;
	}
	public void F1_Earth_Read_Result(int Earth_Result)
	{
		F1_Earth = Earth_Result;
	}
	public void F1_Wind_Read_Result(int Wind_Result)
	{
		F1_Wind = Wind_Result;
	}
	public void F1_Dark_Read_Result(int Dark_Result)
	{
		F1_Dark = Dark_Result;
	}
	public void F1_Light_Read_Result(int Light_Result)
	{
		F1_Light = Light_Result;
	}
	public void F1_Critical_Read_Result(int Critical_Result)
	{
		F1_Critical = Critical_Result;
	}
	public void F1_Movement_Read_Result(int Movement_Result)
	{
		F1_Movement = Movement_Result;
	}

	//numerator

	//Read Team Formation
	private IEnumerator numerator_Read_TeamFormation()
	{
		// On while both requests are pending, and switched off at the end of the coroutine.
		Loading_MainMenu.gameObject.SetActive(true);

		// Each request gets a new form with the same two fields; the friend's name is requested
		// only after the main one completes, since yielding a WWW resumes the coroutine when its
		// download is done.
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_PlayerData_MainCharacter_URL, php_form);
		yield return php_login;

		// The whole response body becomes the name used by the == checks below and by Update.
		MainCharacter = php_login.text;
		Debug.Log("MainCharacter= " + MainCharacter);

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_PlayerData_Friend1Character_URL, php_form);
		yield return php_login;

		Friend1Character = php_login.text;
		Debug.Log("Friend1Character= " + Friend1Character);

		//Code Select character dengan gambar
		if (CharacterSelect == "Shizukana")
		{
			// Follows CharacterSelect, which only Update derives from Selected and the names
			// stored above; this check reads whatever value Update last wrote.
			CharacterSelect_Image.sprite = Shizukana_Sprite;
		}

		if (CharacterSelect == "Chujitsuna")
		{
			CharacterSelect_Image.sprite = Chujitsuna_Sprite;
		}

		// A status read happens only if no equipment read has completed since the status tab was
		// last pressed.
		if (Start_Read == false)
		{
			StartCoroutine(numerator_read_Status());
		}
		// Turned off right after the status read is started; that read waits 0.2 s first, so the
		// overlay closes before it reaches the TeamStatus component.
		Loading_MainMenu.gameObject.SetActive(false);
	}


	//read use click button
	public void Click_TeamStatus_Status()
	{
		// Clearing the flag first means the status read always runs from here, and later lineup
		// fetches start their automatic read again.
		Start_Read = false;
		StartCoroutine(numerator_read_Status());
	}

	public void Click_TeamStatus_Technique()
    {
		StartCoroutine(numerator_read_Technique());
    }

	public void Click_TeamStatus_Equipment()
	{
		// The equipment read, also reached from Open_TeamStatusEquipment and Refresh_Equipment.
		StartCoroutine(numerator_Read_Equipment());
	}

	/// <summary>
	/// The technique reread starts first but runs only after its 0.2 s wait, by which time the two
	/// panels are hidden and the list download has been requested.
	/// </summary>
	public void Refresh_Technique_After_Change()
    {
		Click_TeamStatus_Technique();
		BG_ChangeTechnique.gameObject.SetActive(false);
		BG_Keterangan_Technique.gameObject.SetActive(false);
		Read_Technique_Character_Script Read_Technique = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
		Read_Technique.Download_Ulang_Technique();
	}

	//uiltility numerator
	private IEnumerator numerator_read_Status()
	{
		// Tested at the moment of the call, since a coroutine runs synchronously up to its first
		// yield; while the flag is true nothing is read.
		if (Start_Read == false)
		{
			if (CharacterSelect == "Shizukana")
			{
				// The character is matched before the 0.2 s wait and Selected after it: if
				// Selected changes from Main to Friend1 during the wait, Read_Status_Shizukana
				// receives "F1".
				yield return new WaitForSeconds(0.2f);
				if (Selected == "Main")
				{
					Shizukana_TeamStatus Shizukana_TeamStatus_Script = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
					Shizukana_TeamStatus_Script.Read_Status_Shizukana("M");
				}

				if (Selected == "Friend1")
				{
					Shizukana_TeamStatus Shizukana_TeamStatus_Script = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
					Shizukana_TeamStatus_Script.Read_Status_Shizukana("F1");
				}
			}

			if (CharacterSelect == "Chujitsuna")
				{
					yield return new WaitForSeconds(0.2f);
					if (Selected == "Main")
					{
						Chujitsuna_TeamStatus Chujitsuna_TeamStatus_Script = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
						Chujitsuna_TeamStatus_Script.Read_Status_Chujitsuna("M");
					}

					if (Selected == "Friend1")
					{
						Chujitsuna_TeamStatus Chujitsuna_TeamStatus_Script = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
						Chujitsuna_TeamStatus_Script.Read_Status_Chujitsuna("F1");
					}
				}
		}
	}

	//membaca semua tecnique character yang di miliki 
	private IEnumerator numerator_read_Technique()
	{
		// Waits 0.2 s and then asks the current character's TeamStatus component to read all
		// techniques; unlike the status and equipment reads it passes no member code.
		if (CharacterSelect == "Shizukana")
		{
			yield return new WaitForSeconds(0.2f);
			Shizukana_TeamStatus MembacaTechniqueShizukana = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
			MembacaTechniqueShizukana.Read_All_Technique();
		}

		if (CharacterSelect == "Chujitsuna")
		{
			yield return new WaitForSeconds(0.2f);
			Chujitsuna_TeamStatus MembacaTechniqueChujitsuna = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
			MembacaTechniqueChujitsuna.Read_All_Technique();
		}
	}

	//utility read equipment
	private IEnumerator numerator_Read_Equipment()
	{
		// Same pattern for equipment, with the wait inside the member check: when Selected is
		// neither Main nor Friend1 nothing waits or reads and Start_Read stays as it was.
		if (CharacterSelect == "Shizukana")
		{
			if (Selected == "Main")
			{
				yield return new WaitForSeconds(0.2f);
				Shizukana_TeamStatus MembacaEquipmentShizukana = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
				MembacaEquipmentShizukana.Read_All_Equipment("M");
				// Marks the read as done, so later lineup fetches skip the automatic status
				// read. Pressing the status tab clears it.
				Start_Read = true;
			}

			if (Selected == "Friend1")
			{
				yield return new WaitForSeconds(0.2f);
				Shizukana_TeamStatus MembacaEquipmentShizukana = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
				MembacaEquipmentShizukana.Read_All_Equipment("F1");
				Start_Read = true;
			}
		}

		if (CharacterSelect == "Chujitsuna")
		{
			if (Selected == "Main")
			{
				yield return new WaitForSeconds(0.2f);
				Chujitsuna_TeamStatus MembacaEquipmentChujitsuna = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
				MembacaEquipmentChujitsuna.Read_All_Equipment("M");
				Start_Read = true;
			}

			if (Selected == "Friend1")
			{
				yield return new WaitForSeconds(0.2f);
				Chujitsuna_TeamStatus MembacaEquipmentChujitsuna = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
				MembacaEquipmentChujitsuna.Read_All_Equipment("F1");
				Start_Read = true;
			}
		}
	}

	/// <summary>
	/// Starting state: main member selected, status flag cleared, and the team panel, change
	/// overlay and full-inventory background hidden.
	/// </summary>
	private void Start()
	{
		Start_Read = false;
		Selected = "Main";
		BG_TeamStatus.gameObject.SetActive(false);
		BG_ChangeTechnique.gameObject.SetActive(false);
		BG_Inventory_Full.gameObject.SetActive(false);
	}

	/// <summary>
	/// Runs every frame, hidden panel or not, so every Text and Button it touches must be assigned:
	/// it fills the stat texts, derives CharacterSelect and sets the page buttons and texts.
	/// </summary>
	private void Update()
	{
		if (Selected == "Main")
		{
			//bagian status
			CharacterName_text.text = Character_Name;
			Lv_text.text = Lv.ToString();
			Max_Hp_text.text = Max_Hp.ToString();
			Max_Mp_text.text = Max_Mp.ToString();
			Cur_Exp_text.text = Cur_Exp.ToString();
			Attack_text.text = Attack.ToString();
			Defense_text.text = Defense.ToString();
			Speed_text.text = Speed.ToString();
			Luck_text.text = Luck.ToString();
			Power_text.text = Power.ToString();
			Energy_text.text = Energy.ToString();
			Special_text.text = Special.ToString();
			Fire_text.text = Fire.ToString();
			Water_text.text = Water.ToString();
			Thunder_text.text = Thunder.ToString();		
			Earth_text.text = Earth.ToString();
			Wind_Text.text = Wind.ToString();
			Dark_Text.text = Dark.ToString();
			Light_text.text = Light.ToString();
		}

		if (Selected == "Friend1")
		{
			//bagian status
			CharacterName_text.text = F1_Character_Name;
			Lv_text.text = F1_Lv.ToString();
			Max_Hp_text.text = F1_Max_Hp.ToString();
			Max_Mp_text.text = F1_Max_Mp.ToString();
			Cur_Exp_text.text = F1_Cur_Exp.ToString();
			Attack_text.text = F1_Attack.ToString();
			Defense_text.text = F1_Defense.ToString();
			Speed_text.text = F1_Speed.ToString();
			Luck_text.text = F1_Luck.ToString();
			Power_text.text = F1_Power.ToString();
			Energy_text.text = F1_Energy.ToString();
			Special_text.text = F1_Special.ToString();
			Fire_text.text = F1_Fire.ToString();
			Water_text.text = F1_Water.ToString();
			Thunder_text.text = F1_Thunder.ToString();
			Earth_text.text = F1_Earth.ToString();
			Wind_Text.text = F1_Wind.ToString();
			Dark_Text.text = F1_Dark.ToString();
			Light_text.text = F1_Light.ToString();
		}

		//bagian select
		if (Selected == "Main")
			{
				// A change of Selected reaches CharacterSelect here, after the texts above were
				// already filled for the new member in the same frame.
				CharacterSelect = MainCharacter;
			}

		if (Selected == "Friend1")
			{
				CharacterSelect = Friend1Character;
			}

		//bagian tombol naik turun change technique page
		if (Cur_Page_TI == 1)
        {
			Button_Up_TI.gameObject.SetActive(false);
		}

		if (Cur_Page_TI != 1)
		{
			Button_Up_TI.gameObject.SetActive(true);
		}

		if (Cur_Page_TI == Max_Page_TI)
		{
			Button_Down_TI.gameObject.SetActive(false);
		}

		if (Cur_Page_TI != Max_Page_TI)
		{
			Button_Down_TI.gameObject.SetActive(true);
		}

		Cur_PageTI_Text.text = Cur_Page_TI.ToString();
		Max_PageTI_Text.text = Max_Page_TI.ToString();
	}

	//bagian change technique inventory page
	public void Click_Up()
    {
		// The lower page bound rests on Update, which hides this button on page 1.
		Cur_Page_TI--;
		StartCoroutine(Transfer_Page_TI_Character());
	}

	public void Click_Down()
    {
		
		// The page is loaded 0.5 s later from whatever Cur_Page_TI is then: two down clicks from
		// page 1 within that time start two loads that both request page 3.
		Cur_Page_TI++;
		StartCoroutine(Transfer_Page_TI_Character());
	}

	/// <summary>
	/// Leaves the page counter as Click_Close_TI or the up and down buttons left it.
	/// </summary>
	public void Click_ChangeTechnique()
    {
		BG_ChangeTechnique.gameObject.SetActive(true);

		if (CharacterSelect == "Shizukana")
		{
			Technique_Inventory_Shizukana_Script cTE1SK = Technique_Inventory_GO.GetComponent<Technique_Inventory_Shizukana_Script>();
			cTE1SK.Read_Technique_Inventory_Character();
		}

		if (CharacterSelect == "Chujitsuna")
		{
			Technique_Inventory_Chujitsuna_Script cTE1CJ = Technique_Inventory_GO.GetComponent<Technique_Inventory_Chujitsuna_Script>();
			cTE1CJ.Read_Technique_Inventory_Character();
		}
	}

	/// <summary>
	/// Resets the page to 1 without reloading, so the next opening relies on the read in
	/// Click_ChangeTechnique.
	/// </summary>
	public void Click_Close_TI()
    {
		BG_ChangeTechnique.gameObject.SetActive(false);
		Cur_Page_TI = 1;
	}

	/// <summary>
	/// Sends the slot and name captured by the last Ket button; before any Ket press the slot is 0
	/// and the name empty.
	/// </summary>
	public void Click_Set()
    {
		if (CharacterSelect == "Shizukana")
		{
			Technique_Inventory_Shizukana_Script cTE1F1SK = Technique_Inventory_GO.GetComponent<Technique_Inventory_Shizukana_Script>();
			cTE1F1SK.Start_Set(Selected_Technique, Cur_Tech_Select);
		}

		if (CharacterSelect == "Chujitsuna")
		{
			Technique_Inventory_Chujitsuna_Script cTE1P1CJ = Technique_Inventory_GO.GetComponent<Technique_Inventory_Chujitsuna_Script>();
			cTE1P1CJ.Start_Set(Selected_Technique, Cur_Tech_Select);
		}
	}

	/// <summary>
	/// Reads Cur_Page_TI after the wait, not when the click happened.
	/// </summary>
	private IEnumerator Transfer_Page_TI_Character()
    {
		yield return new WaitForSeconds(0.5f);

		if (CharacterSelect == "Shizukana")
		{
			Technique_Inventory_Shizukana_Script cTE1F1SK = Technique_Inventory_GO.GetComponent<Technique_Inventory_Shizukana_Script>();
			cTE1F1SK.Read_Technique_Sesuai_Page(Cur_Page_TI);
		}

		if (CharacterSelect == "Chujitsuna")
		{
			Technique_Inventory_Chujitsuna_Script cTE1P1CJ = Technique_Inventory_GO.GetComponent<Technique_Inventory_Chujitsuna_Script>();
			cTE1P1CJ.Read_Technique_Sesuai_Page(Cur_Page_TI);
		}
	}

	/// <summary>
	/// Passes nothing from this class; only the current character chooses which inventory script
	/// receives the delete.
	/// </summary>
	public void Click_Delete_TI()
    {
		if (CharacterSelect == "Shizukana")
		{
			Technique_Inventory_Shizukana_Script cTE1F1SK = Technique_Inventory_GO.GetComponent<Technique_Inventory_Shizukana_Script>();
			cTE1F1SK.Click_Delete();
		}

		if (CharacterSelect == "Chujitsuna")
		{
			Technique_Inventory_Chujitsuna_Script cTE1P1CJ = Technique_Inventory_GO.GetComponent<Technique_Inventory_Chujitsuna_Script>();
			cTE1P1CJ.Click_Delete();
		}
	}

	/// <summary>
	/// Same dispatch for entering sort mode.
	/// </summary>
	public void Click_Sort_TI()
	{
		if (CharacterSelect == "Shizukana")
		{
			Technique_Inventory_Shizukana_Script cTE1F1SK = Technique_Inventory_GO.GetComponent<Technique_Inventory_Shizukana_Script>();
			cTE1F1SK.Enter_Sort_Mode();
		}

		if (CharacterSelect == "Chujitsuna")
		{
			Technique_Inventory_Chujitsuna_Script cTE1P1CJ = Technique_Inventory_GO.GetComponent<Technique_Inventory_Chujitsuna_Script>();
			cTE1P1CJ.Enter_Sort_Mode();
		}
	}

	/// <summary>
	/// Passes the same captured slot and name as Click_Set.
	/// </summary>
	public void Click_RemoveTechnique()
    {
		if (CharacterSelect == "Shizukana")
		{
			Technique_Inventory_Shizukana_Script cTE1F1SK = Technique_Inventory_GO.GetComponent<Technique_Inventory_Shizukana_Script>();
			cTE1F1SK.Remove_Technique(Selected_Technique, Cur_Tech_Select);
		}

		if (CharacterSelect == "Chujitsuna")
		{
			Technique_Inventory_Chujitsuna_Script cTE1P1CJ = Technique_Inventory_GO.GetComponent<Technique_Inventory_Chujitsuna_Script>();
			cTE1P1CJ.Remove_Technique(Selected_Technique, Cur_Tech_Select);
		}
	}


	/// <summary>
	/// Each slot click stores its slot name in Equipment_Choose and passes the current character
	/// with that same string to the inventory script for its equipment type.
	/// </summary>
	public void Click_E_Perdant_Slot_1()
    {
		Equipment_Choose = "Perdant_Slot_1";
		Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
		PInventory.Input_Character_Select_Equip_Slot(CharacterSelect, "Perdant_Slot_1");
    }

	public void Click_E_Perdant_Slot_2()
	{
		Equipment_Choose = "Perdant_Slot_2";
		Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
		PInventory.Input_Character_Select_Equip_Slot(CharacterSelect, "Perdant_Slot_2");
	}

	/// <summary>
	/// Hides all six info panels, then rereads equipment, which sets Start_Read again once it runs
	/// for a matched character.
	/// </summary>
	public void Refresh_Equipment()
    {
		BG_E_Perdant_Info.gameObject.SetActive(false);
		BG_E_Ring_Info.gameObject.SetActive(false);
		BG_E_Crystal_Info.gameObject.SetActive(false);
		BG_E_MagicCard_Info.gameObject.SetActive(false);
		BG_E_Armor_Info.gameObject.SetActive(false);
		BG_E_Ram_Info.gameObject.SetActive(false);
		Click_TeamStatus_Equipment();
	}

	/// <summary>
	/// Ring slots follow the Perdant pattern using the component on Inventory_Ring_GO; crystal and
	/// magic card slots follow it too.
	/// </summary>
	public void Click_E_Ring_Slot_1()
	{
		Equipment_Choose = "Ring_Slot_1";
		Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
		RInventory.Input_Character_Select_Equip_Slot(CharacterSelect, "Ring_Slot_1");
	}

	public void Click_E_Ring_Slot_2()
	{
		Equipment_Choose = "Ring_Slot_2";
		Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
		RInventory.Input_Character_Select_Equip_Slot(CharacterSelect, "Ring_Slot_2");
	}

	public void Click_E_Crystal_Slot_1()
	{
		Equipment_Choose = "Crystal_Slot_1";
		Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
		CInventory.Input_Character_Select_Equip_Slot(CharacterSelect, "Crystal_Slot_1");
	}

	public void Click_E_Crystal_Slot_2()
	{
		Equipment_Choose = "Crystal_Slot_2";
		Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
		CInventory.Input_Character_Select_Equip_Slot(CharacterSelect, "Crystal_Slot_2");
	}

	public void Click_E_MagicCard_Slot_1()
	{
		Equipment_Choose = "MagicCard_Slot_1";
		Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
		McInventory.Input_Character_Select_Equip_Slot(CharacterSelect, "MagicCard_Slot_1");
	}

	public void Click_E_MagicCard_Slot_2()
	{
		Equipment_Choose = "MagicCard_Slot_2";
		Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
		McInventory.Input_Character_Select_Equip_Slot(CharacterSelect, "MagicCard_Slot_2");
	}

	/// <summary>
	/// Armor and Ram have one slot each, so their slot strings carry no number.
	/// </summary>
	public void Click_E_Armor_Slot()
	{
		Equipment_Choose = "Armor_Slot";
		Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
		AInventory.Input_Character_Select_Equip_Slot(CharacterSelect, "Armor_Slot");
	}

	public void Click_E_Ram_Slot()
	{
		Equipment_Choose = "Ram_Slot";
		Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
		RInventory.Input_Character_Select_Equip_Slot(CharacterSelect, "Ram_Slot");
	}

	/// <summary>
	/// Remove buttons pass no slot or character; each calls void_Remove_Equip on the inventory for
	/// its equipment type.
	/// </summary>
	public void Click_Remove_E_Perdant()
    {
		Inventory_Perdant_Script PInventory = Inventory_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
		PInventory.void_Remove_Equip();
	}

	public void Click_Remove_E_Ring()
	{
		Inventory_Rings_Script RInventory = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
		RInventory.void_Remove_Equip();
	}

	public void Click_Remove_E_Crystal()
	{
		Inventory_Crystal_Script CInventory = Inventory_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
		CInventory.void_Remove_Equip();
	}

	public void Click_Remove_E_MagicCard()
	{
		Inventory_MagicCard_Script McInventory = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
		McInventory.void_Remove_Equip();
	}

	public void Click_Remove_E_Armor()
	{
		Inventory_Armor_Script AInventory = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
		AInventory.void_Remove_Equip();
	}

	public void Click_Remove_E_Ram()
	{
		Inventory_Ram_Script RInventory = Inventory_Ram_GO.GetComponent<Inventory_Ram_Script>();
		RInventory.void_Remove_Equip();
	}
}
