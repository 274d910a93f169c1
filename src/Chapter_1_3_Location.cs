/*
 * Runs the 1_3 location the same way as the 1_2 location, but with eight enemies, mission key
 * "1_3" and its own drop table. Loading covers the screen, resets enemies, shows the terrain,
 * places the player and F1, then starts the mission. Void_Finish_Mission resets Cur_Claim and the
 * four flags and rolls rewards. numerator_Finish_Mission turns the rolls into flags and sprites
 * and starts numerator_Gain_Items. That coroutine pays out one slot per pass: slots 1 and 3 both
 * grant MagicIron, slot 2 Weird_Weed and slot 4 Bronze. Unwon slots are skipped through
 * void_Next_Items until Done_Claim.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Chapter_1_3_Location : MonoBehaviour {

	public GameObject Enemy_1;
	public GameObject Enemy_2;
	public GameObject Enemy_3;
	public GameObject Enemy_4;
	public GameObject Enemy_5;
	public GameObject Enemy_6;
	public GameObject Enemy_7;
	public GameObject Enemy_8;
	public GameObject TerrainLocation_1; 
	public GameObject Player3d;
	public GameObject F1_GO;
	public Image Loading_FullBlack;
	public GameObject MainMenu_System_GO;
	public Button Inn_Button;
	public Button GiveUp_Button;
	public GameObject Mission_GO;
	public Image BG_Victory;
	public Button Victory_Ok_Button;
	public int Got_Exp;
	public Text Got_Exp_Text;
	public int Got_Silver;
	public Text Got_Silver_Text;
	public int Got_Gold;
	public Text Got_Gold_Text;
	/// <summary>
	/// Rolled as 1 to 99 in Void_Finish_Mission, because Unity's integer Random.Range excludes its
	/// maximum.
	/// </summary>
	public int Random_Got_Item_1;
	public int Random_Got_Item_2;
	public int Random_Got_Item_3;
	public int Random_Got_Item_4;

	public Image Got_Item_1_Image;
	public Image Got_Item_2_Image;
	public Image Got_Item_3_Image;
	public Image Got_Item_4_Image;
	public Sprite None_Item;
	public Sprite Sprite_Item_1;
	public Sprite Sprite_Item_2;
	public Sprite Sprite_Item_3;
	public Sprite Sprite_Item_4;



	/// <summary>
	/// Filled by numerator_Finish_Mission and read by numerator_Gain_Items to pay out or skip each
	/// slot.
	/// </summary>
	public bool bool_Got_Item_1;
	public bool bool_Got_Item_2;
	public bool bool_Got_Item_3;
	public bool bool_Got_Item_4;
	public GameObject Gain_Items_GO;

	public GameObject Player_Canvas;
	public Canvas Gain_Canvas; 
	public GameObject TeamFormation_GO;

	/// <summary>
	/// Slot currently being claimed, 1 to 4, with 5 meaning all slots have been passed; reset to 1
	/// before every payout.
	/// </summary>
	public int Cur_Claim = 1;
	

	// Restore enemy after leaving location
	public void Restore_Enemy()
	{
		// Each of the eight enemy objects is expected to carry an Enemy005Controller; they are
		// restored in order from Enemy_1 to Enemy_8.
		Enemy005Controller Enemy_Path1 = Enemy_1.GetComponent<Enemy005Controller>();Enemy_Path1.Restore_Enemy();
		Enemy005Controller Enemy_Path2 = Enemy_2.GetComponent<Enemy005Controller>();Enemy_Path2.Restore_Enemy();
		Enemy005Controller Enemy_Path3 = Enemy_3.GetComponent<Enemy005Controller>();Enemy_Path3.Restore_Enemy();
		Enemy005Controller Enemy_Path4 = Enemy_4.GetComponent<Enemy005Controller>();Enemy_Path4.Restore_Enemy();
		Enemy005Controller Enemy_Path5 = Enemy_5.GetComponent<Enemy005Controller>();Enemy_Path5.Restore_Enemy();
		Enemy005Controller Enemy_Path6 = Enemy_6.GetComponent<Enemy005Controller>();Enemy_Path6.Restore_Enemy();
		Enemy005Controller Enemy_Path7 = Enemy_7.GetComponent<Enemy005Controller>();Enemy_Path7.Restore_Enemy();
		Enemy005Controller Enemy_Path8 = Enemy_8.GetComponent<Enemy005Controller>();Enemy_Path8.Restore_Enemy();

	}

	// load to sub Chapter
	public void Load_SubChapter()
	{
		// The overlay covers the terrain switch and the player move until the coroutine removes
		// it.
		Loading_FullBlack.gameObject.SetActive(true);
		MainMenu_System call_Close_MainMenu = MainMenu_System_GO.GetComponent<MainMenu_System>();call_Close_MainMenu.Close_MainMenu_And_Button();
		Restore_Enemy();
		Inn_Button.gameObject.SetActive(false);
		GiveUp_Button.gameObject.SetActive(true);
		// The rest of the load runs on timers: terrain at 0.5 s, placement at 1 s, uncover and
		// mission start at 3 s.
		StartCoroutine(numerator_Load_SubChapter());
	}
	IEnumerator numerator_Load_SubChapter()
	{
		yield return new WaitForSeconds(0.5f);
		TerrainLocation_1.gameObject.SetActive(true);
		yield return new WaitForSeconds(0.5f);
		// The player is placed only after the terrain has been active for half a second.
		Player3d.transform.position = new Vector3(1554.28f, 21.343f, 139.02f);
		Player3d.transform.rotation = Quaternion.Euler(0, -8.115001f, 0);
		// F1 stands 0.98 lower on z than the player.
		F1_GO.transform.position = new Vector3(1554.28f, 21.343f, 138.04f);
		yield return new WaitForSeconds(2f);
		Loading_FullBlack.gameObject.SetActive(false);
		// Starting the mission after the overlay goes means it begins in view.
		Send_Mission();	
	}
	//__________________________Mission_Section________________________//
	public void Send_Mission()
	{
		// The key "1_3" identifies this location's mission.
		Mission_Defeat_All_Enemy_Script Send_Mission = Mission_GO.GetComponent<Mission_Defeat_All_Enemy_Script>();Send_Mission.Start_Mission("1_3");
	}
	//click quit any time
	public void Player_Quit()
	{
		// Only the terrain is hidden; the enemies are restored on the next load.
		TerrainLocation_1.gameObject.SetActive(false);
	}
	public void Void_Finish_Mission()
	{
		Player_Canvas.gameObject.SetActive(false);
		Victory_Ok_Button.gameObject.SetActive(false);
		// The same Gain_Items_Script receives the "1_3" key and then void_From_Event.
		Gain_Items_Script Event_SubChapter = Gain_Items_GO.GetComponent<Gain_Items_Script>();Event_SubChapter.Event_SubChapter("1_3");
		Gain_Items_Script void_Event = Gain_Items_GO.GetComponent<Gain_Items_Script>();void_Event.void_From_Event();
		// Resetting before rolling keeps a previous payout's slot index and flags from leaking
		// into this one.
		Cur_Claim = 1;
		bool_Got_Item_1 = false;
		bool_Got_Item_2 = false;
		bool_Got_Item_3 = false;
		bool_Got_Item_4 = false;
		// Ranges exclude their maximum: experience 2 to 4, silver 50 to 299, gold 1 to 9.
		Got_Exp = Random.Range(2, 5);
		Got_Silver = Random.Range(50, 300);
		Got_Gold = Random.Range(1, 10);
		// Rolls of 1 to 99, later compared with 70, 70, 70 and 50.
		Random_Got_Item_1 = Random.Range(1, 100);
		Random_Got_Item_2 = Random.Range(1, 100);
		Random_Got_Item_3 = Random.Range(1, 100);
		Random_Got_Item_4 = Random.Range(1, 100);
		
		// Every roll is set before the coroutine, whose delayed reads depend on them.
		StartCoroutine(numerator_Finish_Mission());
	}
	IEnumerator numerator_Finish_Mission()
	{
		yield return new WaitForSeconds(0.5f);
		BG_Victory.gameObject.SetActive(true);
		// Silver and gold reach MainMenu_System half a second after Void_Finish_Mission, together
		// with the victory screen.
		MainMenu_System Write_Silver = MainMenu_System_GO.GetComponent<MainMenu_System>();Write_Silver.Write_Got_Silver(Got_Silver);
		MainMenu_System Write_Gold = MainMenu_System_GO.GetComponent<MainMenu_System>();Write_Gold.Write_Got_Gold(Got_Gold);
		// The experience transfer waits another half second, while the text fields below are
		// filled at once.
		StartCoroutine(M_F1_F2_Gain_Exp());
		Got_Exp_Text.text = Got_Exp.ToString();
		Got_Silver_Text.text = Got_Silver.ToString();
		Got_Gold_Text.text = Got_Gold.ToString();

		// A roll of 1 to 70 wins, 70 of 99 values. For example, 70 wins and 71 shows None_Item.
		if(Random_Got_Item_1 <= 70)// success
		{
			Got_Item_1_Image.sprite = Sprite_Item_1;//MagicIron
			bool_Got_Item_1 = true;
		}
		else // die
		{
			Got_Item_1_Image.sprite = None_Item;
			bool_Got_Item_1 = false;
		}

		// Same 70 threshold as slot 1.
		if(Random_Got_Item_2 <= 70)//success
		{
			Got_Item_2_Image.sprite = Sprite_Item_2;//Weird_Weed
			bool_Got_Item_2 = true;
		}
		else //die
		{
			Got_Item_2_Image.sprite = None_Item;
			bool_Got_Item_2 = false;
		}

		// Same 70 threshold; this slot also grants MagicIron.
		if(Random_Got_Item_3 <= 70)//success
	 	{

			Got_Item_3_Image.sprite = Sprite_Item_3;//MagicIron
			bool_Got_Item_3 = true;

		}else //die
		{
			Got_Item_3_Image.sprite = None_Item;
			bool_Got_Item_3 = false;
		}

		// Wins on 1 to 50, 50 of 99 values.
		if(Random_Got_Item_4 <= 50)//success
		{
			
			Got_Item_4_Image.sprite = Sprite_Item_4;//Bronze
			bool_Got_Item_4 = true;
			
		}else //die
		{
			Got_Item_4_Image.sprite = None_Item;
			bool_Got_Item_4 = false;
		}
		// Claims start now; the OK button appears two seconds later whatever the claim chain is
		// doing.
		StartCoroutine(numerator_Gain_Items());
		yield return new WaitForSeconds(2f);
		Victory_Ok_Button.gameObject.SetActive(true);
	}
	public void void_Next_Items()
	{
		// Moves to the next slot and starts a new pass; this class uses it to skip slots that were
		// not won.
		Cur_Claim = Cur_Claim + 1;
		StartCoroutine(numerator_Gain_Items());
	}
	IEnumerator numerator_Gain_Items()
	{
		// Each pass waits half a second, so with slots 1 and 2 both unwon, slot 3 is reached after
		// three passes, about 1.5 s.
		yield return new WaitForSeconds(0.5f);

		// A won slot grants its item and ends the pass without advancing; only another
		// void_Next_Items call moves on.
		if(Cur_Claim == 1 && bool_Got_Item_1 == true) //Got MagicIron
		{
			// Random.Range(1,3) yields 1 or 2 MagicIron.
			Gain_Items_Script Gain_M_Iron = Gain_Items_GO.GetComponent<Gain_Items_Script>();Gain_M_Iron.Event_Gain_Materials_Item("MagicIron",Random.Range(1,3));
			Gain_Items_Script Btn_M_Iron = Gain_Items_GO.GetComponent<Gain_Items_Script>();Btn_M_Iron.Event_Claim_Materials("MagicIron");//Button
		}
		if(Cur_Claim == 1 && bool_Got_Item_1 == false)
		{
			// Cur_Claim is already raised here, so yield break keeps this pass from also running
			// the next slot's checks.
			void_Next_Items();
			yield break;
		}
		if(Cur_Claim == 2 && bool_Got_Item_2 == true) //Got Weird_Weed
		{
			// Random.Range(1,2) always yields 1, so one Weird_Weed.
			Gain_Items_Script Gain_Weird = Gain_Items_GO.GetComponent<Gain_Items_Script>();Gain_Weird.Event_Gain_Materials_Item("Weird_Weed",Random.Range(1,2));
			Gain_Items_Script Btn_Weird = Gain_Items_GO.GetComponent<Gain_Items_Script>();Btn_Weird.Event_Claim_Materials("Weird_Weed");//Button
		}
		if(Cur_Claim == 2 && bool_Got_Item_2 == false)
		{
			void_Next_Items();
			yield break;
		}
		if(Cur_Claim == 3 && bool_Got_Item_3 == true) //Got MagicIron
		{
			// Slot 3 repeats slot 1's MagicIron grant of 1 or 2.
			Gain_Items_Script Gain_M_Iron = Gain_Items_GO.GetComponent<Gain_Items_Script>();Gain_M_Iron.Event_Gain_Materials_Item("MagicIron",Random.Range(1,3));
			Gain_Items_Script Btn_M_Iron = Gain_Items_GO.GetComponent<Gain_Items_Script>();Btn_M_Iron.Event_Claim_Materials("MagicIron");//Button
		}
		if(Cur_Claim == 3 && bool_Got_Item_3 == false)
		{
			void_Next_Items();
			yield break;
		}
		if(Cur_Claim == 4 && bool_Got_Item_4 == true)//Got Bronse
		{
			// Always one Bronze, since Random.Range(1,2) returns only 1.
			Gain_Items_Script Gain_Bronse = Gain_Items_GO.GetComponent<Gain_Items_Script>();Gain_Bronse.Event_Gain_Materials_Item("Bronze",Random.Range(1,2));
			Gain_Items_Script Btn_Bronse = Gain_Items_GO.GetComponent<Gain_Items_Script>();Btn_Bronse.Event_Claim_Materials("Bronze");//Button
		}
		if(Cur_Claim == 4 && bool_Got_Item_4 == false)
		{
			// Slot 4 is the last, so an unwon slot 4 closes the claim instead of advancing.
			Done_Claim();
		}
		// Reached after void_Next_Items steps past a claimed slot 4.
		if(Cur_Claim == 5)
		{
			Done_Claim();
		}
		
	}
	public void Done_Claim()
	{
		// Closes the gain canvas and returns control to Gain_Items_Script with void_From_Shop.
		Gain_Canvas.gameObject.SetActive(false);
		Gain_Items_Script void_from_Shop = Gain_Items_GO.GetComponent<Gain_Items_Script>();void_from_Shop.void_From_Shop();
	}
	IEnumerator M_F1_F2_Gain_Exp()
	{
		yield return new WaitForSeconds(0.5f);
		// Got_Exp was rolled before this coroutine started, so the transfer uses this mission's
		// value.
		TeamFormation_Script Give_Exp = TeamFormation_GO.GetComponent<TeamFormation_Script>();Give_Exp.M_F1_F2_TransferExp_To_Character(Got_Exp);
	}
	//===============================================================//

	// Use this for initialization
	void Start () {
		// The terrain stays hidden until numerator_Load_SubChapter enables it.
		TerrainLocation_1.gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
