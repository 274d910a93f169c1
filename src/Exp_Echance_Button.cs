/*
 * Drives two exchange panels, one for magic cards and one for rings, that turn counts of six
 * material types into an experience total. Opening a panel stores the mode in Which_Echance,
 * zeroes its input and max labels, and starts a coroutine that calls Have_This_Material with that
 * mode on six material components. Every frame, Update parses each panel's typed counts and max
 * labels, pushes out-of-range inputs back between 0 and the max, and recomputes a weighted total.
 * Start_Doing_Echance waits a second, passes each slot count to its material component, plays the
 * animation and writes the total into the matching inventory.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Both panels use the same shape: six slots, each with an input field, a label that mirrors the
/// input, a max label, and int fields parsed from those labels. Slot 1 through 6 always map, in
/// order, to MagicIron, Hexagon, Mars, Super, MoonStar and Plasma.
/// </summary>
public class Exp_Echance_Button : MonoBehaviour
{
	public GameObject Echance_GO;
	public Image BG_Echance_Ring;
	public GameObject Inventory_Ring_GO;
	/// <summary>
	/// Weighted ring total that Update recomputes every frame; Animation_Start_Echance acts for
	/// rings only when it is above zero.
	/// </summary>
	public int TotalExp_Ring;
	public Text Total_Exp_Ring_Text;
	public InputField Ring_Input_Slot_1;
	public Text Text_Ring_Cur_Slot_1;
	public Text Text_Ring_Max_Slot_1;
	/// <summary>
	/// Cur_* holds the parsed count from the mirror label and Max_* the parsed max label; both are
	/// overwritten in every Update, so values set in the Inspector do not last.
	/// </summary>
	public int Cur_Ring_Slot_1;
	public int Max_Ring_Slot_1;
	public InputField Ring_Input_Slot_2;
	public Text Text_Ring_Cur_Slot_2;
	public Text Text_Ring_Max_Slot_2;
	public int Cur_Ring_Slot_2;
	public int Max_Ring_Slot_2;
	public InputField Ring_Input_Slot_3;
	public Text Text_Ring_Cur_Slot_3;
	public Text Text_Ring_Max_Slot_3;
	public int Cur_Ring_Slot_3;
	public int Max_Ring_Slot_3;
	public InputField Ring_Input_Slot_4;
	public Text Text_Ring_Cur_Slot_4;
	public Text Text_Ring_Max_Slot_4;
	public int Cur_Ring_Slot_4;
	public int Max_Ring_Slot_4;
	public InputField Ring_Input_Slot_5;
	public Text Text_Ring_Cur_Slot_5;
	public Text Text_Ring_Max_Slot_5;
	public int Cur_Ring_Slot_5;
	public int Max_Ring_Slot_5;
	public InputField Ring_Input_Slot_6;
	public Text Text_Ring_Cur_Slot_6;
	public Text Text_Ring_Max_Slot_6;
	public int Cur_Ring_Slot_6;
	public int Max_Ring_Slot_6;

	public Image BG_Echance_MagicCard;
	public Image Loading_MainMenu;
	public GameObject All_Materials_Info;
	public GameObject Inventory_MagicCard_GO;
	/// <summary>
	/// Weighted magic card total, kept the same way as TotalExp_Ring but with its own weights.
	/// </summary>
	public int TotalExp;
	public Text Total_Exp_Text;
	public InputField MagicCard_Input_Slot_1;
	public Text Text_MagicCard_Cur_Slot_1;
	public Text Text_MagicCard_Max_Slot_1;
	public int Cur_Slot_1;
	public int Max_Slot_1;
	public InputField MagicCard_Input_Slot_2;
	public Text Text_MagicCard_Cur_Slot_2;
	public Text Text_MagicCard_Max_Slot_2;
	public int Cur_Slot_2;
	public int Max_Slot_2;
	public InputField MagicCard_Input_Slot_3;
	public Text Text_MagicCard_Cur_Slot_3;
	public Text Text_MagicCard_Max_Slot_3;
	public int Cur_Slot_3;
	public int Max_Slot_3;
	public InputField MagicCard_Input_Slot_4;
	public Text Text_MagicCard_Cur_Slot_4;
	public Text Text_MagicCard_Max_Slot_4;
	public int Cur_Slot_4;
	public int Max_Slot_4;
	public InputField MagicCard_Input_Slot_5;
	public Text Text_MagicCard_Cur_Slot_5;
	public Text Text_MagicCard_Max_Slot_5;
	public int Cur_Slot_5;
	public int Max_Slot_5;
	public InputField MagicCard_Input_Slot_6;
	public Text Text_MagicCard_Cur_Slot_6;
	public Text Text_MagicCard_Max_Slot_6;
	public int Cur_Slot_6;
	public int Max_Slot_6;

	/// <summary>
	/// Selects which branch Animation_Start_Echance runs. While it is still empty, neither branch
	/// matches and an exchange does nothing.
	/// </summary>
	public string Which_Echance = string.Empty;

	public void Click_Echance_MagicCard()
	{
		BG_Echance_MagicCard.gameObject.SetActive (true);
		Which_Echance = "MagicCard_Echance";
		// Unity runs the coroutine up to its first yield at once, so the loading image appears
		// now. The material reads come a second later, after the zeroing below, so this reset
		// cannot overwrite what those reads produce.
		StartCoroutine (Read_Materials_For_Echance ());
		MagicCard_Input_Slot_1.text = "0";
		MagicCard_Input_Slot_2.text = "0";
		MagicCard_Input_Slot_3.text = "0";
		MagicCard_Input_Slot_4.text = "0";
		MagicCard_Input_Slot_5.text = "0";
		MagicCard_Input_Slot_6.text = "0";
		// Setting the max labels to "0" makes Update hold every input at 0 until a larger max is
		// written into these labels.
		Text_MagicCard_Max_Slot_1.text = "0";
		Text_MagicCard_Max_Slot_2.text = "0";
		Text_MagicCard_Max_Slot_3.text = "0";
		Text_MagicCard_Max_Slot_4.text = "0";
		Text_MagicCard_Max_Slot_5.text = "0";
		Text_MagicCard_Max_Slot_6.text = "0";

	}

	public void Click_Echance_Ring()
	{
		BG_Echance_Ring.gameObject.SetActive (true);
		Which_Echance = "Ring_Echance";
		StartCoroutine (Read_Materials_For_Echance ());
		Ring_Input_Slot_1.text = "0";
		Ring_Input_Slot_2.text = "0";
		Ring_Input_Slot_3.text = "0";
		Ring_Input_Slot_4.text = "0";
		Ring_Input_Slot_5.text = "0";
		Ring_Input_Slot_6.text = "0";
		Text_Ring_Max_Slot_1.text = "0";
		Text_Ring_Max_Slot_2.text = "0";
		Text_Ring_Max_Slot_3.text = "0";
		Text_Ring_Max_Slot_4.text = "0";
		Text_Ring_Max_Slot_5.text = "0";
		Text_Ring_Max_Slot_6.text = "0";
	}

	/// <summary>
	/// Only hides the panel; Which_Echance and the slot values keep their last state until a panel
	/// is opened again.
	/// </summary>
	public void Quit_Echance_MagicCard()
	{
		BG_Echance_MagicCard.gameObject.SetActive (false);
	}

	public void Quit_Echance_Ring()
	{
		BG_Echance_Ring.gameObject.SetActive (false);
	}

	/// <summary>
	/// Shared by both panels: the mode string tells each material component which exchange it is
	/// reading for. The six components must all be on All_Materials_Info.
	/// </summary>
	IEnumerator Read_Materials_For_Echance()
	{
		Loading_MainMenu.gameObject.SetActive(true);
		// The one-second wait keeps the loading image visible before the reads.
		yield return new WaitForSeconds (1f);
		MagicIron_Script Read_MagicIron = All_Materials_Info.GetComponent<MagicIron_Script>();
		Read_MagicIron.Have_This_Material ( Which_Echance );
		Hexagon_Iron Read_Hexagon_Iron = All_Materials_Info.GetComponent<Hexagon_Iron>();
		Read_Hexagon_Iron.Have_This_Material ( Which_Echance );
		Mars_Iron_Script Read_Mars_Iron = All_Materials_Info.GetComponent<Mars_Iron_Script>();
		Read_Mars_Iron.Have_This_Material ( Which_Echance );
		Super_Iron_Script Read_Super_Iron = All_Materials_Info.GetComponent<Super_Iron_Script>();
		Read_Super_Iron.Have_This_Material ( Which_Echance );
		MoonStar_Iron_Script Read_MoonStar_Iron = All_Materials_Info.GetComponent<MoonStar_Iron_Script>();
		Read_MoonStar_Iron.Have_This_Material ( Which_Echance );
		Plasma_Iron_Script Read_Plasma_Iron = All_Materials_Info.GetComponent<Plasma_Iron_Script>();
		Read_Plasma_Iron.Have_This_Material ( Which_Echance );
		// The loading image is hidden only after all six reads are done.
		Loading_MainMenu.gameObject.SetActive(false);
	}

	public void Start_Doing_Echance()
	{
		StartCoroutine (Animation_Start_Echance ());

	}

	/// <summary>
	/// Runs at most one branch, chosen by Which_Echance. It uses the totals and slot counts as they
	/// stand after the one-second wait, so edits made during the wait are included.
	/// </summary>
	IEnumerator Animation_Start_Echance()
	{
		yield return new WaitForSeconds (1f);
		// A zero total, meaning every slot is 0, skips the material updates, the animation and the
		// inventory write.
		if (Which_Echance == "MagicCard_Echance" && TotalExp > 0) {
			MagicIron_Script Read_MagicIron = All_Materials_Info.GetComponent<MagicIron_Script>();
			Read_MagicIron.Start_Echance ( Cur_Slot_1 );
			Hexagon_Iron Read_Hexagon_Iron = All_Materials_Info.GetComponent<Hexagon_Iron>();
			Read_Hexagon_Iron.Start_Echance ( Cur_Slot_2 );
			Mars_Iron_Script Read_Mars_Iron = All_Materials_Info.GetComponent<Mars_Iron_Script>();
			Read_Mars_Iron.Start_Echance ( Cur_Slot_3 );
			Super_Iron_Script Read_Super_Iron = All_Materials_Info.GetComponent<Super_Iron_Script>();
			Read_Super_Iron.Start_Echance ( Cur_Slot_4 );
			MoonStar_Iron_Script Read_MoonStar_Iron = All_Materials_Info.GetComponent<MoonStar_Iron_Script>();
			Read_MoonStar_Iron.Start_Echance ( Cur_Slot_5 );
			Plasma_Iron_Script Read_Plasma_Iron = All_Materials_Info.GetComponent<Plasma_Iron_Script>();
			Read_Plasma_Iron.Start_Echance ( Cur_Slot_6 );
			// The animation starts only after every material component has been given its count.
			Animation_Echance_Normal_Script Read_Animation_Echance_Normal_Script = Echance_GO.GetComponent<Animation_Echance_Normal_Script>();
			Read_Animation_Echance_Normal_Script.StartAnimation ();
			Inventory_MagicCard_Script Read_Inventory_MagicCard = Inventory_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
			// Passes the weighted total, not the single counts, to the magic card inventory.
			Read_Inventory_MagicCard.Write_Exp_Item ( TotalExp );
		}
		// Mirror of the magic card branch, using the ring slot fields, the ring total and the ring
		// inventory.
		if (Which_Echance == "Ring_Echance" && TotalExp_Ring > 0) {
			MagicIron_Script Read_MagicIron = All_Materials_Info.GetComponent<MagicIron_Script>();
			Read_MagicIron.Start_Echance ( Cur_Ring_Slot_1 );
			Hexagon_Iron Read_Hexagon_Iron = All_Materials_Info.GetComponent<Hexagon_Iron>();
			Read_Hexagon_Iron.Start_Echance ( Cur_Ring_Slot_2 );
			Mars_Iron_Script Read_Mars_Iron = All_Materials_Info.GetComponent<Mars_Iron_Script>();
			Read_Mars_Iron.Start_Echance ( Cur_Ring_Slot_3 );
			Super_Iron_Script Read_Super_Iron = All_Materials_Info.GetComponent<Super_Iron_Script>();
			Read_Super_Iron.Start_Echance ( Cur_Ring_Slot_4 );
			MoonStar_Iron_Script Read_MoonStar_Iron = All_Materials_Info.GetComponent<MoonStar_Iron_Script>();
			Read_MoonStar_Iron.Start_Echance ( Cur_Ring_Slot_5 );
			Plasma_Iron_Script Read_Plasma_Iron = All_Materials_Info.GetComponent<Plasma_Iron_Script>();
			Read_Plasma_Iron.Start_Echance ( Cur_Ring_Slot_6 );
			Animation_Echance_Normal_Script Read_Animation_Echance_Normal_Script = Echance_GO.GetComponent<Animation_Echance_Normal_Script>();
			Read_Animation_Echance_Normal_Script.StartAnimation ();
			Inventory_Rings_Script Read_Inventory_Rings_Script = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
			Read_Inventory_Rings_Script.Write_Exp_Item ( TotalExp_Ring );
		}
	}



	/// <summary>
	/// Both panels begin hidden until a Click_Echance_* handler shows one.
	/// </summary>
	void Start ()
	{
		BG_Echance_MagicCard.gameObject.SetActive (false);
		BG_Echance_Ring.gameObject.SetActive (false);
	}


	/// <summary>
	/// Runs whether or not a panel is shown. The totals are printed before they are recomputed, and
	/// recomputed from counts parsed in the previous frame, so the shown total trails the inputs by
	/// up to two frames.
	/// </summary>
	void Update ()
	{
		//Total Echance Info Ring
		Total_Exp_Ring_Text.text = TotalExp_Ring.ToString();
		// Ring weights per slot are 5, 50, 500, 3000, 20000 and 80000. For example, 2 in slot 1
		// and 1 in slot 3 give 2*5 + 1*500 = 510.
		TotalExp_Ring = Cur_Ring_Slot_1 * 5 + Cur_Ring_Slot_2 * 50 + Cur_Ring_Slot_3 * 500 + Cur_Ring_Slot_4 * 3000 + Cur_Ring_Slot_5 * 20000 + Cur_Ring_Slot_6 * 80000;
		// Write Text SLot Use Ring
		Text_Ring_Cur_Slot_1.text = Ring_Input_Slot_1.text;
		// The mirror labels are what gets parsed below, so an empty input field is shown and
		// parsed as "0".
		Text_Ring_Cur_Slot_2.text = Ring_Input_Slot_2.text;
		Text_Ring_Cur_Slot_3.text = Ring_Input_Slot_3.text;
		Text_Ring_Cur_Slot_4.text = Ring_Input_Slot_4.text;
		Text_Ring_Cur_Slot_5.text = Ring_Input_Slot_5.text;
		Text_Ring_Cur_Slot_6.text = Ring_Input_Slot_6.text;
		//Avoid Empty Part 
		if (Ring_Input_Slot_1.text == string.Empty) {
			Text_Ring_Cur_Slot_1.text = "0";
		}
		if (Ring_Input_Slot_2.text == string.Empty) {
			Text_Ring_Cur_Slot_2.text = "0";
		}
		if (Ring_Input_Slot_3.text == string.Empty) {
			Text_Ring_Cur_Slot_3.text = "0";
		}
		if (Ring_Input_Slot_4.text == string.Empty) {
			Text_Ring_Cur_Slot_4.text = "0";
		}
		if (Ring_Input_Slot_5.text == string.Empty) {
			Text_Ring_Cur_Slot_5.text = "0";
		}
		if (Ring_Input_Slot_6.text == string.Empty) {
			Text_Ring_Cur_Slot_6.text = "0";
		}
		// TryParse sets the out field to 0 when the text is not an integer, so input like "-" or
		// "abc" counts as 0 rather than throwing.
		int.TryParse (Text_Ring_Cur_Slot_1.text, out Cur_Ring_Slot_1);
		int.TryParse (Text_Ring_Cur_Slot_2.text, out Cur_Ring_Slot_2);
		int.TryParse (Text_Ring_Cur_Slot_3.text, out Cur_Ring_Slot_3);
		int.TryParse (Text_Ring_Cur_Slot_4.text, out Cur_Ring_Slot_4);
		int.TryParse (Text_Ring_Cur_Slot_5.text, out Cur_Ring_Slot_5);
		int.TryParse (Text_Ring_Cur_Slot_6.text, out Cur_Ring_Slot_6);

		// Max values come from the label text; a label that does not parse gives a max of 0.
		int.TryParse (Text_Ring_Max_Slot_1.text, out Max_Ring_Slot_1);
		int.TryParse (Text_Ring_Max_Slot_2.text, out Max_Ring_Slot_2);
		int.TryParse (Text_Ring_Max_Slot_3.text, out Max_Ring_Slot_3);
		int.TryParse (Text_Ring_Max_Slot_4.text, out Max_Ring_Slot_4);
		int.TryParse (Text_Ring_Max_Slot_5.text, out Max_Ring_Slot_5);
		int.TryParse (Text_Ring_Max_Slot_6.text, out Max_Ring_Slot_6);
		//Avoid Upper
		if (Cur_Ring_Slot_1 > Max_Ring_Slot_1) {
			// The fix goes into the input field, so Cur keeps the too-large value until the next
			// frame re-parses it. With a max of 3, typing 7 gives Cur 7 this frame and 3 the next.
			Ring_Input_Slot_1.text = Max_Ring_Slot_1.ToString ();
		}
		if (Cur_Ring_Slot_2 > Max_Ring_Slot_2) {
			Ring_Input_Slot_2.text = Max_Ring_Slot_2.ToString ();
		}
		if (Cur_Ring_Slot_3 > Max_Ring_Slot_3) {
			Ring_Input_Slot_3.text = Max_Ring_Slot_3.ToString ();
		}
		if (Cur_Ring_Slot_4 > Max_Ring_Slot_4) {
			Ring_Input_Slot_4.text = Max_Ring_Slot_4.ToString ();
		}
		if (Cur_Ring_Slot_5 > Max_Ring_Slot_5) {
			Ring_Input_Slot_5.text = Max_Ring_Slot_5.ToString ();
		}
		if (Cur_Ring_Slot_6 > Max_Ring_Slot_6) {
			Ring_Input_Slot_6.text = Max_Ring_Slot_6.ToString ();
		}
		//Avoid Down
		if (Cur_Ring_Slot_1 < 0) {
			// A typed negative such as "-5" parses to -5 and is reset here. Because this check
			// runs after the upper one, it wins when a negative max is also below the count.
			Ring_Input_Slot_1.text = "0";
		}
		if (Cur_Ring_Slot_2 < 0) {
			Ring_Input_Slot_2.text = "0";
		}
		if (Cur_Ring_Slot_3 < 0) {
			Ring_Input_Slot_3.text = "0";
		}
		if (Cur_Ring_Slot_4 < 0) {
			Ring_Input_Slot_4.text = "0";
		}
		if (Cur_Ring_Slot_5 < 0) {
			Ring_Input_Slot_5.text = "0";
		}
		if (Cur_Ring_Slot_6 < 0) {
			Ring_Input_Slot_6.text = "0";
		}

		//Total Echance Info

		Total_Exp_Text.text = TotalExp.ToString();
		// Magic card weights per slot are 10, 100, 1000, 5000, 25000 and 100000. For example, 3 in
		// slot 2 and 1 in slot 4 give 3*100 + 1*5000 = 5300.
		TotalExp = Cur_Slot_1 * 10 + Cur_Slot_2 * 100 + Cur_Slot_3 * 1000 + Cur_Slot_4 * 5000 + Cur_Slot_5 * 25000 + Cur_Slot_6 * 100000;
		// Write Text SLot Use
		Text_MagicCard_Cur_Slot_1.text = MagicCard_Input_Slot_1.text;
		Text_MagicCard_Cur_Slot_2.text = MagicCard_Input_Slot_2.text;
		Text_MagicCard_Cur_Slot_3.text = MagicCard_Input_Slot_3.text;
		Text_MagicCard_Cur_Slot_4.text = MagicCard_Input_Slot_4.text;
		Text_MagicCard_Cur_Slot_5.text = MagicCard_Input_Slot_5.text;
		Text_MagicCard_Cur_Slot_6.text = MagicCard_Input_Slot_6.text;
		//Avoid Empty Part 
		if (MagicCard_Input_Slot_1.text == string.Empty) {
			Text_MagicCard_Cur_Slot_1.text = "0";
		}
		if (MagicCard_Input_Slot_2.text == string.Empty) {
			Text_MagicCard_Cur_Slot_2.text = "0";
		}
		if (MagicCard_Input_Slot_3.text == string.Empty) {
			Text_MagicCard_Cur_Slot_3.text = "0";
		}
		if (MagicCard_Input_Slot_4.text == string.Empty) {
			Text_MagicCard_Cur_Slot_4.text = "0";
		}
		if (MagicCard_Input_Slot_5.text == string.Empty) {
			Text_MagicCard_Cur_Slot_5.text = "0";
		}
		if (MagicCard_Input_Slot_6.text == string.Empty) {
			Text_MagicCard_Cur_Slot_6.text = "0";
		}
		// Same parsing rules as the ring slots: any text that fails to parse counts as 0.
		int.TryParse (Text_MagicCard_Cur_Slot_1.text, out Cur_Slot_1);
		int.TryParse (Text_MagicCard_Cur_Slot_2.text, out Cur_Slot_2);
		int.TryParse (Text_MagicCard_Cur_Slot_3.text, out Cur_Slot_3);
		int.TryParse (Text_MagicCard_Cur_Slot_4.text, out Cur_Slot_4);
		int.TryParse (Text_MagicCard_Cur_Slot_5.text, out Cur_Slot_5);
		int.TryParse (Text_MagicCard_Cur_Slot_6.text, out Cur_Slot_6);

		// The magic card max labels are zeroed by Click_Echance_MagicCard and parsed here every
		// frame.
		int.TryParse (Text_MagicCard_Max_Slot_1.text, out Max_Slot_1);
		int.TryParse (Text_MagicCard_Max_Slot_2.text, out Max_Slot_2);
		int.TryParse (Text_MagicCard_Max_Slot_3.text, out Max_Slot_3);
		int.TryParse (Text_MagicCard_Max_Slot_4.text, out Max_Slot_4);
		int.TryParse (Text_MagicCard_Max_Slot_5.text, out Max_Slot_5);
		int.TryParse (Text_MagicCard_Max_Slot_6.text, out Max_Slot_6);
		//Avoid Upper
		if (Cur_Slot_1 > Max_Slot_1) {
			// As with rings, the capped text is re-parsed only on the next frame.
			MagicCard_Input_Slot_1.text = Max_Slot_1.ToString ();
		}
		if (Cur_Slot_2 > Max_Slot_2) {
			MagicCard_Input_Slot_2.text = Max_Slot_2.ToString ();
		}
		if (Cur_Slot_3 > Max_Slot_3) {
			MagicCard_Input_Slot_3.text = Max_Slot_3.ToString ();
		}
		if (Cur_Slot_4 > Max_Slot_4) {
			MagicCard_Input_Slot_4.text = Max_Slot_4.ToString ();
		}
		if (Cur_Slot_5 > Max_Slot_5) {
			MagicCard_Input_Slot_5.text = Max_Slot_5.ToString ();
		}
		if (Cur_Slot_6 > Max_Slot_6) {
			MagicCard_Input_Slot_6.text = Max_Slot_6.ToString ();
		}
		//Avoid Down
		if (Cur_Slot_1 < 0) {
			// Negative counts reset to "0" here, after the upper clamp, the same as in the ring
			// block.
			MagicCard_Input_Slot_1.text = "0";
		}
		if (Cur_Slot_2 < 0) {
			MagicCard_Input_Slot_2.text = "0";
		}
		if (Cur_Slot_3 < 0) {
			MagicCard_Input_Slot_3.text = "0";
		}
		if (Cur_Slot_4 < 0) {
			MagicCard_Input_Slot_4.text = "0";
		}
		if (Cur_Slot_5 < 0) {
			MagicCard_Input_Slot_5.text = "0";
		}
		if (Cur_Slot_6 < 0) {
			MagicCard_Input_Slot_6.text = "0";
		}

	}
}
