/*
 * Drives one player scene end to end: login against web endpoints, first-time character setup, a
 * scripted two-part story told through chat pages, tap-to-walk movement, attack combos and
 * fallback idle animation. Button handlers mostly just change shared fields such as Event_Page,
 * PlayerChoose_FreeCharacter, Number_Story, Chat_Page, isMoving and Have_TargetWalk. Update polls
 * those fields every frame and re-applies the matching UI, camera and animation state. Coroutines
 * do the slow work, either sequential WWW requests that share php_form and php_login, or timed
 * transitions that end by writing a new Chat_Page for Update to pick up. Start must run first,
 * because it caches the tagged zones, cookie lights and other scene objects that Update uses.
 */
using UnityEngine;
using System.Collections; 
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Most state is public and driven from UI buttons or other components. The pair Number_Story and
/// Chat_Page picks which story page body Update runs on a given frame.
/// </summary>
public class Player_3d_Script : MonoBehaviour
{
	/// <summary>
	/// Latch for Read_TeamFormation. Nothing in this class sets it back to false, so from here the
	/// team formation read can start at most once per instance.
	/// </summary>
	public bool Already_Read;
	
	/// <summary>
	/// While true, the idle fallback, walking, run clips and attack combos in this class are all
	/// suppressed.
	/// </summary>
	public bool Dead;
	
	public GameObject TeamStatus_GO;
	
	/// <summary>
	/// Update calls this every frame while story 1 sits on Chat_Page 14, and PostLogin calls it for
	/// returning players. The latch keeps those repeated calls from starting more than one read
	/// coroutine.
	/// </summary>
	public void Read_TeamFormation()
	{
		if (Already_Read == false)
		{
			Already_Read = true;
			StartCoroutine(numerator_ReadTeamFormation());
		}
	}
	/// <summary>
	/// The TeamFormation_Script read is called on the coroutine's first step, with no delay. The
	/// 1.5 second wait comes after it and holds back nothing in this method.
	/// </summary>
	private IEnumerator numerator_ReadTeamFormation()
	{
		Debug.Log ("SedangMembaca");
		
		TeamFormation_Script Baca_Character = TeamFormation.GetComponent<TeamFormation_Script>();
		Baca_Character.Read_TeamFormation();
		
		yield return new WaitForSeconds(1.5f);
	}
	
	
	public void Character_Dead()
	{
		Dead = true;
	}
	public void Character_Not_Dead()
	{
		Dead = false;
	}
	
	/// <summary>
	/// While set, Update skips the idle and run clips and the walking step, and Numerator_Attack
	/// plays no attack. It is set and cleared only through the two methods below.
	/// </summary>
	public bool Mengeluarkan_Tech;
	public void void_Mengeluarkan_Tech()
	{
		Mengeluarkan_Tech = true;
	}
	public void void_Tidak_Mengeluarkan_Tech()
	{
		Mengeluarkan_Tech = false;
	}
	
	/// <summary>
	/// Only stops the position update while walking. The run clip chosen in the same block still
	/// plays while the menu is open.
	/// </summary>
	public bool MainMenu_Open;
	public void MainMenu_Active()
	{
		MainMenu_Open = true;
	}
	public void MainMenu_DiActive()
	{
		MainMenu_Open = false;
	}
	
	/// <summary>
	/// Resetting Chat_Page to 1 makes Update run page 1 of the new story on the next frame. Only
	/// stories 1 and 2 have page bodies in Update.
	/// </summary>
	public void Go_To_Story(int Story_Value)
	{
		Number_Story = Story_Value;
		Chat_Page = 1;
	}
	
	public void Appear_Next_Chat_Button()
	{
		Next_Chat_Button.gameObject.SetActive(true);
	}
	
	public void Disable_Next_Chat_Button()
	{
		Next_Chat_Button.gameObject.SetActive(false);
	}
	
	[SerializeField]
	private float Gravity = 2f;
	public GameObject TeamFormation;
	
	///////// LOADING CANVAS
	public GameObject Loading_Player_Canvas;
	
	public GameObject Training_Area;
	public GameObject LyrasiaField_Area;
	
	public GameObject Player3d;
	
	public GameObject NextPlace_Loading; ////// Pada Event System
	public Text NextPlace_Text_Loading;
	
	
	public GameObject BlackScreen;
	
	public Image Chat_BG_2d;
	public Sprite Lyrasia_Inside_1;
	public Sprite Shop_Inside_1;
	public Sprite Item1_2d;
	
	public GameObject EventSystem; 
	
	public Image Which_One_Target; 
	public string Choose_Target; 
	
	/////// Story
	public GameObject Shizukana_Story;
	public GameObject ChujitsunaHana_Story;
	
	/// <summary>
	/// 0 matches no story branch in Update, so no chat page logic runs until a story number is set.
	/// Story 1 is set by IEnumeratorCharacterNameShizukana.
	/// </summary>
	public int Number_Story; 
	
	public Button Next_Chat_Button; 
	
	private bool Muncul_Next_Button;
	
	public InputField CharacterName_Input;
	public GameObject Character;
	/// <summary>
	/// Spotlight objects found by name in Start. They are enabled to mark the selected character or
	/// the walk destination, and Update spins each one while it is enabled.
	/// </summary>
	private GameObject cookieSelection;
	private GameObject cookieDestination;
	/// <summary>
	/// Set by a tap on a Player-tagged object and cleared by a tap on Terrain. Nothing in this
	/// class reads it back.
	/// </summary>
	private bool isSelected = false;
	/// <summary>
	/// True while the character should keep easing toward myRightClick.point. It is cleared on
	/// arrival within 0.1 units, when all fingers lift during login play, and by taps on
	/// LantaiJalan or Player.
	/// </summary>
	private bool isMoving;

	private Ray myRay;
	private RaycastHit myLeftClick;
	/// <summary>
	/// Last raycast hit from a one-finger frame. Its point stays the walk target after the finger
	/// moves off a collider, because the field is only overwritten when a ray hits something.
	/// Before any hit it holds the default zero point.
	/// </summary>
	private RaycastHit myRightClick;
	/// <summary>
	/// SmoothDamp velocity state carried between frames. Only Start resets it, so a new target
	/// starts from whatever speed the character already has.
	/// </summary>
	private Vector3 Velocity;
	
	private Vector3 tempaccel;
	private Vector2 Startpos;
	private Vector2 Currpos;
	
	private int temptouch;
	
	private float _yvelocity = 0.0f;
	private CharacterController controller;
	
	/// <summary>
	/// Picks which tap collider is live each frame. When true, MoveZone is shown and ClickZone is
	/// hidden; when false, the other way round.
	/// </summary>
	public bool Have_TargetWalk; 
	public GameObject TargetWalk;
	public Camera camera_M;
	
	
	public GameObject Shizukana_3D;
	public AnimationClip Shizukana_Normal_Idle;
	public AnimationClip Shizukana_Run;
	public AnimationClip Shizukana_Evade_Normal;
	public AnimationClip Shizukana_Tech1;
	public AnimationClip Shizukana_Atk1;
	public AnimationClip Shizukana_Atk2;
	public AnimationClip Shizukana_Atk3;
	public AnimationClip Shizukana_Atk4;
	public AnimationClip Shizukana_Damage1;
	public AnimationClip Shizukana_Damage2;
	public AnimationClip Shizukana_Damage3;
	public AnimationClip Shizukana_Damage4;
	public AnimationClip Shizukana_Jump;
	public AnimationClip Shizukana_Terjun_Jatuh;
	public AnimationClip Shizukana_Tech2;
	public AnimationClip Shizukana_EvadeBreak;
	
	public GameObject Chujitsuna_3D;
	public AnimationClip Chujitsuna_Normal_Idle;
	public AnimationClip Chujitsuna_Run;
	public AnimationClip Chujitsuna_Tech1;
	public AnimationClip Chujitsuna_Atk1;
	public AnimationClip Chujitsuna_Atk2;
	public AnimationClip Chujitsuna_Atk3;
	public AnimationClip Chujitsuna_Atk4;
	public AnimationClip Chujitsuna_Damage1;
	public AnimationClip Chujitsuna_Damage2;
	public AnimationClip Chujitsuna_Damage3;
	public AnimationClip Chujitsuna_Damage4;
	public AnimationClip Chujitsuna_Jump;
	public AnimationClip Chujitsuna_Terjun_Jatuh;
	
	public AnimationClip Chujitsuna_Walk;
	public AnimationClip Chujitsuna_Ikuti;
	public AnimationClip Chujitsuna_Tech2_Assist;
	public AnimationClip Chujitsuna_Tech3_Assist;
	public AnimationClip Chujitsuna_Tech4;
	public AnimationClip Chujitsuna_Tech5;
	public AnimationClip Chujitsuna_Tech6;
	
	public GameObject MoveZone;
	public GameObject ClickZone;
	private bool MoveZonebool; 
	
	/// <summary>
	/// Gates the whole walking and arrival block at the end of Update. Only PostLogin sets it to
	/// true, when the login response is neither "INVALID" nor empty.
	/// </summary>
	private bool SudahLogin;
	
	/// <summary>
	/// Mirrors Input.touchCount only for 0, 1 and 2 touches. With three or more fingers it keeps
	/// the previous frame's value.
	/// </summary>
	private int JumlahJari;
	/// <summary>
	/// When true, taps on ClickZone or MoveZone cancel walking instead of setting a new target. It
	/// is toggled through void_sentuh_rotate and void_tidak_sentuh_rotate.
	/// </summary>
	private bool Sentuh_rotate;
	
	/// <summary>
	/// Shot cameras for the story 2 opening: 2_0_0 during the loading wait on page 1, 2_0_1 on page
	/// 2 and 2_0_2 on page 9. Start turns all three off.
	/// </summary>
	public Camera Camera2_0_0;
	public Camera Camera2_0_1;
	public Camera Camera2_0_2;
	
	/// <summary>
	/// Resets the scene to its login state: every portrait, story camera, loading overlay, panel
	/// and canvas is hidden except Login_Canvas. It then caches the scene objects that Update
	/// needs. Later lookups would fail once some of those objects are deactivated.
	/// </summary>
	void Start()
	{	
		On_Player_Canvas = true; /// False jika sedang membaca Chat
		
		Chujitsuna_2d_Senang.gameObject.SetActive(false); 
		Chujitsuna_2d_Diam.gameObject.SetActive(false);
		Chisana_2d.gameObject.SetActive(false);
		Liliani_2d.gameObject.SetActive(false);
		Oiwa_Riri.gameObject.SetActive(false);
		Oiwa_Riro.gameObject.SetActive(false);
		Chat_BG_2d.gameObject.SetActive(false);
		
		Camera2_0_1.gameObject.SetActive(false);
		Camera2_0_2.gameObject.SetActive(false);
		Camera2_0_0.gameObject.SetActive(false);
		
		Which_One_Target.gameObject.SetActive(false);
		
		LoadingBG_Chat.gameObject.SetActive(false);
		LoadingText_Chat.gameObject.SetActive(false);
		
		LoadingWorld.gameObject.SetActive(false);
		LoadingWorld.gameObject.SetActive(false);
		
		// Keeps every story branch in Update idle until a name is confirmed or Go_To_Story is
		// called.
		Number_Story = 0;
		
		/////////Tech
		
		M_AttackZone.gameObject.SetActive(false);
		M_AttackForce.gameObject.SetActive(false);
		
		/////////Login Area
		
		M_Blood_GO.gameObject.SetActive(false);
		
		SudahLogin = false;
		Loading_For_LoginCanvas.gameObject.SetActive(false);
		Loading_For_NewPlayerCanvas.gameObject.SetActive(false);
		
		Login_Canvas.gameObject.SetActive(true);
		
		Event_Panel.gameObject.SetActive(false);
		Help_Panel.gameObject.SetActive(false);
		
		// Events run over pages 1 to 3. Update hides the arrow at each end, and the click handlers
		// only rely on that hiding to stay in range.
		Event_Page = 1;
		Event_Max_Page = 3;
		
		Help_Page = 1;
		Help_Scroll = 1;
		Help_Choose = 1;
		
		Event_Left_Button.gameObject.SetActive(false);
		Event_Right_Button.gameObject.SetActive(false);
		
		
		//////////// New Player Area
		
		New_Player_Canvas.gameObject.SetActive(false);
		
		// The preview opens on choice 4, so Update shows the Shizukana portrait and stats from the
		// first frame.
		PlayerChoose_FreeCharacter = 4;
		
		Zurana_Ita_FC.gameObject.SetActive(false);
		Pia_FC.gameObject.SetActive(false);
		Lia_FC.gameObject.SetActive(false);
		Shizukana_FC.gameObject.SetActive(false);
		Shiro_FC.gameObject.SetActive(false);
		Chisanna_FC.gameObject.SetActive(false);
		BG_CharacterName.gameObject.SetActive(false);
		
		////////// Training Area 
		Training_Canvas.gameObject.SetActive(false);
		
		////////// Chat Area 
		Chat_Page = 1;
		Chujitsuna_2d_Diam.gameObject.SetActive(false);
		
		////////// Chat Area 
		Chat_Canvas.gameObject.SetActive(false);
		
		/////////// Player is Moving Area
		
		Player_Canvas.gameObject.SetActive(false);
		
		Sentuh_rotate = false;	
		MoveZonebool = false;
		// Cached here because GameObject.FindGameObjectWithTag only returns active objects. Update
		// deactivates one of the two zones every frame, so the objects must be active when the
		// scene starts and must be looked up before that.
		ClickZone = GameObject.FindGameObjectWithTag("ClickZone");
		ClickZone.gameObject.SetActive(true);
		
		MoveZone = GameObject.FindGameObjectWithTag("MoveZone");
		MoveZone.gameObject.SetActive(true);
		
		Have_TargetWalk = false;
		
		// Tells the PlayerMovement component on Player3d that the character starts idle. Player3d
		// is found by name, so it must be active at start.
		PlayerMovement Player_Control = 
		(PlayerMovement)GameObject.Find("Player3d").GetComponent<PlayerMovement>();
		Player_Control.void_Character_Not_Moving();
		
		controller = (CharacterController)GameObject.Find("Player3d").GetComponent<CharacterController>();
		
		isMoving = false;
		isSelected = false;
		
		Velocity = Vector3.zero;
		
		// Found by name and then switched off. Update turns them on only after a Player tap or a
		// walk target is set.
		cookieSelection = GameObject.Find("cookieSelection");
		cookieDestination = GameObject.Find("cookieDestination");
		
		cookieSelection.GetComponent<Light>().enabled = false;
		cookieDestination.GetComponent<Light>().enabled = false;
		
		temptouch = 0;
	}
	
	////// Tech //////
	
	public GameObject F1_GO;
	public Button Tech_BackButton; 
	/// <summary>
	/// Cleared by Player_Not_Click_M_Technique. It is never set to true in this class.
	/// </summary>
	public bool Choose_M_Technique;
	public Sprite Rock_Void;
	public Sprite Jurus_None;
	public bool SudahDownload;
	
	/// <summary>
	/// Runs its sections in a fixed order each frame: attack hit zones, event pages, help buttons,
	/// free character preview, story pages, touch count, idle fallback, viewport, cookie spin, tap
	/// handling and, after login, walking. A later section in the same frame can override an
	/// earlier one, as when the walking block plays a run clip after the idle fallback has already
	/// checked.
	/// </summary>
	void Update ()
	{		
		// Attack Zone Shizukana
		if(Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk1.name) 
		|| Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk2.name) 
		|| Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk3.name) 
		|| Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk4.name))
		{
			// The hit objects are turned on for any frame in which one of the four attack clips
			// plays. The negated check further down turns them off in the first frame none is
			// playing, so they follow the clips frame by frame.
			M_AttackZone.gameObject.SetActive(true);
			M_AttackForce.gameObject.SetActive(true);
		}
		
		// Attack Zone Chujitsuna
		if(Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk1.name) 
		|| Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk2.name) 
		|| Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk3.name) 
		|| Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk4.name))
		{
			// Same on and off pairing as above, for the second model's hit objects.
			Chujitsuna_AttackZone.gameObject.SetActive(true);
			Chujitsuna_AttackForce.gameObject.SetActive(true);
		}
		
		// Attack Zone Shizukana
		if(!Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk1.name) 
		&& !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk2.name) 
		&& !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk3.name) 
		&& !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk4.name))
		{
			M_AttackZone.gameObject.SetActive(false);
			M_AttackForce.gameObject.SetActive(false);
		}
		
		// Attack Zone Chujitsuna
		if(!Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk1.name) 
		&& !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk2.name) 
		&& !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk3.name) 
		&& !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk4.name))
		{
			Chujitsuna_AttackZone.gameObject.SetActive(false);
			Chujitsuna_AttackForce.gameObject.SetActive(false);
		}
		
		///////////// EVENT AREA /////////////
		if (Event_Page == 1)
		{
			// Hiding the left arrow on page 1 and the right arrow on Event_Max_Page is what keeps
			// Event_Page within 1 to 3. Click_Event_Left and Click_Event_Right do not clamp the
			// value themselves.
			Event_Left_Button.gameObject.SetActive(false);
		}
		else
		{
			Event_Left_Button.gameObject.SetActive(true);
		}
		
		if (Event_Page == Event_Max_Page)
		{
			Event_Right_Button.gameObject.SetActive(false);
		}
		else
		{
			Event_Right_Button.gameObject.SetActive(true);
		}
		
		if (Event_Page == 1)
		{
			// The title and body are rewritten every frame for pages 1 to 3. Any other page value
			// leaves whatever text was last written.
			Event_Title_Text.text = "Li's first Anniversary.";
			Event_List_Text.text = 
			" Hello everyone" + 
			"It's a nice day today because this is a first day this game is launching now." +
			"We'll give you all free gifts to players for playing this weeks." +
			" Keep playing per day can obtain another gift for us.";  
		}
		
		if (Event_Page == 2)
		{
			Event_Title_Text.text = "Li's first Anniversary.";
			Event_List_Text.text = "For the first day we'll give all players : Free 1000 Diamonds.";  
		}
		
		if (Event_Page == 3)
		{
			Event_Title_Text.text = "Li's first Anniversary.";
			Event_List_Text.text = "And player login in this first week, will get free gift, " + 
									"see your email in games, after you login. Hope you all can enjoy this game.";  
		}
		///////////// EVENT AREA /////////////
		
		
		///////////// HELP AREA /////////////
		if (Help_Scroll == 1)
		{
			// Help_Scroll 1 shows the three help buttons and 2 hides them. Any other value leaves
			// them as they were.
			What_Li_Button.gameObject.SetActive(true);
			Register_Button.gameObject.SetActive(true);
			Forgot_Ur_Password.gameObject.SetActive(true);
		}
		if (Help_Scroll == 2)
		{
			What_Li_Button.gameObject.SetActive(false);
			Register_Button.gameObject.SetActive(false);
			Forgot_Ur_Password.gameObject.SetActive(false);
		}
		///////////// HELP AREA /////////////
		
		///////////// CHOOSE YOUR FREE CHARACTER AREA /////////////
		
		if (PlayerChoose_FreeCharacter == 1)
		{
			// Each preview block runs every frame: it rewrites the name, shows only the matching
			// portrait and fills the sixteen stat labels from literals. These numbers are for
			// display only; the server writes happen in New_Player_Choose_Fc.
			Character_Name_FC.text = "Zurana Ita";
			Zurana_Ita_FC.gameObject.SetActive(true);
			Pia_FC.gameObject.SetActive(false);
			Lia_FC.gameObject.SetActive(false);
			Shizukana_FC.gameObject.SetActive(false);
			Shiro_FC.gameObject.SetActive(false);
			Chisanna_FC.gameObject.SetActive(false);
			
			Hp_Text_FC.text = "85";
			Mp_Text_FC.text = "45";
			Atk_Text_FC.text = "14";
			Def_Text_FC.text = "7";
			Spd_Text_FC.text = "10";
			Lck_Text_FC.text = "8";
			Pow_Text_FC.text = "11";
			Eny_Text_FC.text = "6";
			Spc_Text_FC.text = "7";
			Fir_Text_FC.text = "23";
			Wtr_Text_FC.text = "4";
			Ear_Text_FC.text = "8";
			Thd_Text_FC.text = "6";
			Win_Text_FC.text = "11";
			Lgt_Text_FC.text = "12";
			Dar_Text_FC.text = "5";
		}
		
		if (PlayerChoose_FreeCharacter == 2)
		{
			Character_Name_FC.text = "Pia";
			Zurana_Ita_FC.gameObject.SetActive(false);
			Pia_FC.gameObject.SetActive(true);
			Lia_FC.gameObject.SetActive(false);
			Shizukana_FC.gameObject.SetActive(false);
			Shiro_FC.gameObject.SetActive(false);
			Chisanna_FC.gameObject.SetActive(false);
			
			Hp_Text_FC.text = "95";
			Mp_Text_FC.text = "40";
			Atk_Text_FC.text = "10";
			Def_Text_FC.text = "9";
			Spd_Text_FC.text = "8";
			Lck_Text_FC.text = "11";
			Pow_Text_FC.text = "9";
			Eny_Text_FC.text = "6";
			Spc_Text_FC.text = "8";
			Fir_Text_FC.text = "7";
			Wtr_Text_FC.text = "18";
			Ear_Text_FC.text = "4";
			Thd_Text_FC.text = "12";
			Win_Text_FC.text = "9";
			Lgt_Text_FC.text = "10";
			Dar_Text_FC.text = "5";
		}
		
		if (PlayerChoose_FreeCharacter == 3)
		{
			Character_Name_FC.text = "Lia";
			Zurana_Ita_FC.gameObject.SetActive(false);
			Pia_FC.gameObject.SetActive(false);
			Lia_FC.gameObject.SetActive(true);
			Shizukana_FC.gameObject.SetActive(false);
			Shiro_FC.gameObject.SetActive(false);
			Chisanna_FC.gameObject.SetActive(false);
			
			Hp_Text_FC.text = "90";
			Mp_Text_FC.text = "55";
			Atk_Text_FC.text = "12";
			Def_Text_FC.text = "10";
			Spd_Text_FC.text = "12";
			Lck_Text_FC.text = "3";
			Pow_Text_FC.text = "5";
			Eny_Text_FC.text = "8";
			Spc_Text_FC.text = "7";
			Fir_Text_FC.text = "5";
			Wtr_Text_FC.text = "10";
			Ear_Text_FC.text = "8";
			Thd_Text_FC.text = "19";
			Win_Text_FC.text = "2";
			Lgt_Text_FC.text = "15";
			Dar_Text_FC.text = "0";
		}
		
		if (PlayerChoose_FreeCharacter == 4)
		{
			// Hp 100, Mp 45, Atk 8 and Def 15 shown here are the same values that
			// New_Player_Choose_Fc writes to the server for choice 4. Changing one side without
			// the other makes the preview and the stored data differ.
			Character_Name_FC.text = "Shizukana";
			Zurana_Ita_FC.gameObject.SetActive(false);
			Pia_FC.gameObject.SetActive(false);
			Lia_FC.gameObject.SetActive(false);
			Shizukana_FC.gameObject.SetActive(true);
			Shiro_FC.gameObject.SetActive(false);
			Chisanna_FC.gameObject.SetActive(false);
			
			Hp_Text_FC.text = "100";
			Mp_Text_FC.text = "45";
			Atk_Text_FC.text = "8";
			Def_Text_FC.text = "15";
			Spd_Text_FC.text = "9";
			Lck_Text_FC.text = "10";
			Pow_Text_FC.text = "3";
			Eny_Text_FC.text = "6";
			Spc_Text_FC.text = "6";
			Fir_Text_FC.text = "7";
			Wtr_Text_FC.text = "10";
			Ear_Text_FC.text = "20";
			Thd_Text_FC.text = "3";
			Win_Text_FC.text = "8";
			Lgt_Text_FC.text = "16";
			Dar_Text_FC.text = "2";
		}
		
		if (PlayerChoose_FreeCharacter == 5)
		{
			Character_Name_FC.text = "Shiro Yuki";
			Zurana_Ita_FC.gameObject.SetActive(false);
			Pia_FC.gameObject.SetActive(false);
			Lia_FC.gameObject.SetActive(false);
			Shizukana_FC.gameObject.SetActive(false);
			Shiro_FC.gameObject.SetActive(true);
			Chisanna_FC.gameObject.SetActive(false);
			
			Hp_Text_FC.text = "90";
			Mp_Text_FC.text = "50";
			Atk_Text_FC.text = "10";
			Def_Text_FC.text = "10";
			Spd_Text_FC.text = "16";
			Lck_Text_FC.text = "7";
			Pow_Text_FC.text = "6";
			Eny_Text_FC.text = "5";
			Spc_Text_FC.text = "9";
			Fir_Text_FC.text = "2";
			Wtr_Text_FC.text = "11";
			Ear_Text_FC.text = "9";
			Thd_Text_FC.text = "10";
			Win_Text_FC.text = "21";
			Lgt_Text_FC.text = "14";
			Dar_Text_FC.text = "5";
		}
		
		if (PlayerChoose_FreeCharacter == 6)
		{
			Character_Name_FC.text = "Chisanna";
			Zurana_Ita_FC.gameObject.SetActive(false);
			Pia_FC.gameObject.SetActive(false);
			Lia_FC.gameObject.SetActive(false);
			Shizukana_FC.gameObject.SetActive(false);
			Shiro_FC.gameObject.SetActive(false);
			Chisanna_FC.gameObject.SetActive(true);
			
			Hp_Text_FC.text = "80";
			Mp_Text_FC.text = "40";
			Atk_Text_FC.text = "12";
			Def_Text_FC.text = "10";
			Spd_Text_FC.text = "10";
			Lck_Text_FC.text = "3";
			Pow_Text_FC.text = "8";
			Eny_Text_FC.text = "2";
			Spc_Text_FC.text = "10";
			Fir_Text_FC.text = "5";
			Wtr_Text_FC.text = "8";
			Ear_Text_FC.text = "11";
			Thd_Text_FC.text = "10";
			Win_Text_FC.text = "10";
			Lgt_Text_FC.text = "0";
			Dar_Text_FC.text = "22";
		}
		///////////// CHOOSE YOUR FREE CHARACTER AREA /////////////
		
		
		if (Number_Story == 1)
		{
			// Each page body runs on every frame while Chat_Page stays on that page. Any call here
			// with a lasting effect is repeated dozens of times a second unless it is latched, as
			// Read_TeamFormation and the coroutine starts in story 2 are.
			if (Chat_Page == 1)
			{
				// Called every frame while on page 1, so both story components restart their
				// opening animation until the page changes.
				Refresh_All_Animation();
				
				Appear_Next_Chat_Button();
					
				Chujitsuna_2d_Senang.gameObject.SetActive(true);
				CP_Character_Name_Chat.text = "Chujitsuna Heiwana";
				CP_Text.text = "Ah, there's greatday today, hahahaha";
			}
			
			if (Chat_Page == 2)
			{
				// The Player3d position is pinned to this spot on every frame of page 2, so other
				// movement cannot take effect until the page advances.
				Training_Area.gameObject.SetActive(true);
				CP_Character_Name_Chat.text = "Chujitsuna Heiwana";
				CP_Text.text = "Finally, we can back to our village.";
				
				TeamFormation_Script Baca_Character = TeamFormation.GetComponent<TeamFormation_Script>();
				Baca_Character.void_StoryActive();
				
				Player3d.transform.position = new Vector3 (1429.048f, 21.343f, 201.2517f);
				
				// With this false, the no-touch reset near the end of Update is skipped. Lifting
				// all fingers during the chat then no longer clears walking or the rotate buttons.
				On_Player_Canvas = false;
			}
			
			if (Chat_Page == 3)
			{
				CP_Character_Name_Chat.text = "Chujitsuna Heiwana";
				CP_Text.text = "I can't wait to meet our friends, i already miss them.";
			}
			
			if (Chat_Page == 4)
			{
				CP_Character_Name_Chat.text = "Chujitsuna Heiwana";
				CP_Text.text = "by the way, Did you miss them too ?";
			}
			
			if (Chat_Page == 5)
			{
				// Page 5 hides the Next button and page 6 shows it again. Leaving page 5 therefore
				// needs Chat_Page to change through another path, such as void_ChatPage_Input or a
				// call to Click_Next_Chat.
				Disable_Next_Chat_Button();
			}
			
			if (Chat_Page == 6)
			{
				Appear_Next_Chat_Button();
			}
			
			if (Chat_Page == 7)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(false);

				CP_Character_Name_Chat.text = "???";
				CP_Text.text = "GRAAAARGGGHHHHH!!!!!";
			}
			if (Chat_Page == 8)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(true);
				CP_Character_Name_Chat.text = "Chujitsuna Hana";
				CP_Text.text = "What's that sound ?";
				
				// The story object is found by name on every frame of page 8. Page 9 calls
				// Ngomong_FALSE on the same component, and page 12 calls Ngomong_TRUE again.
				MeshRenderer_ChujitsunaHana_Story Ngomong = (MeshRenderer_ChujitsunaHana_Story)
				GameObject.Find("Chujitsuna_Hana(NoWeapon_Animation)").GetComponentInChildren<MeshRenderer_ChujitsunaHana_Story>();
				Ngomong.Ngomong_TRUE();
			}
			
			if (Chat_Page == 9)
			{
				CP_Character_Name_Chat.text = "Chujitsuna Heiwana";
				CP_Text.text = "hey look at there, what happened in here ?";
				
				MeshRenderer_ChujitsunaHana_Story Ngomong = (MeshRenderer_ChujitsunaHana_Story)
				GameObject.Find("Chujitsuna_Hana(NoWeapon_Animation)").GetComponentInChildren<MeshRenderer_ChujitsunaHana_Story>();
				Ngomong.Ngomong_FALSE();
			}
			
			if (Chat_Page == 10)
			{
				CP_Character_Name_Chat.text = "Chujitsuna Heiwana";
				CP_Text.text = "is that our village ?";
			}
			
			if (Chat_Page == 11)
			{
				CP_Character_Name_Chat.text = "Chujitsuna Heiwana";
				CP_Text.text = "What is that thing ? is that a monster ? why in our village have a monster ?";
				
				// Also activated at the start of New_Player_Choose_Fc, so it may already be on
				// when this page is reached.
				F1_GO.gameObject.SetActive(true);
			}
			
			if (Chat_Page == 12)
			{
				CP_Character_Name_Chat.text = "Chujitsuna Heiwana";
				CP_Text.text = "It is a bad monster i think, let's beat that monster. And then we can check together.";
				
				///// Story
				MeshRenderer_ChujitsunaHana_Story Ngomong = (MeshRenderer_ChujitsunaHana_Story)
				GameObject.Find("Chujitsuna_Hana(NoWeapon_Animation)").GetComponentInChildren<MeshRenderer_ChujitsunaHana_Story>();
				Ngomong.Ngomong_TRUE();
				
				// Turns the no-touch reset back on for the end of story 1.
				On_Player_Canvas = true;
			}
			
			if (Chat_Page == 13)
			{
			}
			
			if (Chat_Page == 14)
			{
				////// Story
				ChujitsunaHana_Story.gameObject.SetActive(false);
				Shizukana_Story.gameObject.SetActive(false);
				
				////////// Training Area 
				Training_Canvas.gameObject.SetActive(false);
				
				////////// Chat Area 
				Chat_Canvas.gameObject.SetActive(false);
				
				////////// Player Area 
				Player_Canvas.gameObject.SetActive(true);
				
				Read_TeamFormation();
			}
		}	
		
		
		if (Number_Story == 2)
		{
			if (Chat_Page == 1)
			{
				////// Player Area 
				On_Player_Canvas = false;
				
				////////// Training Area 
				Training_Canvas.gameObject.SetActive(true);
				
				////////// Chat Area 
				Chat_Canvas.gameObject.SetActive(true);

				////////// Player Area 
				Player_Canvas.gameObject.SetActive(false);
				
				////////// Camera
				Camera2_0_0.gameObject.SetActive(true);
				
				// The Running flag stops a new coroutine from starting on every frame of page 1.
				// Wait_Story2 moves the story to page 2 about 3 seconds later (2 s of loading plus
				// 1 s).
				if (!Wait_Story2_Running) StartCoroutine(Wait_Story2());
			}
			
			
			if (Chat_Page == 2)
			{
				// The camera swap and portrait here repeat every frame of page 2, which is
				// harmless because each one only sets the same state.
				Camera2_0_0.gameObject.SetActive(false);
				Camera2_0_1.gameObject.SetActive(true);
				
				Chujitsuna_2d_Senang.gameObject.SetActive(true);
				CP_Character_Name_Chat.text = "Chujitsuna Heiwana";
				CP_Text.text = "huhhh... That was close.";
				Appear_Next_Chat_Button();
			}
			
			if (Chat_Page == 3)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(true);
				CP_Character_Name_Chat.text = "???";
				CP_Text.text = "Hey !!! Chujitsuna !! ";
			}
			if (Chat_Page == 4)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(true);
				CP_Character_Name_Chat.text = "Chujitsuna Heiwana";
				CP_Text.text = "Huh ?? Who call us ? ";
				
				// Page 2 of story 1 called void_StoryActive; this page undoes it on the same
				// TeamFormation_Script.
				TeamFormation_Script Baca_Character = TeamFormation.GetComponent<TeamFormation_Script>();
				Baca_Character.void_Story_Not_Active();
			}
			if (Chat_Page == 5)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(false);
				Chisana_2d.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Chisana";
				CP_Text.text = "Hey, are you two, did you forget me ?";
			}
			if (Chat_Page == 6)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(true);
				Chisana_2d.gameObject.SetActive(false);
				
				CP_Character_Name_Chat.text = "Chujitsuna Heiwana";
				CP_Text.text = "Oh, Chisana, i'm sorry, no, i;m not forget you. hey chisana, what happened in here ?";
			}
			if (Chat_Page == 7)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(false);
				Chisana_2d.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Chisana";
				CP_Text.text = "The Story is very long, i'll tell you later, let's follow me first, it's too dangerous in here.";
			}
			if (Chat_Page == 8)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(true);
				Chisana_2d.gameObject.SetActive(false);
				
				CP_Character_Name_Chat.text = "Chujitsuna Heiwana";
				CP_Text.text = "Okay, let's go.";
			}
			if (Chat_Page == 9)
			{
				// Page 9 clears the portraits and canvases and switches to the third shot camera.
				// The write-and-move coroutine starts once, guarded by Already_Write_Place, which
				// nothing in this class resets. That coroutine sets page 10 about 5.5 seconds
				// later.
				Chujitsuna_2d_Senang.gameObject.SetActive(false);
				Chisana_2d.gameObject.SetActive(false);
				
				/////Training
				Training_Canvas.gameObject.SetActive(false);
				Chat_Canvas.gameObject.SetActive(false);
				
				Camera2_0_1.gameObject.SetActive(false);
				Camera2_0_2.gameObject.SetActive(true);
				
				Disable_Next_Chat_Button();
				
				if (Already_Write_Place == false)
				{
					Already_Write_Place = true;
					StartCoroutine(Wait_Story2_ChatPage10());
				}
			}
			
			if (Chat_Page == 10)
			{
				Camera2_0_2.gameObject.SetActive(false);
				// The chat moves onto a 2D background from here on, and the 3D Training_Area is
				// hidden. Page 36 later swaps the background sprite to the shop.
				Chat_BG_2d.gameObject.SetActive(true);
				Chat_BG_2d.sprite = Lyrasia_Inside_1;
				
				Chat_Canvas.gameObject.SetActive(true); /////Chat
				Chujitsuna_2d_Senang.gameObject.SetActive(true);
				
				Training_Area.gameObject.SetActive(false);
				
				CP_Character_Name_Chat.text = "Chujitsuna Heiwana";
				CP_Text.text = "Why did you bring us here ?";
			}
			
			if (Chat_Page == 11)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(false);
				Chisana_2d.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Chisana";
				CP_Text.text = "Because this place is safe for us, oh yeah i think you still don't know what happened in here after you two go.";
			}
			
			if (Chat_Page == 12)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(true);
				Chisana_2d.gameObject.SetActive(false);
				
				CP_Character_Name_Chat.text = "Chujitsuna Heiwana";
				CP_Text.text = "yeah, what happened in here ?";
			}
			
			if (Chat_Page == 13)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(false);
				Chisana_2d.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Chisana";
				CP_Text.text = "3 weeks ago, at midnight i suddenly heard a very loud and scary voice. That voice is scares me. but i'm sleepy in that time. So i don't care, and i go to sleep.";
			}
			
			if (Chat_Page == 14)
			{
				CP_Character_Name_Chat.text = "Chisana";
				CP_Text.text = "After i'm wake up, i heard a knocking sound from my door. I open my door and she's my friend, my friend said Monster suddenly appear in southern.";
			}
			
			if (Chat_Page == 15)
			{
				CP_Character_Name_Chat.text = "Chisana";
				CP_Text.text = "The true is i don't understand where the monsters and what causes the monsters appears";
			}
			
			if (Chat_Page == 16)
			{
				CP_Character_Name_Chat.text = "Chisana";
				CP_Text.text = "But 3 days later after we check in south, we founded a black hole with a dark aura. we all so afraid. And in there have a Strong monster, we go back, and have my friends died in there because that strong monster.";
			}
			
			if (Chat_Page == 17)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(true);
				Chisana_2d.gameObject.SetActive(false);
				
				CP_Character_Name_Chat.text = "Chujitsuna Heiwana";
				CP_Text.text = "I'm so sad. But you said there have a black aura, how can black aura in there ?";
			}
			
			if (Chat_Page == 18)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(false);
				Chisana_2d.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Chisana";
				CP_Text.text = "I don't know but someone said that aura is Same likes ''Light In Soul'' aura.";
			}
			
			if (Chat_Page == 19)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(true);
				Chisana_2d.gameObject.SetActive(false);
				
				CP_Character_Name_Chat.text = "Chujitsuna Heiwana";
				CP_Text.text = "LightInSoul !!??!.............. That Strong Light Aura, that we seal 4 years ago. And i think that aura is still sealed.";
			}
			
			if (Chat_Page == 20)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(false);
				Chisana_2d.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Chisana";
				CP_Text.text = "Anyone don't know about that light aura still sealed or not. we want check but we can't because so many monsters block us. we just focus to protect our village.";
			}
			
			if (Chat_Page == 21)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(true);
				Chisana_2d.gameObject.SetActive(false);
				
				CP_Character_Name_Chat.text = "Chujitsuna Heiwana";
				CP_Text.text = "Oh don't worry we are here now, we'll protect you all and stop that dark aura.";
			}
			
			if (Chat_Page == 22)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(false);
				Chisana_2d.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Chisana";
				CP_Text.text = "Really ?";
			}
			
			if (Chat_Page == 23)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(true);
				Chisana_2d.gameObject.SetActive(false);
				
				CP_Character_Name_Chat.text = "Chujitsuna Heiwana";
				CP_Text.text = "Ofcourse, we are strong, i think we can beat all monsters.";
			}
			
			if (Chat_Page == 24)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(false);
				Chisana_2d.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Chisana";
				CP_Text.text = "Hey........ it's not time to joke, Don't think it's so easy you don't know how powerfull the monsters in out there.";
			}
			
			if (Chat_Page == 25)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(true);
				Chisana_2d.gameObject.SetActive(false);
				
				CP_Character_Name_Chat.text = "Chujitsuna Heiwana";
				CP_Text.text = "Oh yeah ? I think i can beat all monsters alone hahahhaha.";
			}
			
			if (Chat_Page == 26)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(false);
				Chisana_2d.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Chisana";
				CP_Text.text = "Hey don't joke, it's too dangerous, you'll be dead. ";
			}
			
			if (Chat_Page == 27)
			{
				Chisana_2d.gameObject.SetActive(false);
				Liliani_2d.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Lia";
				CP_Text.text = "Hello long time no see you Chujitsuna, it has been long time.";
			}
			
			if (Chat_Page == 28)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(true);
				Liliani_2d.gameObject.SetActive(false);
				
				CP_Character_Name_Chat.text = "Chujitsuna Heiwana";
				CP_Text.text = "oh hello lia, you're in here too, gratz... Lia let's have a party (^0^)";
			}
			
			if (Chat_Page == 29)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(false);
				Liliani_2d.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Lia";
				CP_Text.text = "Oh yeah just come to my house. hahahaha";
			}
			
			if (Chat_Page == 30)
			{
				Liliani_2d.gameObject.SetActive(false);
				Chisana_2d.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Chisana";
				CP_Text.text = "Hey you two, this situation is dangerous, why you two still joking, we must do something.";
			}
			
			if (Chat_Page == 31)
			{
				Chisana_2d.gameObject.SetActive(false);
				Chujitsuna_2d_Senang.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Chujitsuna Heiwana";
				CP_Text.text = "I have an idea, let's we go to shop to buy some food..... oops i mean some weapons and armor to protect our. right lia ?";
			}
			
			if (Chat_Page == 32)
			{
				Liliani_2d.gameObject.SetActive(true);
				Chujitsuna_2d_Senang.gameObject.SetActive(false);
				
				CP_Character_Name_Chat.text = "Lia";
				CP_Text.text = "yeah right, we can buy some food........ i mean weapons in there. let's go in there.";
			}
			
			if (Chat_Page == 33)
			{
				Liliani_2d.gameObject.SetActive(false);
				Chujitsuna_2d_Senang.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Chujitsuna Heiwana";
				CP_Text.text = "Let's Go !!!!";
			}
			
			if (Chat_Page == 34)
			{
				Chujitsuna_2d_Senang.gameObject.SetActive(false);
				Chisana_2d.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Chisana";
				CP_Text.text = "Hey,, Wait for me. they two is so annoying right ??";
			}
			
			if (Chat_Page == 35)
			{
				// Hides the chat and the Next button while Wait_Story2_ChatPage35 plays its fade.
				// That coroutine moves the story to page 36 after 2.5 seconds, and its Running
				// flag prevents a restart on each frame of page 35.
				Chat_Canvas.gameObject.SetActive(false);
				Chisana_2d.gameObject.SetActive(false);
				
				Disable_Next_Chat_Button();
				if (!Wait_Story2_ChatPage35_Running) StartCoroutine(Wait_Story2_ChatPage35());
			}
			
			///SHOP
			if (Chat_Page == 36)
			{
				// The shop pages set the background sprite on every page. Page 40 briefly shows
				// Item1_2d, and page 41 sets Shop_Inside_1 back.
				Chat_BG_2d.sprite = Shop_Inside_1;
				
				Chat_Canvas.gameObject.SetActive(true);
				Chujitsuna_2d_Senang.gameObject.SetActive(true);
				Appear_Next_Chat_Button();
				
				CP_Character_Name_Chat.text = "Chujitsuna Heiwana";
				CP_Text.text = "We arrived !!!";
			}
			
			if (Chat_Page == 37)
			{
				Chat_BG_2d.sprite = Shop_Inside_1;
				
				Chujitsuna_2d_Senang.gameObject.SetActive(false);
				Oiwa_Riro.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Oiwa Riro";
				CP_Text.text = " hello Welcome to our shop. May i help u ?";
			}
			
			if (Chat_Page == 38)
			{
				Chat_BG_2d.sprite = Shop_Inside_1;
				
				Chujitsuna_2d_Senang.gameObject.SetActive(true);
				Oiwa_Riro.gameObject.SetActive(false);
				
				CP_Character_Name_Chat.text = "Chujitsuna";
				CP_Text.text = "We need some food, i'm little hungry";
			}
			
			if (Chat_Page == 39)
			{
				Chat_BG_2d.sprite = Shop_Inside_1;
				
				Chujitsuna_2d_Senang.gameObject.SetActive(false);
				Chisana_2d.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Chisana";
				CP_Text.text = "We need some Weapons too for power up.";
			}
			
			if (Chat_Page == 40)
			{
				Chat_BG_2d.sprite = Item1_2d;
				
				Chisana_2d.gameObject.SetActive(false);
				Oiwa_Riro.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Oiwa Riro";
				CP_Text.text = "Oh yeah Let me see...... what we have in here. Yeah An Armor and some cookie with milk. i think it's good for you.";
			}
			
			if (Chat_Page == 41)
			{
				Chat_BG_2d.sprite = Shop_Inside_1;
				
				Chujitsuna_2d_Senang.gameObject.SetActive(true);
				Oiwa_Riro.gameObject.SetActive(false);
				
				CP_Character_Name_Chat.text = "Chujitsuna";
				CP_Text.text = "Wow wow wow It's look good..... nyam..... nyam .... nyam, wow so tasty... nyam.... nyam by the way riro it's free right ?";
			}
			
			if (Chat_Page == 42)
			{
				Chat_BG_2d.sprite = Shop_Inside_1;
				
				Chujitsuna_2d_Senang.gameObject.SetActive(false);
				Oiwa_Riro.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Oiwa Riro";
				CP_Text.text = "Yeah, whatever you want chujitsuna..... i know you always like this";
			}
			
			if (Chat_Page == 43)
			{
				Chat_BG_2d.sprite = Shop_Inside_1;
				
				Oiwa_Riro.gameObject.SetActive(false);
				Chisana_2d.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Chisana";
				CP_Text.text = "Great, i'll try this armor too thanks.";
			}
			
			if (Chat_Page == 44)
			{
				Chat_BG_2d.sprite = Shop_Inside_1;
				
				Chujitsuna_2d_Senang.gameObject.SetActive(true);
				Chisana_2d.gameObject.SetActive(false);
				
				CP_Character_Name_Chat.text = "Chujitsuna";
				CP_Text.text = "nyam.... nyam i love you riro.";
			}
			
			if (Chat_Page == 45)
			{
				Chat_BG_2d.sprite = Shop_Inside_1;
				
				Chujitsuna_2d_Senang.gameObject.SetActive(false);
				Liliani_2d.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Lia";
				CP_Text.text = "nyam......... nyam........ this cookies is so delicious thanks, but where's your big sis and your little sis ?";
			}
			
			if (Chat_Page == 46)
			{
				Chat_BG_2d.sprite = Shop_Inside_1;
				
				Liliani_2d.gameObject.SetActive(false);
				Oiwa_Riro.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Oiwa Riro";
				CP_Text.text = "my big sis go out for hunt materials and get some food for shop, and my lit sis in there.... Riri come !!!! Lia want to see you";
			}
			
			if (Chat_Page == 47)
			{
				Chat_BG_2d.sprite = Shop_Inside_1;
				
				Oiwa_Riro.gameObject.SetActive(false);
				Oiwa_Riri.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Oiwa Riri";
				CP_Text.text = "He... Hello miss.....";
			}
			
			if (Chat_Page == 48)
			{
				Chat_BG_2d.sprite = Shop_Inside_1;
				
				Chujitsuna_2d_Senang.gameObject.SetActive(true);
				Oiwa_Riri.gameObject.SetActive(false);
				
				CP_Character_Name_Chat.text = "Chujitsuna";
				CP_Text.text = "You are still shy Riri, you never change Riri";
			}
			
			if (Chat_Page == 49)
			{
				Chat_BG_2d.sprite = Shop_Inside_1;
				
				Chujitsuna_2d_Senang.gameObject.SetActive(false);
				Oiwa_Riri.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Oiwa Riri";
				CP_Text.text = "um..................";
			}
			
			if (Chat_Page == 50)
			{
				Chat_BG_2d.sprite = Shop_Inside_1;
				
				Chujitsuna_2d_Senang.gameObject.SetActive(true);
				Oiwa_Riri.gameObject.SetActive(false);
				
				CP_Character_Name_Chat.text = "Chujitsuna";
				CP_Text.text = "by the way thanks for ur gift riro we must go, we must beat monsters in outside see ya";
			}
			
			if (Chat_Page == 51)
			{
				Chat_BG_2d.sprite = Shop_Inside_1;
				
				Chujitsuna_2d_Senang.gameObject.SetActive(false);
				Oiwa_Riro.gameObject.SetActive(true);
				
				CP_Character_Name_Chat.text = "Oiwa Riro";
				CP_Text.text = "see ya";
			}
			
			if (Chat_Page == 52)
			{	
				// Closing the chat and setting On_Player_Canvas back to true returns control to
				// the player. The coroutine moves the story to page 53 after 3 seconds.
				Chat_Canvas.gameObject.SetActive(false);
				Disable_Next_Chat_Button();
				
				Oiwa_Riro.gameObject.SetActive(false);
				
				On_Player_Canvas = true;
				if (!Wait_Story2_ChatPage52_Running) StartCoroutine(Wait_Story2_ChatPage52());
				
				///////////// PLAYER AREA
				
				Player_Canvas.gameObject.SetActive(true);
			
				// Same point that Wait_Story2_ChatPage10 stores and that Wait_Story2_ChatPage52
				// teleports to. Because this line runs every frame of page 52, the player is held
				// there until page 53.
				Player3d.transform.position = new Vector3 (1462.967f, 21.343f, 207.64f);
			}
			
			if (Chat_Page == 53)
			{
			}
		
		}
		
		// Only 0, 1 and 2 are mapped; any other touch count leaves JumlahJari unchanged from the
		// previous frame.
		if (Input.touchCount == 0)
		{
			JumlahJari = 0;
		}
		
		if (Input.touchCount == 1)
		{
			JumlahJari = 1;
		}
		
		if (Input.touchCount == 2)
		{
			JumlahJari = 2;
		}
		
		//////////Play Idle
		if (!Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Run.name) 
		&& !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Evade_Normal.name)
		&& !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Tech1.name)
		&& !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk1.name)
		&& !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk2.name)
		&& !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk3.name)
		&& !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk4.name)
		&& !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Damage1.name)
		&& !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Damage2.name)
		&& !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Damage3.name)
		&& !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Damage4.name)
		&& !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Jump.name)
		&& !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Terjun_Jatuh.name)
		&& !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Tech2.name) 
		&& !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_EvadeBreak.name)
		&& !Mengeluarkan_Tech
		&& !Dead)
		{
			// Idle is played only when none of the listed clips is playing and the character is
			// neither using a technique nor dead. A clip left out of a list, such as
			// Chujitsuna_Jump in the second list, does not keep that model from going back to
			// idle.
			Shizukana_3D.GetComponent<Animation>().Play (Shizukana_Normal_Idle.name);
		}
		
		if (!Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Run.name) 
		&& !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Tech1.name)
		&& !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk1.name)
		&& !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk2.name)
		&& !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk3.name)
		&& !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk4.name)
		&& !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Damage1.name)
		&& !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Damage2.name)
		&& !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Damage3.name)
		&& !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Damage4.name)
		&& !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Terjun_Jatuh.name)
		&& !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Walk.name)
		&& !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Tech2_Assist.name)
		&& !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Tech3_Assist.name)
		&& !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Tech4.name)
		&& !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Tech5.name)
		&& !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Tech6.name)
		&& !Mengeluarkan_Tech
		&& !Dead)
		{
			// Same fallback for the second model, checked against its own, longer clip list.
			Chujitsuna_3D.GetComponent<Animation>().Play (Chujitsuna_Normal_Idle.name);
		}
		
		// Every frame, this object's Camera is forced into the lower-left 20% by 40% of the
		// screen, so the GameObject must carry a Camera component.
		GetComponent<Camera>().rect = new Rect(0, 0, 0.2f, 0.4f);
		
		tempaccel = Input.acceleration;
		
		if(cookieSelection.GetComponent<Light>().enabled == true)
		{
			// Spins the light at 10 degrees per second around its local Z axis while it is
			// enabled.
			cookieSelection.GetComponent<Light>().transform.Rotate(0, 0, (10.0f * Time.deltaTime));
		}
		
		if(cookieDestination.GetComponent<Light>().enabled == true)
		{
			cookieDestination.GetComponent<Light>().transform.Rotate(0, 0, (10.0f * Time.deltaTime));
		}
		
		if(JumlahJari == 1)
		{
			temptouch = temptouch + 1;
			// Aims with Input.mousePosition rather than a touch position. This relies on Unity
			// updating the mouse position from the first touch on touch devices.
			myRay = camera_M.ScreenPointToRay(Input.mousePosition);
			
			
			if (Physics.Raycast (myRay, out myLeftClick))
			{
				// A Player tap lights the selection cookie. A Terrain tap clears selection and
				// walking and turns off both cookies.
				if(myLeftClick.transform.tag == "Player")
				{
					isSelected = true;
					isMoving = false;
					cookieSelection.GetComponent<Light>().enabled = true;
				}
				if(myLeftClick.transform.tag == "Terrain")
				{
					isSelected = false;
					isMoving = false;
					cookieSelection.GetComponent<Light>().enabled = false;
					cookieDestination.GetComponent<Light>().enabled = false;
				}
			}
		}
		
		// Once a target exists, the large MoveZone collider replaces ClickZone, so further taps
		// while walking hit MoveZone and retarget from there.
		if(Have_TargetWalk == true)
		{
			MoveZone.gameObject.SetActive(true);
			ClickZone.gameObject.SetActive(false);
		}
		if(Have_TargetWalk == false)
		{
			MoveZone.gameObject.SetActive(false);
			ClickZone.gameObject.SetActive(true);
		}
		if(JumlahJari == 1)
		{
			// Re-raycasts the same single-touch point into myRightClick, whose hit point becomes
			// the walk target used by the walking block below.
			myRay = camera_M.ScreenPointToRay(Input.mousePosition);
			
			
			if (Physics.Raycast (myRay, out myRightClick))
			{
				if(myRightClick.transform.tag == "ClickZone")
				{
					// Sets both rotate buttons to their walking state, places TargetWalk and the
					// destination cookie at the hit, notifies PlayerMovement and turns both models
					// to face the point. TargetWalk's height is later used to hold the character
					// at ground level.
					if (Sentuh_rotate == false)
					{
						ButtonPressed Rotate_Left = (ButtonPressed)GameObject.Find("Rotate_Left").GetComponent<ButtonPressed>();
						Rotate_Left.void_Jalan_True();
						
						ButtonPressedRightRotate Rotate_Right = (ButtonPressedRightRotate)GameObject.Find("Rotate_Right").GetComponent<ButtonPressedRightRotate>();
						Rotate_Right.void_Jalan_True();
						
						Have_TargetWalk = true; 
						
						isMoving = true;
						TargetWalk.gameObject.SetActive(true);
						TargetWalk.transform.position = myRightClick.point;
						
						cookieDestination.GetComponent<Light>().transform.position = myRightClick.point + new Vector3(0.0f,0.0f,0.0f);
						cookieDestination.GetComponent<Light>().enabled = true;
						
						PlayerMovement Player_Control = 
						(PlayerMovement)GameObject.Find("Player3d").GetComponent<PlayerMovement>();
						Player_Control.void_CharacterMoving();
						
						//// Look At Shizukana_3D
						Shizukana_3D.transform.LookAt(myRightClick.point);
						
						//// Look At Chujitsuna_3D
						Chujitsuna_3D.transform.LookAt(myRightClick.point);
					}
					
					// With a rotate touch in progress, a tap on the zone cancels the walk instead
					// of retargeting.
					if (Sentuh_rotate == true)
					{
						Have_TargetWalk = false; 
						
						MoveZonebool = false;
						isMoving = false;
					}
				}
				
				if(myRightClick.transform.tag == "MoveZone")
				{
					
					// Identical to the ClickZone case apart from MoveZonebool, so a tap on either
					// zone retargets the walk in the same way.
					if (Sentuh_rotate == false)
					{
						ButtonPressed Rotate_Left = (ButtonPressed)GameObject.Find("Rotate_Left").GetComponent<ButtonPressed>();
						Rotate_Left.void_Jalan_True();
						
						ButtonPressedRightRotate Rotate_Right = (ButtonPressedRightRotate)GameObject.Find("Rotate_Right").GetComponent<ButtonPressedRightRotate>();
						Rotate_Right.void_Jalan_True();
						
						
						MoveZonebool = true; 
						Have_TargetWalk = true; 
						
						isMoving = true;
						TargetWalk.gameObject.SetActive(true);
						TargetWalk.transform.position = myRightClick.point;
						
						cookieDestination.GetComponent<Light>().transform.position = myRightClick.point + new Vector3(0.0f,0.0f,0.0f);
						cookieDestination.GetComponent<Light>().enabled = true;
						
						PlayerMovement Player_Control = 
						(PlayerMovement)GameObject.Find("Player3d").GetComponent<PlayerMovement>();
						Player_Control.void_CharacterMoving();
						
						//// Look At Shizukana_3D
						Shizukana_3D.transform.LookAt(myRightClick.point);
						
						//// Look At Chujitsuna_3D
						Chujitsuna_3D.transform.LookAt(myRightClick.point);
					}
					
					if (Sentuh_rotate == true)
					{
						Have_TargetWalk = false; 
						
						MoveZonebool = false;
						isMoving = false;
					}
				}
				
				// Taps on LantaiJalan or on a Player object stop the walk without moving the
				// target point.
				if(myRightClick.transform.tag == "LantaiJalan")
				{
					isMoving = false;
					Have_TargetWalk = false;
				}
				
				if(myRightClick.transform.tag == "Player")
				{
					isMoving = false;
					Have_TargetWalk = false;
				}
			}
		}
		
		// Walking only happens after login. Before that, taps can still set targets and lights,
		// but nothing moves.
		if(SudahLogin)
		{
			// Walking lasts only while a finger is down. On the first frame with no touches on the
			// player canvas, both rotate buttons are released and the target is dropped.
			if(JumlahJari == 0 && On_Player_Canvas == true)
			{
				ButtonPressed Rotate_Left = (ButtonPressed)GameObject.Find("Rotate_Left").GetComponent<ButtonPressed>();
				Rotate_Left.void_Jalan_false();
				
				ButtonPressedRightRotate Rotate_Right = (ButtonPressedRightRotate)GameObject.Find("Rotate_Right").GetComponent<ButtonPressedRightRotate>();
				Rotate_Right.void_Jalan_false();
				
				MoveZonebool = false;
				
				TargetWalk.gameObject.SetActive(false);
				isMoving = false;
				Have_TargetWalk = false;
			}
			
			// Runs every frame without a target, hiding the marker and telling PlayerMovement the
			// character is not moving.
			if(Have_TargetWalk == false)
			{
				TargetWalk.gameObject.SetActive(false);
				
				PlayerMovement Player_Control = (PlayerMovement)GameObject.Find("Player3d").GetComponent<PlayerMovement>();
				Player_Control.void_Character_Not_Moving();
				
			}
			// Arrival test against the stored hit point. Because the character's height is set to
			// TargetWalk's height, which is the same hit point, the 0.1 unit test compares only
			// horizontal distance in practice.
			if(Vector3.Distance(Character.transform.position, myRightClick.point) < 0.1f)
			{
				
				isMoving = false;	
			}
			
			else if(isMoving == true && !Mengeluarkan_Tech && !Dead)
			{ 
			
				if (!MainMenu_Open) ////Saat Main Menu Terbuka ,karakter tidak jalan
				{
					// SmoothDamp with a 0.35 s smooth time eases toward the point, using the
					// Velocity field as its memory. The next statement then overwrites the height
					// with TargetWalk's y.
					Character.transform.position = 
					Vector3.SmoothDamp(Character.transform.position, myRightClick.point, ref Velocity, 0.35f); 
					
					//Ini Agar Momo jalan tidak kelayang
					Character.transform.position = new Vector3(Character.transform.position.x, 
					TargetWalk.transform.position.y,
					Character.transform.position.z);
				}
				
				// The run clip is chosen by an exact string match on M_Character_Main. Any other
				// value still moves the character but plays no run clip.
				if (M_Character_Main == "Shizukana" && !Mengeluarkan_Tech && !Dead)
				{
					Shizukana_3D.GetComponent<Animation>().Play (Shizukana_Run.name);
				}
				
				if (M_Character_Main == "Chujitsuna" && !Mengeluarkan_Tech && !Dead)
				{
					Chujitsuna_3D.GetComponent<Animation>().Play (Chujitsuna_Run.name);
				}
			}
			
			// The run clips of both models are stopped whenever not walking, whichever model is
			// active, so the idle fallback can take over next frame.
			if(isMoving == false)
			{
				Have_TargetWalk = false;
				
				Shizukana_3D.GetComponent<Animation>().Stop(Shizukana_Run.name);
				
				Chujitsuna_3D.GetComponent<Animation>().Stop(Chujitsuna_Run.name);
			}

		}
	}
	
		
	 /// <summary>
	 /// Public hooks that let other components switch rotate-touch mode and walking on or off
	 /// directly.
	 /// </summary>
	 public void void_sentuh_rotate()
	 {
	 	Sentuh_rotate = true;
	 }
	 public void void_tidak_sentuh_rotate()
	 {
		 Sentuh_rotate = false;
	 }
	 public void void_is_moving_true()
	 {
		 isMoving = true;
	 }
	 public void void_is_moving_false()
	 {
		 isMoving = false;
	 }
	 
	 /////////////LOGIN///////////////
	 public InputField txtUser;
	 public InputField txtPassword;
	 /// <summary>
	 /// Shared by every request coroutine in this class. Each coroutine reads php_login after it
	 /// resumes, so only one of them should be running at a time.
	 /// </summary>
	 WWWForm php_form;
	 WWW php_login;
	 
	 WWWForm char_form;
	 WWW char_login;
	 
	 /// <summary>
	 /// Static, so the last login response is shared by every instance. PostLogin compares it
	 /// against "INVALID" and the empty string.
	 /// </summary>
	 public static string vText;
	 public static string vChar;
	 
	 public Canvas Login_Canvas;
	 public Canvas New_Player_Canvas;
	 /// <summary>
	 /// Login endpoint set in the inspector. The Write_ endpoints below receive their value
	 /// appended as a "?var=" query, while user and password go in the POST body.
	 /// </summary>
	 public string URL;
	 public string nickname_URL;
	 public string PlayerData_MainCharacter_URL;
	 public string Write_PlayerData_MainCharacter_URL;
	 public string Read_Player_MainData_Place_URL;
	 public string Write_PlayerData_Place_URL;
	 public string Write_Player_MainData_Place_URL;
	 public string Write_Player_Shizukana_Have_URL;
	 public string Write_Player_Shizukana_Character_Name_URL;
	 public string Write_Player_Shizukana_Animation_Name_URL;
	 public string Write_Player_Shizukana_LV_URL;
	 public string Write_Player_Shizukana_Max_Hp_URL;
	 public string Write_Player_Shizukana_Cur_Hp_URL;
	 public string Write_Player_Shizukana_Max_Mp_URL;
	 public string Write_Player_Shizukana_Cur_Mp_URL;
	 public string Write_Player_Shizukana_Max_Exp_URL;
	 public string Write_Player_Shizukana_Cur_Exp_URL;
	 public string Write_Player_Shizukana_Attack_URL;
	 public string Write_Player_Shizukana_Defense_URL;
	 public string Write_Player_Shizukana_Speed_URL;
	 public string Write_Player_Shizukana_Luck_URL;
	 public string Write_Player_Shizukana_Power_URL; 
	 public string Write_Player_Shizukana_Energy_URL;
	 public string Write_Player_Shizukana_Special_URL;
	 public string Write_Player_Shizukana_Fire_URL; 
	 public string Write_Player_Shizukana_Water_URL; 
	 public string Write_Player_Shizukana_Thunder_URL; 
	 public string Write_Player_Shizukana_Earth_URL; 
	 public string Write_Player_Shizukana_Wind_URL; 
	 public string Write_Player_Shizukana_Dark_URL; 
	 public string Write_Player_Shizukana_Light_URL; 
	 public string Write_Player_Shizukana_Fashion_URL;
	 public string Write_Player_Shizukana_Critical_URL;
	 public string Write_Player_Shizukana_Movement_URL;
	 public string Write_Player_Shizukana_Status_1_URL;
	 public string Write_Player_Shizukana_Status_2_URL;
	 public string Write_Player_Shizukana_Status_3_URL;
	 public string Write_Player_Shizukana_Perdant_Slot_1_URL;
	 public string Write_Player_Shizukana_Perdant_Slot_2_URL;
	 public string Write_Player_Shizukana_Ring_Slot_1_URL;
	 public string Write_Player_Shizukana_Ring_Slot_2_URL;
	 public string Write_Player_Shizukana_Crystal_Slot_1_URL;
	 public string Write_Player_Shizukana_Crystal_Slot_2_URL;
	 public string Write_Player_Shizukana_Stone_Slot_URL;
	 public string Write_Player_Shizukana_Armor_Slot_URL;
	 public string Write_Player_Shizukana_Chip_Slot_1_URL;
	 public string Write_Player_Shizukana_Chip_Slot_2_URL;
	 public string Write_Player_Shizukana_Ram_Slot_URL;
	 public string Write_Player_Shizukana_Gem_Slot_1_URL;
	 public string Write_Player_Shizukana_Gem_Slot_2_URL;
	 public string Write_Player_Shizukana_Gem_Slot_3_URL;
	 public string Write_Player_Shizukana_Gem_Slot_4_URL;
	 public string Write_Player_Shizukana_Gem_Slot_5_URL;
	 public string Write_Player_Shizukana_Gem_Slot_6_URL;
	 public string Write_Player_Shizukana_Gem_Slot_7_URL;
	 public string Write_Player_Shizukana_Gem_Slot_8_URL;
	 public string Write_Player_Shizukana_Gem_Slot_9_URL;
	 public string Write_Player_Shizukana_Gem_Slot_10_URL;
	 public string Write_Player_Shizukana_Technique1_URL;
	 public string Write_Player_Shizukana_Technique2_URL;
	 public string Write_Player_Shizukana_Technique3_URL;
	 public string Write_Player_Shizukana_Technique4_URL;
	 /// <summary>
	 /// Holds the server's main-character response after login, or "Shizukana" after name
	 /// confirmation. "None" marks a new player, and "Shizukana" and "Chujitsuna" pick the run and
	 /// attack clips.
	 /// </summary>
	 public string M_Character_Main;
	 
	 //////////// New Player Area
	 public GameObject Event_Panel;
	 public GameObject Help_Panel;
	 
	 public Text Event_Title_Text;
	 public Text Event_List_Text;
	 
	 public GameObject Event_Left_Button;
	 public GameObject Event_Right_Button;
	 
	 int Event_Page;
	 int Event_Max_Page;
	 
	 int Help_Page;
	 int Help_Max_Page;
	 /// <summary>
	 /// Public, unlike the other help counters, so it can be set from outside. Update reads it to
	 /// show or hide the help buttons.
	 /// </summary>
	 public int Help_Scroll;
	 int Help_Choose;
	 
	 public GameObject What_Li_Button;
	 public GameObject Register_Button;
	 public GameObject Forgot_Ur_Password;
	 
	 public Text Help_Title_Text;
	 public Text Help_List_Text;
	 
	 public Text Character_Name_FC;
	 
	 public Image Zurana_Ita_FC;
	 public Image Pia_FC ;
	 public Image Lia_FC ;
	 public Image Shizukana_FC ;
	 public Image Shiro_FC ;
	 public Image Chisanna_FC ;
	
	 public Text Hp_Text_FC;
	 public Text Mp_Text_FC;
	 public Text Atk_Text_FC;
	 public Text Def_Text_FC;
	 public Text Spd_Text_FC;
	 public Text Lck_Text_FC;
	 public Text Pow_Text_FC;
	 public Text Eny_Text_FC;
	 public Text Spc_Text_FC;
	 public Text Fir_Text_FC;
	 public Text Wtr_Text_FC;
	 public Text Ear_Text_FC;
	 public Text Thd_Text_FC;
	 public Text Win_Text_FC;
	 public Text Lgt_Text_FC;
	 public Text Dar_Text_FC;
	 
	 /// <summary>
	 /// Valid values are 1 to 6, one per preview block in Update and per branch in
	 /// New_Player_Choose_Fc. Any other value leaves the preview as it was and sends no request.
	 /// </summary>
	 int PlayerChoose_FreeCharacter;
	 //////////// New Player Area
	 
	//Training_Area
	public Canvas Training_Canvas;
	
	//Chat_Area
	public Canvas Chat_Canvas;
	
	public Image CP_BG_Name_Chat;
	public Image CP_BG_Chat;
	public Text CP_Character_Name_Chat;
	public Text CP_Text; 
	/// <summary>
	/// Page cursor for the story branches in Update. It is changed by Click_Next_Chat,
	/// void_ChatPage_Input, Go_To_Story and the story coroutines.
	/// </summary>
	public int Chat_Page;
	public Image Chisana_2d;
	public Image Liliani_2d;
	public Image Oiwa_Riro;
	public Image Oiwa_Riri;
	public Image Chujitsuna_2d_Senang;
	public Image Chujitsuna_2d_Diam;
	
	//Player_Area
	public Canvas Player_Canvas;
	
	public Image Loading_For_LoginCanvas;
	public Image Loading_For_NewPlayerCanvas;
	
	public Image LoadingBG_Chat;
	public Text LoadingText_Chat;
	
	
	public GameObject M_Blood_GO;
	
	public GameObject BG_CharacterName;
	string string_input_name;
	
	/// <summary>
	/// When false, the no-touch reset in Update is skipped, so chat scenes are not interrupted by
	/// walking state being cleared.
	/// </summary>
	public bool On_Player_Canvas = true;
	
	////Attack///
	public bool CD_Attack;
	/// <summary>
	/// Counts attack taps in the current chain. It selects which attack clip Numerator_Attack plays
	/// and is reset by that coroutine's timer.
	/// </summary>
	public int ComboAttack;
	
	public GameObject M_AttackForce;
	public GameObject Chujitsuna_AttackForce;
	public GameObject M_AttackZone;
	public GameObject Chujitsuna_AttackZone;
	
	public int Damage;
	public int RandomDamage;
	
	public Canvas LoadingWorld;
	
	
	/////////////LOGIN///////////////
	
	public void ClickLogin()
    	{
    	 // The coroutine runs on this component, so deactivating the GameObject during the
    	 // requests stops the login partway through.
    	 StartCoroutine(PostLogin());
    	}
    
    /// <summary>
    /// Sends two POSTs in order with the same user and pass fields: the first to URL for the login
    /// result, the second for the main character. The second is sent even when the first is
    /// rejected. The pair then selects one of three outcomes: stay on login, go to new-player
    /// setup, or load an existing player.
    /// </summary>
    IEnumerator PostLogin()
    {
	Loading_For_LoginCanvas.gameObject.SetActive(true);
    	
    	php_form = new WWWForm();
    	php_form.AddField("unity_user", txtUser.text );
    	php_form.AddField("unity_pass", txtPassword.text );
    
    	php_login = new WWW(URL, php_form);
    
    	yield return php_login;
        
	vText = php_login.text;

	
	// Login Character
	
	php_form = new WWWForm();
    	php_form.AddField("unity_user", txtUser.text );
    	php_form.AddField("unity_pass", txtPassword.text );
    
    	php_login = new WWW(PlayerData_MainCharacter_URL, php_form);
    
    	yield return php_login;
    	
	M_Character_Main = php_login.text;
	
	// A rejected or empty login only logs, leaving the login canvas up with the loading overlay
	// hidden at the end.
	if(vText == "INVALID" || vText == string.Empty)
	{
		Debug.Log("Salah !!!");
	}
	
	// The comparisons are exact string matches, so a response other than exactly "None", even one
	// with trailing whitespace, is handled as an existing player.
	if (vText != "INVALID" && vText != string.Empty && M_Character_Main == "None") // Pemain Baru
	{
		
		Debug.Log("Wow Pemain Baru vText =" + vText + "M_Character_Main = " + M_Character_Main);
		
		//////// Hilangkan Login Area
		Login_Canvas.gameObject.SetActive(false);
		
		//////// New PLayer Area
		New_Player_Canvas.gameObject.SetActive(true);
		
		SudahLogin = true;
	}
	else if (vText != "INVALID" && vText != string.Empty && M_Character_Main != "None")
	{
		Debug.Log("Benar mencari data lainnya... vText =" + vText + "M_Character_Main = " + M_Character_Main);
		
		SudahLogin = true;
		
		// Location on the EventSystem object reads the stored place for a returning player before
		// the team formation is read.
		Location Baca_Location = EventSystem.GetComponent<Location>();
		Baca_Location.System_Read_Location();
		
		Read_TeamFormation();
		
		Login_Canvas.gameObject.SetActive(false);
		New_Player_Canvas.gameObject.SetActive(false);
		
		Player_Canvas.gameObject.SetActive(true);
	}
	
	Loading_For_LoginCanvas.gameObject.SetActive(false);
    }
	
	public void Click_Event_Panel()
	{
		Event_Panel.gameObject.SetActive(true);
		
		// Reopening the panel always starts from page 1.
		Event_Page = 1;
	}
	
	public void Click_Event_Left()
	{
		// No lower bound here; Update hides the left arrow on page 1, and that is what keeps this
		// from going below 1.
		Event_Page--;
	}
	
	public void Click_Event_Right()
	{
		Event_Page++;
	}
	
	public void Click_Help_Panel()
	{
		Help_Panel.gameObject.SetActive(true);
		
		// Reopening help resets all three counters, and Update then shows the help buttons because
		// Help_Scroll is 1.
		Help_Page = 1;
		Help_Scroll = 1;
		Help_Choose = 1;
		
	}
	
	public void Click_Close_Panel()
	{
		Event_Panel.gameObject.SetActive(false);
		Help_Panel.gameObject.SetActive(false);
	}
	
	/////////////New_Player_Area///////////////
	
	public void Click_Login_Button()
	{
		 // Switches to new-player setup without any server request.
		 Login_Canvas.gameObject.SetActive(false);
		
		//////// New Player Area
		New_Player_Canvas.gameObject.SetActive(true);
	}

	
	/////////////FreeCharacter///////////////
	public void FC_Zurana()
	{
		// These setters only store the choice. Update redraws the portrait and stats on the next
		// frame.
		PlayerChoose_FreeCharacter = 1;
	}
	
	public void FC_Pia()
	{
		PlayerChoose_FreeCharacter = 2;
	}
	
	public void FC_Lia()
	{
		PlayerChoose_FreeCharacter = 3;
	}
	
	public void FC_Shizukana()
	{
		PlayerChoose_FreeCharacter = 4;
	}
	
	public void FC_Shiro()
	{
		PlayerChoose_FreeCharacter = 5;
	}
	
	public void FC_Chisanna()
	{
		PlayerChoose_FreeCharacter = 6;
	}
	
	public void FC_Choose()
	{
		StartCoroutine(New_Player_Choose_Fc());
	}
	
	/// <summary>
	/// Each branch POSTs user and pass with the value in the query string and waits for each
	/// response before sending the next. Only choice 4 goes beyond writing the main character: it
	/// writes LV 1, HP 100/100, MP 45/45, Exp 0/15, Atk 8, Def 15, costume, first technique and
	/// both place records, then opens the name entry. The other choices write the main character
	/// and stop there.
	/// </summary>
	IEnumerator New_Player_Choose_Fc()
	{
		// Turned on before any request, whichever choice is sent.
		F1_GO.gameObject.SetActive(true); 
		
		if (PlayerChoose_FreeCharacter == 1)
		{
			string param_Main = Write_PlayerData_MainCharacter_URL + "?var=" + "Zurana";
		
			php_form = new WWWForm();
    		php_form.AddField("unity_user", txtUser.text);
    		php_form.AddField("unity_pass", txtPassword.text);
			
			php_login = new WWW(param_Main, php_form);
    
    		yield return php_login;
		}
		
		if (PlayerChoose_FreeCharacter == 2)
		{
			string param_Main = Write_PlayerData_MainCharacter_URL + "?var=" + "Pia";
			
			php_form = new WWWForm();
    		php_form.AddField("unity_user", txtUser.text);
    		php_form.AddField("unity_pass", txtPassword.text);
			
			php_login = new WWW(param_Main, php_form);
    
    		yield return php_login;
		}
		
		if (PlayerChoose_FreeCharacter == 3)
		{
			string param_Main = Write_PlayerData_MainCharacter_URL + "?var=" + "Lia";
			
			php_form = new WWWForm();
    		php_form.AddField("unity_user", txtUser.text);
    		php_form.AddField("unity_pass", txtPassword.text);
			
			php_login = new WWW(param_Main, php_form);
    
    		yield return php_login;
		}
		
		if (PlayerChoose_FreeCharacter == 4)
		{
			// Only choice 4 shows a loading overlay, and it is hidden again after its last write.
			Loading_For_NewPlayerCanvas.gameObject.SetActive(true);
			
			string param_Main = Write_PlayerData_MainCharacter_URL + "?var=" + "Shizukana";
			
			php_form = new WWWForm();
    		php_form.AddField("unity_user", txtUser.text);
    		php_form.AddField("unity_pass", txtPassword.text);
			
			php_login = new WWW(param_Main, php_form);
    
    		yield return php_login;
			
			string param_Have = Write_Player_Shizukana_Have_URL + "?var=" + "Have";
			
			php_form = new WWWForm();
    		php_form.AddField("unity_user", txtUser.text);
    		php_form.AddField("unity_pass", txtPassword.text);
			
			php_login = new WWW(param_Have, php_form);
    
    		yield return php_login;
			
			// The int is turned into text by string concatenation, so the query becomes "?var=1".
			string param_LV = Write_Player_Shizukana_LV_URL + "?var=" + 1;
			
			php_form = new WWWForm();
    		php_form.AddField("unity_user", txtUser.text);
    		php_form.AddField("unity_pass", txtPassword.text);
			
			php_login = new WWW(param_LV, php_form);
    
    		yield return php_login;
			
			string param_Max_Hp = Write_Player_Shizukana_Max_Hp_URL + "?var=" + 100;
			
			php_form = new WWWForm();
    		php_form.AddField("unity_user", txtUser.text);
    		php_form.AddField("unity_pass", txtPassword.text);
			
			php_login = new WWW(param_Max_Hp, php_form);
    
    		yield return php_login;
			
			string param_Cur_Hp = Write_Player_Shizukana_Cur_Hp_URL + "?var=" + 100;
			
			php_form = new WWWForm();
    		php_form.AddField("unity_user", txtUser.text);
    		php_form.AddField("unity_pass", txtPassword.text);
			
			php_login = new WWW(param_Cur_Hp, php_form);
    
    		yield return php_login;
			
			string param_Max_Mp = Write_Player_Shizukana_Max_Mp_URL + "?var=" + 45;
			
			php_form = new WWWForm();
    		php_form.AddField("unity_user", txtUser.text);
    		php_form.AddField("unity_pass", txtPassword.text);
			
			php_login = new WWW(param_Max_Mp, php_form);
    
    		yield return php_login;
			
			string param_Cur_Mp = Write_Player_Shizukana_Cur_Mp_URL + "?var=" + 45;
			
			php_form = new WWWForm();
    		php_form.AddField("unity_user", txtUser.text);
    		php_form.AddField("unity_pass", txtPassword.text);
			
			php_login = new WWW(param_Cur_Mp, php_form);
    
    		yield return php_login;
			
			string param_Max_Exp = Write_Player_Shizukana_Max_Exp_URL + "?var=" + 15;
			
			php_form = new WWWForm();
    		php_form.AddField("unity_user", txtUser.text);
    		php_form.AddField("unity_pass", txtPassword.text);
			
			php_login = new WWW(param_Max_Exp, php_form);
    
    		yield return php_login;
			
			string param_Cur_Exp = Write_Player_Shizukana_Cur_Exp_URL + "?var=" + 0;
			
			php_form = new WWWForm();
    		php_form.AddField("unity_user", txtUser.text);
    		php_form.AddField("unity_pass", txtPassword.text);
			
			php_login = new WWW(param_Cur_Exp, php_form);
    
    		yield return php_login;
			
			string param_Attack = Write_Player_Shizukana_Attack_URL + "?var=" + 8;
			
			php_form = new WWWForm();
    		php_form.AddField("unity_user", txtUser.text);
    		php_form.AddField("unity_pass", txtPassword.text);
			
			php_login = new WWW(param_Attack, php_form);
    
    		yield return php_login;
			
			string param_Defense = Write_Player_Shizukana_Defense_URL + "?var=" + 15;
			
			php_form = new WWWForm();
    		php_form.AddField("unity_user", txtUser.text);
    		php_form.AddField("unity_pass", txtPassword.text);
			
			php_login = new WWW(param_Defense, php_form);
    
    		yield return php_login;
			
			string param_Fashion = Write_Player_Shizukana_Fashion_URL + "?var=" + "Normal_Costume";
			
			php_form = new WWWForm();
    		php_form.AddField("unity_user", txtUser.text);
    		php_form.AddField("unity_pass", txtPassword.text);
			
			php_login = new WWW(param_Fashion, php_form);
    
    		yield return php_login;
			
			string param_Technique1 = Write_Player_Shizukana_Technique1_URL + "?var=" + "Rock_Void";
			
			php_form = new WWWForm();
    		php_form.AddField("unity_user", txtUser.text);
    		php_form.AddField("unity_pass", txtPassword.text);
			
			php_login = new WWW(param_Technique1, php_form);
    
    		yield return php_login;
			
			//// PlayerPlace Data ,sesuai dengan Location pada EventSystem ////
			string param_Place_PlayerData = Write_PlayerData_Place_URL + "?var=" + "Training_Area";
			
			php_form = new WWWForm();
    		php_form.AddField("unity_user", txtUser.text);
    		php_form.AddField("unity_pass", txtPassword.text);
			
			php_login = new WWW(param_Place_PlayerData, php_form);
    
    		yield return php_login;
			
			// Same place value written to a second endpoint; both place records start at
			// Training_Area.
			string param_Place_Player_MainData = Write_Player_MainData_Place_URL + "?var=" + "Training_Area";
			
			php_form = new WWWForm();
    		php_form.AddField("unity_user", txtUser.text);
    		php_form.AddField("unity_pass", txtPassword.text);
			
			php_login = new WWW(param_Place_Player_MainData, php_form);
    
    		yield return php_login;
			
			// Opening the name panel hands the flow over to Confirm_Button_CharacterName.
			BG_CharacterName.gameObject.SetActive(true);
			
			Loading_For_NewPlayerCanvas.gameObject.SetActive(false);
		}
		
		if (PlayerChoose_FreeCharacter == 5)
		{
			string param_Main = Write_PlayerData_MainCharacter_URL + "?var=" + "ShiroYuki";
			
			php_form = new WWWForm();
    		php_form.AddField("unity_user", txtUser.text);
    		php_form.AddField("unity_pass", txtPassword.text);
			
			php_login = new WWW(param_Main, php_form);
    
    		yield return php_login;
		}
		
		if (PlayerChoose_FreeCharacter == 6)
		{
			string param_Main = Write_PlayerData_MainCharacter_URL + "?var=" + "Chisanna";
			
			php_form = new WWWForm();
    		php_form.AddField("unity_user", txtUser.text);
    		php_form.AddField("unity_pass", txtPassword.text);
			
			php_login = new WWW(param_Main, php_form);
    
    		yield return php_login;
		}
	}
	
	/////////////----FreeCharacter----///////////////
	
	/////////////New_Player_Area///////////////
	
	/////////////----Player_Area----///////////////
	
	/////////////Chat_Area///////////////
	
	public void Click_Next_Chat()
	{
		// The only in-class step forward for chat pages. Update shows the new page on its next
		// frame, and pages that hide the Next button block this path.
		Chat_Page++;
	}
	/////////////----Chat_Area----///////////////
	
	/////////////New_Player_Area///////////////

	public int Cur_Page_Tech = 1;
	public int Max_Page_Tech = 3;
	public void Click_Main_Prev()
	{
		Cur_Page_Tech--;
	}
	
	public void Click_Main_Next()
	{
		Cur_Page_Tech++;
	}
	
	IEnumerator IEnumeratorCharacterNameShizukana()
	{
		string_input_name = CharacterName_Input.text;
		
		string param_Shizukana_CharacterName = Write_Player_Shizukana_Character_Name_URL + "?var=" + WWW.EscapeURL(CharacterName_Input.text);
			
		php_form = new WWWForm();
    	php_form.AddField("unity_user", txtUser.text);
    	php_form.AddField("unity_pass", txtPassword.text);
			
		php_login = new WWW(param_Shizukana_CharacterName, php_form);
    
    	yield return php_login;
		
		BG_CharacterName.gameObject.SetActive(false);
		
		Debug.Log("string input name = " + CharacterName_Input.text);
		
		Number_Story = 1;
		Input_Story_To_All();
		
		Training_Canvas.gameObject.SetActive(true);
		New_Player_Canvas.gameObject.SetActive(false);
		Chat_Canvas.gameObject.SetActive(true);
		LoadingBG_Chat.gameObject.SetActive(false);
		LoadingText_Chat.gameObject.SetActive(false);
	}
	
	public void Confirm_Button_CharacterName()
	{
		// Only choice 4 has a name flow, so for any other choice the confirm button does nothing.
		if(PlayerChoose_FreeCharacter == 4)
		{
			LoadingBG_Chat.gameObject.SetActive(true);
			LoadingText_Chat.gameObject.SetActive(true);
			
			StartCoroutine(IEnumeratorCharacterNameShizukana());
			// Set right after the coroutine starts, so attacks and run clips switch to Shizukana
			// before the name response arrives.
			M_Character_Main = "Shizukana";
		}
	}
	
	/////////////Player_Area///////////////
	
	public void Click_Attack_Button()
	{
		// An attack starts only while not running and not on cooldown. CD_Attack is true for the
		// first 0.5 s of each attack, so taps closer together than that are dropped.
		if (M_Character_Main == "Shizukana"
		&& !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Run.name) 
		&& !CD_Attack)
		{
			StartCoroutine( Numerator_Attack() );
		}
		
		if (M_Character_Main == "Chujitsuna"
		&& !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Run.name) 
		&& !CD_Attack)
		{
			StartCoroutine( Numerator_Attack() );
		}
	}
	
	/// <summary>
	/// Each call bumps the shared counter, plays the clip for its value, and resets the counter 2 s
	/// after its own tap (1.5 s for Chujitsuna_Atk2). Example: taps at 0, 0.6 and 1.2 s play Atk1,
	/// Atk2 and Atk3, and the first call's reset at 2.0 s sends a tap at 2.1 s back to Atk1.
	/// </summary>
	IEnumerator Numerator_Attack()
	{
		// The increment happens before the technique and death checks. While either is set, the
		// counter still rises but no branch runs, so nothing here resets it.
		ComboAttack = ComboAttack + 1;
			
			// The branches are chosen by the counter's value when this call starts, not when its
			// waits end.
			if (M_Character_Main == "Shizukana" && !Mengeluarkan_Tech && !Dead)
			{
				
				if (ComboAttack == 1)
				{
					CD_Attack = true;
					Shizukana_3D.GetComponent<Animation>().Play (Shizukana_Atk1.name);
					yield return new WaitForSeconds(0.5f);
					CD_Attack = false;
					yield return new WaitForSeconds(1.5f);
					ComboAttack = 0;
				}
				
				else if (ComboAttack == 2)
				{
					CD_Attack = true;
					Shizukana_3D.GetComponent<Animation>().Play (Shizukana_Atk2.name);
					yield return new WaitForSeconds(0.5f);
					CD_Attack = false;
					yield return new WaitForSeconds(1.5f);
					ComboAttack = 0;
				}
				
				else if (ComboAttack == 3)
				{
					CD_Attack = true;
					Shizukana_3D.GetComponent<Animation>().Play (Shizukana_Atk3.name);
					yield return new WaitForSeconds(0.5f);
					CD_Attack = false;
					yield return new WaitForSeconds(1.5f);
					ComboAttack = 0;
				}
				
				else if (ComboAttack == 4)
				{
					CD_Attack = true;
					Shizukana_3D.GetComponent<Animation>().Play (Shizukana_Atk4.name);
					yield return new WaitForSeconds(0.5f);
					CD_Attack = false;
					yield return new WaitForSeconds(1.5f);
					ComboAttack = 0;
				}
				
				else if (ComboAttack >= 5)
				{
					// A count of 5 or more plays nothing and only resets, so the tap that reaches
					// it is spent without an attack.
					ComboAttack = 0;
					CD_Attack = false;
				}
			}
			
			if (M_Character_Main == "Chujitsuna" && !Mengeluarkan_Tech && !Dead)
			{
				
				if (ComboAttack == 1)
				{
					CD_Attack = true;
					Chujitsuna_3D.GetComponent<Animation>().Play (Chujitsuna_Atk1.name);
					yield return new WaitForSeconds(0.5f);
					CD_Attack = false;
					yield return new WaitForSeconds(1.5f);
					ComboAttack = 0;
				}
				
				else if (ComboAttack == 2)
				{
					CD_Attack = true;
					Chujitsuna_3D.GetComponent<Animation>().Play (Chujitsuna_Atk2.name);
					yield return new WaitForSeconds(0.5f);
					CD_Attack = false;
					// This step waits 1.0 s instead of 1.5 s, so the chain resets sooner after the
					// second attack of this model.
					yield return new WaitForSeconds(1.0f);
					ComboAttack = 0;
				}
				
				else if (ComboAttack == 3)
				{
					CD_Attack = true;
					Chujitsuna_3D.GetComponent<Animation>().Play (Chujitsuna_Atk3.name);
					yield return new WaitForSeconds(0.5f);
					CD_Attack = false;
					yield return new WaitForSeconds(1.5f);
					ComboAttack = 0;
				}
				
				else if (ComboAttack == 4)
				{
					CD_Attack = true;
					Chujitsuna_3D.GetComponent<Animation>().Play (Chujitsuna_Atk4.name);
					yield return new WaitForSeconds(0.5f);
					CD_Attack = false;
					yield return new WaitForSeconds(1.5f);
					ComboAttack = 0;
				}
			
				else if (ComboAttack >= 5)
				{
					ComboAttack = 0;
					CD_Attack = false;
				}
			}
	}

	/////Story///
	
	public void Input_Story_To_All()
	{
		Chujitsuna_Story1 Story1 = (Chujitsuna_Story1)
		GameObject.Find("Chujitsuna_Hana(NoWeapon_Animation)").GetComponent<Chujitsuna_Story1>();
		Story1.PlayStory(Number_Story);
		
		Main_Story Story2 = (Main_Story)
		GameObject.Find("ShizukanaStory").GetComponent<Main_Story>();
		Story2.PlayStory(Number_Story);
	}
	
	/// <summary>
	/// Restarts the opening animation on both story objects. Story 1 page 1 calls this every frame.
	/// </summary>
	public void Refresh_All_Animation()
	{
		Chujitsuna_Story1 Story1 = (Chujitsuna_Story1)
		GameObject.Find("Chujitsuna_Hana(NoWeapon_Animation)").GetComponent<Chujitsuna_Story1>();
		Story1.Begin_Animation();
		
		Main_Story Story2 = (Main_Story)
		GameObject.Find("ShizukanaStory").GetComponent<Main_Story>();
		Story2.Begin_Animation();
	}
	
	/// <summary>
	/// Advances both story objects by one step together, so they stay on matching steps.
	/// </summary>
	public void void_plus_animation()
	{
		Chujitsuna_Story1 Story1 = (Chujitsuna_Story1)
		GameObject.Find("Chujitsuna_Hana(NoWeapon_Animation)").GetComponent<Chujitsuna_Story1>();
		Story1.ClickNext();
		
		Main_Story Story2 = (Main_Story)
		GameObject.Find("ShizukanaStory").GetComponent<Main_Story>();
		Story2.ClickNext();
	}
	
	/// <summary>
	/// Jumps straight to any page. Update runs that page's body from its next frame, without
	/// running the pages in between.
	/// </summary>
	public void void_ChatPage_Input(int TheChatPage)
	{
		Chat_Page = TheChatPage;
	}
	
	public void Player_Not_Click_M_Technique()
	{
		Choose_M_Technique = false;
	}
	
	/// <summary>
	/// Latches that stop the page-1, page-35 and page-52 bodies in Update from starting their
	/// coroutine again on every frame. Each coroutine clears its own flag when it finishes.
	/// </summary>
	private bool Wait_Story2_Running;
	private bool Wait_Story2_ChatPage35_Running;
	private bool Wait_Story2_ChatPage52_Running;
	
	/// <summary>
	/// A 2 s loading overlay, then 1 s more, then page 2, which is 3 s in total after page 1 first
	/// started it.
	/// </summary>
	IEnumerator Wait_Story2()
    {
    	Wait_Story2_Running = true;
    	LoadingWorld.gameObject.SetActive(true);
    	yield return new WaitForSeconds(2.0f);
    	LoadingWorld.gameObject.SetActive(false);
    	
    	yield return new WaitForSeconds(1.0f);
    	Chat_Page = 2;
    	Wait_Story2_Running = false;
    }
	
	/// <summary>
	/// Staging values that Wait_Story2_ChatPage10 fills in and then hands to Location.
	/// </summary>
	public string Write_Value_Place = string.Empty;
	public float Write_Value_M_Pos_X;
	public float Write_Value_M_Pos_Y;
	public float Write_Value_M_Pos_Z;
	public float Write_Value_M_Rot_X;
	public float Write_Value_M_Rot_Y;
	public float Write_Value_M_Rot_Z;
	public bool Already_Write_Place;
	
	/// <summary>
	/// Waits 2 s, stages the field place and pose, waits 3 s more, then writes the place, position
	/// and rotation through the same Location component. It then teleports Player3d and F1_GO,
	/// waits 0.5 s and opens page 10, which is 5.5 s after page 9 started it.
	/// </summary>
	IEnumerator Wait_Story2_ChatPage10()
    {
    	yield return new WaitForSeconds(2.0f);
    	Write_Value_Place = "Lyrasia_Field";
    	Write_Value_M_Pos_X = 1462.967f;
		Write_Value_M_Pos_Y = 21.343f;
		Write_Value_M_Pos_Z = 207.64f;
		Write_Value_M_Rot_X = 0;
		Write_Value_M_Rot_Y = -92.61f;
		Write_Value_M_Rot_Z = 0;
    	yield return new WaitForSeconds(3.0f);
    	
    	
    	Location Input_Place_Sql = EventSystem.GetComponent<Location>();
		Input_Place_Sql.void_Write_Location(Write_Value_Place);
		
		Location Input_Pos_X_Sql = EventSystem.GetComponent<Location>();
		// All six writes go through Input_Place_Sql; each one passes the matching staged value.
		Input_Place_Sql.void_Write_Pos_X(Write_Value_M_Pos_X);
		
		Location Input_Pos_Y_Sql = EventSystem.GetComponent<Location>();
		Input_Place_Sql.void_Write_Pos_Y(Write_Value_M_Pos_Y);
		
		Location Input_Pos_Z_Sql = EventSystem.GetComponent<Location>();
		Input_Place_Sql.void_Write_Pos_Z(Write_Value_M_Pos_Z);
		
		Location Input_Rot_X_Sql = EventSystem.GetComponent<Location>();
		Input_Place_Sql.void_Write_Rot_X(Write_Value_M_Rot_X);
		
		Location Input_Rot_Y_Sql = EventSystem.GetComponent<Location>();
		Input_Place_Sql.void_Write_Rot_Y(Write_Value_M_Rot_Y);
		
		Location Input_Rot_Z_Sql = EventSystem.GetComponent<Location>();
		Input_Place_Sql.void_Write_Rot_Z(Write_Value_M_Rot_Z);
		
    	// Matches the staged position, so the player stands where the stored location says.
    	Player3d.transform.position = new Vector3 (1462.967f, 21.343f, 207.64f); 
    	
    	// Places F1_GO at an offset of +0.118 on x and −0.466 on z from the player (1463.085 −
    	// 1462.967 and 207.174 − 207.64).
    	F1_GO.transform.position = new Vector3 (1463.085f, 21.343f, 207.174f); 
    	
    	yield return new WaitForSeconds(0.5f);
    	
    	Chat_Page = 10;
    	
    	// Page 9 hid the Next button; showing it here lets page 10 be advanced by tapping.
    	Appear_Next_Chat_Button();
    }
	
	/// <summary>
	/// Fades in the loading overlay, waits 2 s, fades out, waits 0.5 s, hides it, then opens the
	/// shop on page 36 and turns on LyrasiaField_Area.
	/// </summary>
	IEnumerator Wait_Story2_ChatPage35()
    {
    	Wait_Story2_ChatPage35_Running = true;
    	NextPlace_Loading.gameObject.SetActive(true);
    	BlackScreen.gameObject.SetActive(true);
		NextPlace_Text_Loading.gameObject.SetActive(true);
		
		Loading_Next_Place Fade_In = (Loading_Next_Place)NextPlace_Loading.GetComponent<Loading_Next_Place>();
		Fade_In.Call_Fade_In();
		
    	yield return new WaitForSeconds(2.0f);
    	
    	NextPlace_Loading.gameObject.SetActive(true);
    	BlackScreen.gameObject.SetActive(true);
		NextPlace_Text_Loading.gameObject.SetActive(true);
		
		Loading_Next_Place Fade_Out = (Loading_Next_Place)NextPlace_Loading.GetComponent<Loading_Next_Place>();
		Fade_Out.Call_Fade_Out();
    	
    	yield return new WaitForSeconds(0.5f);
    	
    	NextPlace_Loading.gameObject.SetActive(false);
    	BlackScreen.gameObject.SetActive(false);
		NextPlace_Text_Loading.gameObject.SetActive(false);
    	
    	// Chat_Page is set before the flag is cleared, with no yield in between, so Update never
    	// sees page 35 with the flag down and never restarts this coroutine.
    	Chat_Page = 36;
    	Wait_Story2_ChatPage35_Running = false;
		
		LyrasiaField_Area.gameObject.SetActive(true);
    }
	
	/// <summary>
	/// Shows the player canvas and fades in the overlay, waits 3 s, moves the player to the field
	/// point, hides the overlay and sets page 53. Page 53 has no body in Update, so the story stops
	/// there.
	/// </summary>
	IEnumerator Wait_Story2_ChatPage52()
    {
    	Wait_Story2_ChatPage52_Running = true;
		Player_Canvas.gameObject.SetActive(true);
		
    	NextPlace_Loading.gameObject.SetActive(true);
    	BlackScreen.gameObject.SetActive(true);
		NextPlace_Text_Loading.gameObject.SetActive(true);
		
		Loading_Next_Place Fade_In = (Loading_Next_Place)NextPlace_Loading.GetComponent<Loading_Next_Place>();
		Fade_In.Call_Fade_In();
    	
    	yield return new WaitForSeconds(3.0f);
    	
		// Same point as the page-52 body and Wait_Story2_ChatPage10, so the player ends up there
		// whichever of them ran last.
		Player3d.transform.position = new Vector3 (1462.967f, 21.343f, 207.64f); 	
		
    	NextPlace_Loading.gameObject.SetActive(true);
    	BlackScreen.gameObject.SetActive(true);
		NextPlace_Text_Loading.gameObject.SetActive(true);
		
    	NextPlace_Loading.gameObject.SetActive(false);
    	BlackScreen.gameObject.SetActive(false);
		NextPlace_Text_Loading.gameObject.SetActive(false);
		
    	// Set before the flag is cleared, in the same frame, so the page-52 body does not start
    	// this coroutine again.
    	Chat_Page = 53;
    	Wait_Story2_ChatPage52_Running = false;
    }
}
