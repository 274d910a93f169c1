/*
 * Runs the 1_3 location. Load_SubChapter covers the screen, resets the eight enemies and starts a
 * timed coroutine. That coroutine shows the terrain, places the player and F1, uncovers the screen
 * and starts the defeat-all mission keyed "1_2". Void_Finish_Mission resets the claim state and
 * rolls experience, silver, gold and four item chances. numerator_Finish_Mission then shows the
 * victory screen, pays out and starts the claim chain. Cur_Claim and the four bool_Got_Item flags
 * are shared state: numerator_Gain_Items reads them one slot at a time, skipping unwon slots
 * through void_Next_Items until Done_Claim closes the gain canvas.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Chapter_1_2_Location : MonoBehaviour {

	public GameObject Enemy_1;
	public GameObject Enemy_2;
	public GameObject Enemy_3;
	public GameObject Enemy_4;
	public GameObject Enemy_5;
	public GameObject Enemy_6;
	public GameObject Enemy_7;
	public GameObject Enemy_8;
	public GameObject Enemy_9;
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
	/// Rolled in Void_Finish_Mission as 1 to 99, because Unity's integer Random.Range excludes its
	/// upper bound. Each roll is compared with a per-slot threshold to decide that drop.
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
	/// Set from the rolls by numerator_Finish_Mission and read by numerator_Gain_Items to decide
	/// whether a slot is paid out or skipped.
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
	/// Index of the item slot being claimed, 1 to 4; 5 means every slot has been passed. Reset to 1
	/// in Void_Finish_Mission before each payout.
	/// </summary>
	public int Cur_Claim = 1;
	

	// Restore enemy after leaving location
	public void Restore_Enemy()
	{
		// Each of the nine enemy objects is expected to carry an Enemy005Controller; they are
		// restored in order from Enemy_1 to Enemy_9.
		Enemy005Controller Enemy_Path1 = Enemy_1.GetComponent<Enemy005Controller>();Enemy_Path1.Restore_Enemy();
		Enemy005Controller Enemy_Path2 = Enemy_2.GetComponent<Enemy005Controller>();Enemy_Path2.Restore_Enemy();
		Enemy005Controller Enemy_Path3 = Enemy_3.GetComponent<Enemy005Controller>();Enemy_Path3.Restore_Enemy();
		Enemy005Controller Enemy_Path4 = Enemy_4.GetComponent<Enemy005Controller>();Enemy_Path4.Restore_Enemy();
		Enemy005Controller Enemy_Path5 = Enemy_5.GetComponent<Enemy005Controller>();Enemy_Path5.Restore_Enemy();
		Enemy005Controller Enemy_Path6 = Enemy_6.GetComponent<Enemy005Controller>();Enemy_Path6.Restore_Enemy();
		Enemy005Controller Enemy_Path7 = Enemy_7.GetComponent<Enemy005Controller>();Enemy_Path7.Restore_Enemy();
		Enemy005Controller Enemy_Path8 = Enemy_8.GetComponent<Enemy005Controller>();Enemy_Path8.Restore_Enemy();
		Enemy005Controller Enemy_Path9 = Enemy_9.GetComponent<Enemy005Controller>();Enemy_Path9.Restore_Enemy();

	}

	// load to sub Chapter
	public void Load_SubChapter()
	{
		// The black overlay stays up until the coroutine finishes, covering the terrain activation
		// and the player move.
		Loading_FullBlack.gameObject.SetActive(true);
		MainMenu_System call_Close_MainMenu = MainMenu_System_GO.GetComponent<MainMenu_System>();call_Close_MainMenu.Close_MainMenu_And_Button();
		Restore_Enemy();
		Inn_Button.gameObject.SetActive(false);
		GiveUp_Button.gameObject.SetActive(true);
		// Loading continues over about three seconds in numerator_Load_SubChapter.
		StartCoroutine(numerator_Load_SubChapter());
	}
	IEnumerator numerator_Load_SubChapter()
	{
		yield return new WaitForSeconds(0.5f);
		// Terrain is enabled half a second in, and the player is placed another half second later,
		// once the terrain is active.
		TerrainLocation_1.gameObject.SetActive(true);
		yield return new WaitForSeconds(0.5f);
		Player3d.transform.position = new Vector3(1554.28f, 21.343f, 139.02f);
		Player3d.transform.rotation = Quaternion.Euler(0, -8.115001f, 0);
		// F1 is placed at the player's point but 0.98 lower on z (139.02 to 138.04).
		F1_GO.transform.position = new Vector3(1554.28f, 21.343f, 138.04f);
		yield return new WaitForSeconds(2f);
		Loading_FullBlack.gameObject.SetActive(false);
		// The mission starts only after the overlay is removed, three seconds after
		// Load_SubChapter.
		Send_Mission();	
	}
	//__________________________Mission_Section________________________//
	public void Send_Mission()
	{
		// The key "1_2" ties this mission to the location; Chapter_1_3_Location passes "1_3"
		// instead.
		Mission_Defeat_All_Enemy_Script Send_Mission = Mission_GO.GetComponent<Mission_Defeat_All_Enemy_Script>();Send_Mission.Start_Mission("1_2");
	}
	//click quit any time
	public void Player_Quit()
	{
		// Only the terrain is hidden here; enemies are reset on the next Load_SubChapter through
		// Restore_Enemy.
		TerrainLocation_1.gameObject.SetActive(false);
	}
	public void Void_Finish_Mission()
	{
		Player_Canvas.gameObject.SetActive(false);
		Victory_Ok_Button.gameObject.SetActive(false);
		// Both calls reach the same Gain_Items_Script, first with the "1_2" key, then
		// void_From_Event.
		Gain_Items_Script Event_SubChapter = Gain_Items_GO.GetComponent<Gain_Items_Script>();Event_SubChapter.Event_SubChapter("1_2");
		Gain_Items_Script void_Event = Gain_Items_GO.GetComponent<Gain_Items_Script>();void_Event.void_From_Event();
		// Claim state is reset before the rolls so a previous payout's flags and slot index do not
		// carry over.
		Cur_Claim = 1;
		bool_Got_Item_1 = false;
		bool_Got_Item_2 = false;
		bool_Got_Item_3 = false;
		bool_Got_Item_4 = false;
		// Integer Random.Range excludes its maximum: experience is 2 to 4, silver 50 to 299 and
		// gold 1 to 9.
		Got_Exp = Random.Range(2, 5);
		Got_Silver = Random.Range(50, 300);
		Got_Gold = Random.Range(1, 10);
		// Each roll is 1 to 99; numerator_Finish_Mission compares them with 80, 65, 55 and 45.
		Random_Got_Item_1 = Random.Range(1, 100);
		Random_Got_Item_2 = Random.Range(1, 100);
		Random_Got_Item_3 = Random.Range(1, 100);
		Random_Got_Item_4 = Random.Range(1, 100);
		
		// All values are set before the coroutine starts, so its delayed reads see this payout's
		// rolls.
		StartCoroutine(numerator_Finish_Mission());
	}
	IEnumerator numerator_Finish_Mission()
	{
		yield return new WaitForSeconds(0.5f);
		BG_Victory.gameObject.SetActive(true);
		// Silver and gold are written to MainMenu_System as the victory screen appears, half a
		// second after Void_Finish_Mission.
		MainMenu_System Write_Silver = MainMenu_System_GO.GetComponent<MainMenu_System>();Write_Silver.Write_Got_Silver(Got_Silver);
		MainMenu_System Write_Gold = MainMenu_System_GO.GetComponent<MainMenu_System>();Write_Gold.Write_Got_Gold(Got_Gold);
		// Experience is handed over half a second later, while the text fields below are filled at
		// once.
		StartCoroutine(M_F1_F2_Gain_Exp());
		Got_Exp_Text.text = Got_Exp.ToString();
		Got_Silver_Text.text = Got_Silver.ToString();
		Got_Gold_Text.text = Got_Gold.ToString();

		// A roll of 1 to 80 wins slot 1, which is 80 of the 99 possible values. For example, a
		// roll of 81 shows None_Item and clears the flag.
		if(Random_Got_Item_1 <= 80)// success
		{
			Got_Item_1_Image.sprite = Sprite_Item_1;//MagicIron
			bool_Got_Item_1 = true;
		}
		else // die
		{
			Got_Item_1_Image.sprite = None_Item;
			bool_Got_Item_1 = false;
		}

		// Wins on 1 to 65, 65 of 99 values.
		if(Random_Got_Item_2 <= 65)//success
		{
			
			Got_Item_2_Image.sprite = Sprite_Item_2; // Hydra_Protection
			bool_Got_Item_2 = true;
			
		}
		else //die
		{
			Got_Item_2_Image.sprite = None_Item;
			bool_Got_Item_2 = false;
		}

		// Wins on 1 to 55.
		if(Random_Got_Item_3 <= 55)//success
	 	{

			Got_Item_3_Image.sprite = Sprite_Item_3;//Verdandi_Ring
			bool_Got_Item_3 = true;

		}else//die
		{
			Got_Item_3_Image.sprite = None_Item;
			bool_Got_Item_3 = false;
		}

		// Wins on 1 to 45; a roll of 45 wins and 46 does not.
		if(Random_Got_Item_4 <= 45)//success
		{
			
			Got_Item_4_Image.sprite = Sprite_Item_4;//Bronze
			bool_Got_Item_4 = true;
			
		}else //die
		{
			Got_Item_4_Image.sprite = None_Item;
			bool_Got_Item_4 = false;
		}
		// The claim chain starts here while the OK button waits two more seconds.
		StartCoroutine(numerator_Gain_Items());
		yield return new WaitForSeconds(2f);
		Victory_Ok_Button.gameObject.SetActive(true);
	}
	public void void_Next_Items()
	{
		// Advances to the next slot and starts a fresh claim pass; inside this class it is used to
		// skip unwon slots.
		Cur_Claim = Cur_Claim + 1;
		StartCoroutine(numerator_Gain_Items());
	}
	IEnumerator numerator_Gain_Items()
	{
		// Each pass waits half a second, so every skipped slot adds half a second. For example,
		// with slot 1 rolled 90 and slot 2 rolled 30, pass one skips slot 1 and Cur_Claim becomes
		// 2. Half a second later Hydra_Protection is granted.
		yield return new WaitForSeconds(0.5f);

		// A won slot grants its item and ends this pass without advancing; Cur_Claim moves on only
		// when void_Next_Items is called again.
		if(Cur_Claim == 1 && bool_Got_Item_1 == true) //Got MagicIron
		{
			// Random.Range(1,3) gives 1 or 2 MagicIron.
			Gain_Items_Script Gain_M_Iron = Gain_Items_GO.GetComponent<Gain_Items_Script>();Gain_M_Iron.Event_Gain_Materials_Item("MagicIron",Random.Range(1,3));
			Gain_Items_Script Btn_M_Iron = Gain_Items_GO.GetComponent<Gain_Items_Script>();Btn_M_Iron.Event_Claim_Materials("MagicIron");//Button
		}
		if(Cur_Claim == 1 && bool_Got_Item_1 == false)
		{
			// void_Next_Items has already raised Cur_Claim. Without the yield break, this pass
			// would also handle the next slot alongside the new pass.
			void_Next_Items();
			yield break;
		}
		if(Cur_Claim == 2 && bool_Got_Item_2 == true) //Got Hydra_Protection
		{
			// Equipment is granted in one call, with no claim-button call as the material slots
			// have.
			Gain_Items_Script void_Get_Armor = Gain_Items_GO.GetComponent<Gain_Items_Script>();void_Get_Armor.void_Gain_Equipment_Item("Armor", "Hydra_Protection");
			
		}
		if(Cur_Claim == 2 && bool_Got_Item_2 == false)
		{
			void_Next_Items();
			yield break;
		}
		if(Cur_Claim == 3 && bool_Got_Item_3 == true) //Verdandi_Ring
		{
			Gain_Items_Script void_Get_Armor = Gain_Items_GO.GetComponent<Gain_Items_Script>();void_Get_Armor.void_Gain_Equipment_Item("Ring", "VerdandiRing");
		}
		if(Cur_Claim == 3 && bool_Got_Item_3 == false)
		{
			void_Next_Items();
			yield break;
		}
		if(Cur_Claim == 4 && bool_Got_Item_4 == true)//Got Bronse
		{
			// Random.Range(1,2) always returns 1, so exactly one Bronze.
			Gain_Items_Script Gain_Bronse = Gain_Items_GO.GetComponent<Gain_Items_Script>();Gain_Bronse.Event_Gain_Materials_Item("Bronze",Random.Range(1,2));
			Gain_Items_Script Btn_Bronse = Gain_Items_GO.GetComponent<Gain_Items_Script>();Btn_Bronse.Event_Claim_Materials("Bronze");//Button
		}
		if(Cur_Claim == 4 && bool_Got_Item_4 == false)
		{
			// Slot 4 is last, so an unwon slot 4 ends the chain instead of advancing.
			Done_Claim();
		}
		// Reached when void_Next_Items moves past a claimed slot 4.
		if(Cur_Claim == 5)
		{
			Done_Claim();
		}
		
	}
	public void Done_Claim()
	{
		// Hides the gain canvas and passes control back to Gain_Items_Script through
		// void_From_Shop.
		Gain_Canvas.gameObject.SetActive(false);
		Gain_Items_Script void_from_Shop = Gain_Items_GO.GetComponent<Gain_Items_Script>();void_from_Shop.void_From_Shop();
	}
	IEnumerator M_F1_F2_Gain_Exp()
	{
		yield return new WaitForSeconds(0.5f);
		// Got_Exp is already rolled when this runs, half a second after the victory screen.
		TeamFormation_Script Give_Exp = TeamFormation_GO.GetComponent<TeamFormation_Script>();Give_Exp.M_F1_F2_TransferExp_To_Character(Got_Exp);
	}
	//===============================================================//

	// Use this for initialization
	void Start () {
		// Terrain starts hidden and is shown only by numerator_Load_SubChapter.
		TerrainLocation_1.gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
