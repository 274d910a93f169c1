/*
 * Runs one combat technique for one of two character sets, picked by the string "M" or "F1", and
 * fills an info panel that describes it. Callers push stats through the void_Input_*_Main setters,
 * then call void_input_WhichCharacter, which stores the set name and starts a coroutine. That
 * coroutine rolls Damage_To_Enemy, which hands one Damage value to all eight blades of the chosen
 * set. It then locks the character, spends MP and switches effect objects on and off on a fixed
 * timeline. Start hides every effect object first, and Update requests stats from
 * TeamFormation_Script while all five stat fields are zero.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// None of the GameObject fields is assigned in this class, so each must be set from outside before
/// Start runs, or the SetActive calls there fail on the first missing reference.
/// </summary>
public class Styling_Wing_Animation_Script : MonoBehaviour {
	/// <summary>
	/// Must carry a Chujitsuna_TeamStatus component, which is called with
	/// Character_Mengeluarkan_Tech when a cast starts and Character_Tidak_Mengeluarkan_Tech when it
	/// ends.
	/// </summary>
	public GameObject TeamStatus_GO;
	/// <summary>
	/// Must carry a TeamFormation_Script, used both for the MP cost in the coroutine and for the
	/// stat transfer requests in Update.
	/// </summary>
	public GameObject TeamFormation_GO;
	/// <summary>
	/// Holds the Player_3d_Script that locks the M character and the SFX_Click_Button that plays
	/// every sound of the technique, for both sets.
	/// </summary>
	public GameObject Main_Camera;

	/// <summary>
	/// Must carry F1_Movement, which plays the same lock and release role for F1 that
	/// Player_3d_Script on Main_Camera plays for M.
	/// </summary>
	public GameObject F1_GO;

    /// <summary>
    /// Both models play the same clip, looked up by the clip's name, so each one's Animation
    /// component must contain Chujitsuna_Tech3_Assist.
    /// </summary>
    public GameObject M_Chujitsuna_3d;
	public GameObject F1_Chujitsuna_3d;
	public AnimationClip Chujitsuna_Tech3_Assist;
	/// <summary>
	/// Shown only for the 0.5 s in which Read_This_Technique fills the panel.
	/// </summary>
	public GameObject Loading_MainMenu;

	/// <summary>
	/// Opened by Click_Keterangan_Technique; nothing in this class closes it again.
	/// </summary>
	public UnityEngine.UI.Image BG_Keterangan_Technique;

	public UnityEngine.UI.Image Technique_Image;
	/// <summary>
	/// Copied into Technique_Image each time the panel is filled.
	/// </summary>
	public Sprite ThisSprite;

	/// <summary>
	/// These six texts are written only by Read_This_Technique, always with fixed strings.
	/// </summary>
	public UnityEngine.UI.Text Text_Name;
	public UnityEngine.UI.Text Text_Power;
	public UnityEngine.UI.Text Text_Magic;
	public UnityEngine.UI.Text Text_Type;
	public UnityEngine.UI.Text Text_Spirit;
	public UnityEngine.UI.Text Text_Effect;

	/// <summary>
	/// The M effect set. Each numbered blade has a _Back partner whose position it is moved to
	/// before every cast, so each cast starts the blades from those anchors rather than from where
	/// the previous cast left them.
	/// </summary>
	public GameObject M_Styling_Wing_Paket;
	public GameObject M_Styling_Wing_Particle1;
	public GameObject M_Styling_Wing_Particle2;
	public GameObject M_Styling_Wing_1;
	public GameObject M_Styling_Wing_2;
	public GameObject M_PinkBlade_Styling_Wing_1;
	public GameObject M_PinkBlade_Styling_Wing_1_Back;
	public GameObject M_PinkBlade_Styling_Wing_2;
	public GameObject M_PinkBlade_Styling_Wing_2_Back;
	public GameObject M_PinkBlade_Styling_Wing_3;
	public GameObject M_PinkBlade_Styling_Wing_3_Back;
	public GameObject M_PinkBlade_Styling_Wing_4;
	public GameObject M_PinkBlade_Styling_Wing_4_Back;
	public GameObject M_PinkBlade_Styling_Wing_5;
	public GameObject M_PinkBlade_Styling_Wing_5_Back;
	public GameObject M_PinkBlade_Styling_Wing_6;
	public GameObject M_PinkBlade_Styling_Wing_6_Back;
	public GameObject M_PinkBlade_Styling_Wing_7;
	public GameObject M_PinkBlade_Styling_Wing_7_Back;
	public GameObject M_PinkBlade_Styling_Wing_8;
	public GameObject M_PinkBlade_Styling_Wing_8_Back;

	/// <summary>
	/// The F1 effect set, matching the M set field for field; each branch of the coroutine touches
	/// only its own set.
	/// </summary>
	public GameObject F1_Styling_Wing_Paket;
	public GameObject F1_Styling_Wing_Particle1;
	public GameObject F1_Styling_Wing_Particle2;
	public GameObject F1_Styling_Wing_1;
	public GameObject F1_Styling_Wing_2;
	public GameObject F1_PinkBlade_Styling_Wing_1;
	public GameObject F1_PinkBlade_Styling_Wing_1_Back;
	public GameObject F1_PinkBlade_Styling_Wing_2;
	public GameObject F1_PinkBlade_Styling_Wing_2_Back;
	public GameObject F1_PinkBlade_Styling_Wing_3;
	public GameObject F1_PinkBlade_Styling_Wing_3_Back;
	public GameObject F1_PinkBlade_Styling_Wing_4;
	public GameObject F1_PinkBlade_Styling_Wing_4_Back;
	public GameObject F1_PinkBlade_Styling_Wing_5;
	public GameObject F1_PinkBlade_Styling_Wing_5_Back;
	public GameObject F1_PinkBlade_Styling_Wing_6;
	public GameObject F1_PinkBlade_Styling_Wing_6_Back;
	public GameObject F1_PinkBlade_Styling_Wing_7;
	public GameObject F1_PinkBlade_Styling_Wing_7_Back;
	public GameObject F1_PinkBlade_Styling_Wing_8;
	public GameObject F1_PinkBlade_Styling_Wing_8_Back;

	/// <summary>
	/// RandomDamage picks one formula row in Damage_To_Enemy and RandomCritical is the roll
	/// compared with Critical; both keep the last roll after the method returns.
	/// </summary>
	public int RandomDamage;
	public int RandomCritical;
	public int RandomElement;
	/// <summary>
	/// Result of the latest Damage_To_Enemy call and the exact value passed to the blades.
	/// </summary>
	public int Damage;
	/// <summary>
	/// These five stats are written by the setters below; while all five are zero, Update keeps
	/// requesting a transfer from TeamFormation_Script.
	/// </summary>
	public int Atk;
	public int Pow;
	public int Critical;
	public int Luck;
	public int Element;
	/// <summary>
	/// MP cost passed to the Decrease_Cur_Mp call of whichever set casts; the panel shows the
	/// literal "100" rather than reading this field.
	/// </summary>
	public int Tech_Magic = 100;
	/// <summary>
	/// Only "M" and "F1" match any branch; any other value, including this initial empty string,
	/// skips all per-set work, although Damage is still computed.
	/// </summary>
	public string Which_Character = string.Empty;
	/// <summary>
	/// Scaled in every damage formula; the panel's "420" is a separate literal and does not follow
	/// this field.
	/// </summary>
	public int Magic_Pow = 420;

	/// <summary>
	/// Opens the panel, then fills it through Read_This_Technique; calling it again refills the
	/// texts and raises the overlay again without closing the panel first.
	/// </summary>
	public void Click_Keterangan_Technique() {
	BG_Keterangan_Technique.gameObject.SetActive(true);
	StartCoroutine(Read_This_Technique());
	}

	/// <summary>
	/// Every value written here is a literal, so later changes to Magic_Pow, Tech_Magic or the
	/// formulas do not show up in the panel.
	/// </summary>
	IEnumerator Read_This_Technique() {
	Loading_MainMenu.gameObject.SetActive (true);
		Technique_Image.sprite = ThisSprite;
		Text_Name.text = "Styling_Wing";
		Text_Power.text = "420";
		Text_Magic.text = "100";
		Text_Type.text = "Light";
		Text_Spirit.text = "30";
		Text_Effect.text = "Pink Diray Sword, Chujitsuna Learned with Merylna Levy.";
		// All writes above finish in the same frame; this wait is what keeps the overlay visible
		// for half a second before it is hidden.
		yield return new WaitForSeconds (0.5f);
	Loading_MainMenu.gameObject.SetActive (false);
	}

	/// <summary>
	/// Entry point for a cast. The coroutine reads Which_Character after its first 0.5 s wait and
	/// again after the M branch, so calling this again mid-cast replaces the value that both
	/// running coroutines see.
	/// </summary>
	public void void_input_WhichCharacter(string Which_Character_Value) {
		Which_Character = Which_Character_Value;
		StartCoroutine (numerator_Technique_Play ());
	}

	/// <summary>
	/// Per branch, the lock, MP cost, clip start and blade reset happen 0.5 s after the roll,
	/// followed by steps of 0.3, 0.5, 0.5, 0.5, 0.8 and 1.2 s, so a full cast runs 4.3 s before
	/// everything is hidden and the lock released.
	/// </summary>
	IEnumerator numerator_Technique_Play() {
		// Damage is rolled and handed to the blades while they are still inactive; GetComponent
		// still finds components on inactive objects, so each blade holds its value before it
		// appears.
		Damage_To_Enemy ();
		// The lock and the MP cost apply only after this pause, not at the moment of the call.
		yield return new WaitForSeconds (0.5f);
		if (Which_Character == "M") {
			// Locks the M character through Player_3d_Script; the matching release comes only at
			// the end of this branch, after every wait has passed.
			Player_3d_Script Tidak_BisaIdledanJalan = Main_Camera.GetComponent<Player_3d_Script> ();
			Tidak_BisaIdledanJalan.void_Mengeluarkan_Tech ();
			Chujitsuna_TeamStatus NoDamageAnimation = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus> ();
			NoDamageAnimation.Character_Mengeluarkan_Tech ();
			TeamFormation_Script Decrease_Mp = TeamFormation_GO.GetComponent<TeamFormation_Script> ();
			// Spends Tech_Magic through the M-specific method; the F1 branch uses
			// F1_Decrease_Cur_Mp instead.
			Decrease_Mp.M_Decrease_Cur_Mp (Tech_Magic);
			// Plays by name, so the clip asset must also be registered on the model's Animation
			// component or nothing plays.
			M_Chujitsuna_3d.GetComponent<Animation> ().Play (Chujitsuna_Tech3_Assist.name);
			// Blades are repositioned while still hidden, so they are already at their anchors
			// when enabled 2.6 s later.
			M_PinkBlade_Styling_Wing_1.transform.position = M_PinkBlade_Styling_Wing_1_Back.transform.position;
			M_PinkBlade_Styling_Wing_2.transform.position = M_PinkBlade_Styling_Wing_2_Back.transform.position;
			M_PinkBlade_Styling_Wing_3.transform.position = M_PinkBlade_Styling_Wing_3_Back.transform.position;
			M_PinkBlade_Styling_Wing_4.transform.position = M_PinkBlade_Styling_Wing_4_Back.transform.position;
			M_PinkBlade_Styling_Wing_5.transform.position = M_PinkBlade_Styling_Wing_5_Back.transform.position;
			M_PinkBlade_Styling_Wing_6.transform.position = M_PinkBlade_Styling_Wing_6_Back.transform.position;
			M_PinkBlade_Styling_Wing_7.transform.position = M_PinkBlade_Styling_Wing_7_Back.transform.position;
			M_PinkBlade_Styling_Wing_8.transform.position = M_PinkBlade_Styling_Wing_8_Back.transform.position;
			// Paket goes on first; the particles, wings and blades follow on the timer below.
			M_Styling_Wing_Paket.gameObject.SetActive (true);
			yield return new WaitForSeconds (0.3f);
			// The sound component is fetched again before each play; every fetch targets the same
			// Main_Camera object.
			SFX_Click_Button Play_Sound_1 = Main_Camera.GetComponent<SFX_Click_Button> ();
			Play_Sound_1.Play_IL02_MagicWind01_F ();
		M_Styling_Wing_Particle1.gameObject.SetActive (true);
			yield return new WaitForSeconds (0.5f);
			SFX_Click_Button Play_Sound_2 = Main_Camera.GetComponent<SFX_Click_Button> ();
			Play_Sound_2.Play_IL02_MagicWind01_F ();
		M_Styling_Wing_Particle2.gameObject.SetActive (true);
		yield return new WaitForSeconds (0.5f);
			M_Styling_Wing_1.gameObject.SetActive (true);
			M_Styling_Wing_2.gameObject.SetActive (true);
		yield return new WaitForSeconds (0.5f);
			// The particles are switched off 0.5 s after the wings appear and are switched off
			// again in the final cleanup.
			M_Styling_Wing_Particle1.gameObject.SetActive (false);
			M_Styling_Wing_Particle2.gameObject.SetActive (false);
		yield return new WaitForSeconds (0.8f);
			// All eight blades appear together with the third sound and stay visible for 1.2 s.
			M_PinkBlade_Styling_Wing_1.gameObject.SetActive (true);
			M_PinkBlade_Styling_Wing_2.gameObject.SetActive (true);
			M_PinkBlade_Styling_Wing_3.gameObject.SetActive (true);
			M_PinkBlade_Styling_Wing_4.gameObject.SetActive (true);
			M_PinkBlade_Styling_Wing_5.gameObject.SetActive (true);
			M_PinkBlade_Styling_Wing_6.gameObject.SetActive (true);
			M_PinkBlade_Styling_Wing_7.gameObject.SetActive (true);
			M_PinkBlade_Styling_Wing_8.gameObject.SetActive (true);
			SFX_Click_Button Play_Sound_3 = Main_Camera.GetComponent<SFX_Click_Button> ();
			Play_Sound_3.Play_IL02_MagicWind04_C ();
		yield return new WaitForSeconds (1.2f);
			// Cleanup hides every object this branch enabled, returning the set to the state Start
			// leaves it in, so the next cast can enable them again in order.
			M_Styling_Wing_Paket.gameObject.SetActive (false);
			M_Styling_Wing_Particle1.gameObject.SetActive (false);
			M_Styling_Wing_Particle2.gameObject.SetActive (false);
			M_Styling_Wing_1.gameObject.SetActive (false);
			M_Styling_Wing_2.gameObject.SetActive (false);
			M_PinkBlade_Styling_Wing_1.gameObject.SetActive (false);
			M_PinkBlade_Styling_Wing_2.gameObject.SetActive (false);
			M_PinkBlade_Styling_Wing_3.gameObject.SetActive (false);
			M_PinkBlade_Styling_Wing_4.gameObject.SetActive (false);
			M_PinkBlade_Styling_Wing_5.gameObject.SetActive (false);
			M_PinkBlade_Styling_Wing_6.gameObject.SetActive (false);
			M_PinkBlade_Styling_Wing_7.gameObject.SetActive (false);
			M_PinkBlade_Styling_Wing_8.gameObject.SetActive (false);
			// Releases the lock and notifies Chujitsuna_TeamStatus, mirroring the two calls made
			// at the start of the branch.
			Player_3d_Script Sudah_BisaIdledanJalan = Main_Camera.GetComponent<Player_3d_Script> ();
			Sudah_BisaIdledanJalan.void_Tidak_Mengeluarkan_Tech ();
			Chujitsuna_TeamStatus CanDamageAnimation = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus> ();
			CanDamageAnimation.Character_Tidak_Mengeluarkan_Tech ();
		}
		// A separate if rather than an else, so it runs only when Which_Character reads "F1" once
		// the M branch has finished or been skipped.
		if (Which_Character == "F1") {
			// Same sequence as the M branch, with F1_Movement on F1_GO as the lock and
			// F1_Decrease_Cur_Mp for the cost.
			F1_Movement Tidak_BisaIdledanJalan = F1_GO.GetComponent<F1_Movement> ();
			Tidak_BisaIdledanJalan.void_Mengeluarkan_Tech ();
			Chujitsuna_TeamStatus NoDamageAnimation = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus> ();
			NoDamageAnimation.Character_Mengeluarkan_Tech ();
			TeamFormation_Script Decrease_Mp = TeamFormation_GO.GetComponent<TeamFormation_Script> ();
			Decrease_Mp.F1_Decrease_Cur_Mp (Tech_Magic);
			F1_Chujitsuna_3d.GetComponent<Animation> ().Play (Chujitsuna_Tech3_Assist.name);
			F1_PinkBlade_Styling_Wing_1.transform.position = F1_PinkBlade_Styling_Wing_1_Back.transform.position;
			F1_PinkBlade_Styling_Wing_2.transform.position = F1_PinkBlade_Styling_Wing_2_Back.transform.position;
			F1_PinkBlade_Styling_Wing_3.transform.position = F1_PinkBlade_Styling_Wing_3_Back.transform.position;
			F1_PinkBlade_Styling_Wing_4.transform.position = F1_PinkBlade_Styling_Wing_4_Back.transform.position;
			F1_PinkBlade_Styling_Wing_5.transform.position = F1_PinkBlade_Styling_Wing_5_Back.transform.position;
			F1_PinkBlade_Styling_Wing_6.transform.position = F1_PinkBlade_Styling_Wing_6_Back.transform.position;
			F1_PinkBlade_Styling_Wing_7.transform.position = F1_PinkBlade_Styling_Wing_7_Back.transform.position;
			F1_PinkBlade_Styling_Wing_8.transform.position = F1_PinkBlade_Styling_Wing_8_Back.transform.position;
			F1_Styling_Wing_Paket.gameObject.SetActive (true);
			yield return new WaitForSeconds (0.3f);
			// Here each particle object is enabled before its sound plays rather than after; both
			// happen in the same frame, so the timeline is unchanged.
			F1_Styling_Wing_Particle1.gameObject.SetActive (true);
			SFX_Click_Button Play_Sound_1 = Main_Camera.GetComponent<SFX_Click_Button> ();
			Play_Sound_1.Play_IL02_MagicWind01_F ();
			yield return new WaitForSeconds (0.5f);
			F1_Styling_Wing_Particle2.gameObject.SetActive (true);
			SFX_Click_Button Play_Sound_2 = Main_Camera.GetComponent<SFX_Click_Button> ();
			Play_Sound_2.Play_IL02_MagicWind01_F ();
			yield return new WaitForSeconds (0.5f);
			F1_Styling_Wing_1.gameObject.SetActive (true);
			F1_Styling_Wing_2.gameObject.SetActive (true);
			yield return new WaitForSeconds (0.5f);
			F1_Styling_Wing_Particle1.gameObject.SetActive (false);
			F1_Styling_Wing_Particle2.gameObject.SetActive (false);
			yield return new WaitForSeconds (0.8f);
			F1_PinkBlade_Styling_Wing_1.gameObject.SetActive (true);
			F1_PinkBlade_Styling_Wing_2.gameObject.SetActive (true);
			F1_PinkBlade_Styling_Wing_3.gameObject.SetActive (true);
			F1_PinkBlade_Styling_Wing_4.gameObject.SetActive (true);
			F1_PinkBlade_Styling_Wing_5.gameObject.SetActive (true);
			F1_PinkBlade_Styling_Wing_6.gameObject.SetActive (true);
			F1_PinkBlade_Styling_Wing_7.gameObject.SetActive (true);
			F1_PinkBlade_Styling_Wing_8.gameObject.SetActive (true);
			SFX_Click_Button Play_Sound_3 = Main_Camera.GetComponent<SFX_Click_Button> ();
			Play_Sound_3.Play_IL02_MagicWind04_C ();
			yield return new WaitForSeconds (1.2f);
			F1_Styling_Wing_Paket.gameObject.SetActive (false);
			F1_Styling_Wing_Particle1.gameObject.SetActive (false);
			F1_Styling_Wing_Particle2.gameObject.SetActive (false);
			F1_Styling_Wing_1.gameObject.SetActive (false);
			F1_Styling_Wing_2.gameObject.SetActive (false);
			F1_PinkBlade_Styling_Wing_1.gameObject.SetActive (false);
			F1_PinkBlade_Styling_Wing_2.gameObject.SetActive (false);
			F1_PinkBlade_Styling_Wing_3.gameObject.SetActive (false);
			F1_PinkBlade_Styling_Wing_4.gameObject.SetActive (false);
			F1_PinkBlade_Styling_Wing_5.gameObject.SetActive (false);
			F1_PinkBlade_Styling_Wing_6.gameObject.SetActive (false);
			F1_PinkBlade_Styling_Wing_7.gameObject.SetActive (false);
			F1_PinkBlade_Styling_Wing_8.gameObject.SetActive (false);
			F1_Movement Sudah_BisaIdledanJalan = F1_GO.GetComponent<F1_Movement> ();
			Sudah_BisaIdledanJalan.void_Tidak_Mengeluarkan_Tech ();
			Chujitsuna_TeamStatus CanDamageAnimation = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus> ();
			CanDamageAnimation.Character_Tidak_Mengeluarkan_Tech ();
		}
	}

	/// <summary>
	/// This and the following stat setters store the value as given; negative values pass straight
	/// into the formulas and lower Damage.
	/// </summary>
	public void void_Input_Atk_Main(int Input_Atk_Value) {
		Atk = Input_Atk_Value;
	}

	public void void_Input_Pow_Main(int Input_Pow_Value) {
		Pow = Input_Pow_Value;
	}

	public void void_Input_Critical_Main(int Input_Critical_Value) {
		Critical = Input_Critical_Value;
	}

	public void void_Input_Luck_Main(int Input_Luck_Value) {
		Luck = Input_Luck_Value;
	}

	public void void_Input_Element_Main(int Input_Element_Value) {
		Element = Input_Element_Value;
	}
	public void void_Input_Magic_Pow_Main(int Input_Magic_Pow_Value) {
		Magic_Pow = 420;
	}

	/// <summary>
	/// The blades receive the Damage computed here, critical bonus included.
	/// </summary>
	public void Damage_To_Enemy() {
		// Random.Range with int arguments excludes the upper bound, so RandomDamage runs from 1 to
		// 50 and RandomCritical from 1 to 99.
		RandomDamage = Random.Range (1, 51);
		RandomCritical = Random.Range (1, 100);

		// Every row has the shape Atk + Atk*a/100 + Pow*b/100 + Magic_Pow*c/100 + Element*e/100,
		// with its own a, b and c and a fresh e from 10 to 49. Each term is divided separately in
		// integer arithmetic and truncates. Row 1 with Atk 100, Pow 50, Magic_Pow 420, Element 20
		// and e 30 gives 100 + 100 + 16 + 840 + 6 = 1062.
		if (RandomDamage == 1) {
		Damage = Atk + ((Atk * 100) / 100) + ((Pow * 32) / 100) + ((Magic_Pow * 200) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 2) {
		Damage = Atk + ((Atk * 185) / 100) + ((Pow * 30) / 100) + ((Magic_Pow * 180) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 3) {
		Damage = Atk + ((Atk * 112) / 100) + ((Pow * 50) / 100) + ((Magic_Pow * 165) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 4) {
		Damage = Atk + ((Atk * 130) / 100) + ((Pow * 25) / 100) + ((Magic_Pow * 140) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 5) {
		Damage = Atk + ((Atk * 110) / 100) + ((Pow * 48) / 100) + ((Magic_Pow * 230) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 6) {
		Damage = Atk + ((Atk * 230) / 100) + ((Pow * 38) / 100) + ((Magic_Pow * 165) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 7) {
		Damage = Atk + ((Atk * 125) / 100) + ((Pow * 50) / 100) + ((Magic_Pow * 188) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 8) {
		Damage = Atk + ((Atk * 115) / 100) + ((Pow * 46) / 100) + ((Magic_Pow * 125) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 9) {
		Damage = Atk + ((Atk * 220) / 100) + ((Pow * 30) / 100) + ((Magic_Pow * 200) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 10) {
		Damage = Atk + ((Atk * 108) / 100) + ((Pow * 45) / 100) + ((Magic_Pow * 190) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}

		// Products such as Atk * 300 are computed in int before dividing, so stats above about
		// seven million wrap around under C#'s default unchecked arithmetic.
		if (RandomDamage == 11) {
		Damage = Atk + ((Atk * 300) / 100) + ((Pow * 30) / 100) + ((Magic_Pow * 222) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 12) {
		Damage = Atk + ((Atk * 250) / 100) + ((Pow * 65) / 100) + ((Magic_Pow * 186) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 13) {
		// Pow * 0 makes this row ignore Pow entirely, leaving Atk, Magic_Pow and Element.
		Damage = Atk + ((Atk * 90) / 100) + ((Pow * 0) / 100) + ((Magic_Pow * 210) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 14) {
		Damage = Atk + ((Atk * 222) / 100) + ((Pow * 85) / 100) + ((Magic_Pow * 230) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 15) {
		Damage = Atk + ((Atk * 124) / 100) + ((Pow * 120) / 100) + ((Magic_Pow * 160) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 16) {
		Damage = Atk + ((Atk * 169) / 100) + ((Pow * 115) / 100) + ((Magic_Pow * 250) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 17) {
		Damage = Atk + ((Atk * 240) / 100) + ((Pow * 148) / 100) + ((Magic_Pow * 145) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 18) {
		Damage = Atk + ((Atk * 321) / 100) + ((Pow * 132) / 100) + ((Magic_Pow * 180) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 19) {
		Damage = Atk + ((Atk * 270) / 100) + ((Pow * 20) / 100) + ((Magic_Pow * 230) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 20) {
		Damage = Atk + ((Atk * 115) / 100) + ((Pow * 40) / 100) + ((Magic_Pow * 280) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 21) {
		Damage = Atk + ((Atk * 123) / 100) + ((Pow * 50) / 100) + ((Magic_Pow * 323) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 22) {
		Damage = Atk + ((Atk * 224) / 100) + ((Pow * 100) / 100) + ((Magic_Pow * 220) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 23) {
		Damage = Atk + ((Atk * 325) / 100) + ((Pow * 55) / 100) + ((Magic_Pow * 245) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 24) {
		Damage = Atk + ((Atk * 185) / 100) + ((Pow * 65) / 100) + ((Magic_Pow * 290) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 25) {
		Damage = Atk + ((Atk * 298) / 100) + ((Pow * 40) / 100) + ((Magic_Pow * 300) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 26) {
		Damage = Atk + ((Atk * 103) / 100) + ((Pow * 25) / 100) + ((Magic_Pow * 132) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 27) {
		Damage = Atk + ((Atk * 80) / 100) + ((Pow * 20) / 100) + ((Magic_Pow * 268) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 28) {
		Damage = Atk + ((Atk * 167) / 100) + ((Pow * 30) / 100) + ((Magic_Pow * 210) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 29) {
		Damage = Atk + ((Atk * 240) / 100) + ((Pow * 56) / 100) + ((Magic_Pow * 185) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 30) {
		Damage = Atk + ((Atk * 215) / 100) + ((Pow * 25) / 100) + ((Magic_Pow * 230) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}

		// This row counts Pow at twice its value: Pow 50 adds 100 here against 16 in row 1.
		if (RandomDamage == 31) {
		Damage = Atk + ((Atk * 100) / 100) + ((Pow * 200) / 100) + ((Magic_Pow * 345) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 32) {
		Damage = Atk + ((Atk * 190) / 100) + ((Pow * 45) / 100) + ((Magic_Pow * 300) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 33) {
		Damage = Atk + ((Atk * 230) / 100) + ((Pow * 50) / 100) + ((Magic_Pow * 285) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 34) {
		Damage = Atk + ((Atk * 220) / 100) + ((Pow * 80) / 100) + ((Magic_Pow * 340) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 35) {
		Damage = Atk + ((Atk * 206) / 100) + ((Pow * 25) / 100) + ((Magic_Pow * 165) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 36) {
		Damage = Atk + ((Atk * 330) / 100) + ((Pow * 50) / 100) + ((Magic_Pow * 265) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 37) {
		Damage = Atk + ((Atk * 225) / 100) + ((Pow * 80) / 100) + ((Magic_Pow * 290) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 35) {
		Damage = Atk + ((Atk * 150) / 100) + ((Pow * 100) / 100) + ((Magic_Pow * 250) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 36) {
		Damage = Atk + ((Atk * 135) / 100) + ((Pow * 20) / 100) + ((Magic_Pow * 100) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 37) {
		Damage = Atk + ((Atk * 238) / 100) + ((Pow * 40) / 100) + ((Magic_Pow * 175) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 38) {
		Damage = Atk + ((Atk * 262) / 100) + ((Pow * 45) / 100) + ((Magic_Pow * 397) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		// With the default Magic_Pow of 420, 420 * 448 / 100 truncates to 1881, the largest
		// Magic_Pow term of any row.
		if (RandomDamage == 39) {
		Damage = Atk + ((Atk * 343) / 100) + ((Pow * 40) / 100) + ((Magic_Pow * 448) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 40) {
		Damage = Atk + ((Atk * 280) / 100) + ((Pow * 45) / 100) + ((Magic_Pow * 135) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}

		if (RandomDamage == 41) {
		Damage = Atk + ((Atk * 252) / 100) + ((Pow * 40) / 100) + ((Magic_Pow * 265) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 42) {
		Damage = Atk + ((Atk * 153) / 100) + ((Pow * 40) / 100) + ((Magic_Pow * 438) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 43) {
		Damage = Atk + ((Atk * 266) / 100) + ((Pow * 70) / 100) + ((Magic_Pow * 350) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 44) {
		Damage = Atk + ((Atk * 311) / 100) + ((Pow * 122) / 100) + ((Magic_Pow * 279) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 45) {
		Damage = Atk + ((Atk * 200) / 100) + ((Pow * 66) / 100) + ((Magic_Pow * 400) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 46) {
		Damage = Atk + ((Atk * 140) / 100) + ((Pow * 45) / 100) + ((Magic_Pow * 255) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 47) {
		Damage = Atk + ((Atk * 160) / 100) + ((Pow * 35) / 100) + ((Magic_Pow * 421) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 48) {
		Damage = Atk + ((Atk * 258) / 100) + ((Pow * 45) / 100) + ((Magic_Pow * 331) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 49) {
		Damage = Atk + ((Atk * 290) / 100) + ((Pow * 28) / 100) + ((Magic_Pow * 316) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 50) {
		Damage = Atk + ((Atk * 210) / 100) + ((Pow * 40) / 100) + ((Magic_Pow * 258) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		if (RandomDamage == 51) {
		Damage = Atk + ((Atk * 316) / 100) + ((Pow * 65) / 100) + ((Magic_Pow * 300) / 100) + ((Element * (Random.Range (10, 50))) / 100);
		}
		// Critical works as a threshold against the 1 to 99 roll: 0 never crits, 99 or more always
		// does, and 30 crits on 30 of the 99 rolls. The bonus adds Luck times a fresh 25 to 99
		// over 100, so Luck 40 with a roll of 50 adds 20.
		if (RandomCritical <= Critical) {
		Debug.Log ("Critical_Damage");
			Damage = Damage + ((Luck * (Random.Range (25, 100))) / 100);
		Debug.Log (Damage.ToString ());
		}

		// Only the set named by Which_Character receives the value; the other set keeps whatever
		// it was given on an earlier cast.
		if (Which_Character == "M") {
			Styling_Wing_Blade_Move WattoDamage_M_PinkBlade_Styling_Wing_1 = M_PinkBlade_Styling_Wing_1.GetComponent<Styling_Wing_Blade_Move>();
		WattoDamage_M_PinkBlade_Styling_Wing_1.Input_Damage(Damage);
			Styling_Wing_Blade_Move WattoDamage_M_PinkBlade_Styling_Wing_2 = M_PinkBlade_Styling_Wing_2.GetComponent<Styling_Wing_Blade_Move>();
		WattoDamage_M_PinkBlade_Styling_Wing_2.Input_Damage(Damage);
			Styling_Wing_Blade_Move WattoDamage_M_PinkBlade_Styling_Wing_3 = M_PinkBlade_Styling_Wing_3.GetComponent<Styling_Wing_Blade_Move>();
		WattoDamage_M_PinkBlade_Styling_Wing_3.Input_Damage(Damage);
			Styling_Wing_Blade_Move WattoDamage_M_PinkBlade_Styling_Wing_4 = M_PinkBlade_Styling_Wing_4.GetComponent<Styling_Wing_Blade_Move>();
		WattoDamage_M_PinkBlade_Styling_Wing_4.Input_Damage(Damage);
			Styling_Wing_Blade_Move WattoDamage_M_PinkBlade_Styling_Wing_5 = M_PinkBlade_Styling_Wing_5.GetComponent<Styling_Wing_Blade_Move>();
		WattoDamage_M_PinkBlade_Styling_Wing_5.Input_Damage(Damage);
			Styling_Wing_Blade_Move WattoDamage_M_PinkBlade_Styling_Wing_6 = M_PinkBlade_Styling_Wing_6.GetComponent<Styling_Wing_Blade_Move>();
		WattoDamage_M_PinkBlade_Styling_Wing_6.Input_Damage(Damage);
			Styling_Wing_Blade_Move WattoDamage_M_PinkBlade_Styling_Wing_7 = M_PinkBlade_Styling_Wing_7.GetComponent<Styling_Wing_Blade_Move>();
		WattoDamage_M_PinkBlade_Styling_Wing_7.Input_Damage(Damage);
			Styling_Wing_Blade_Move WattoDamage_M_PinkBlade_Styling_Wing_8 = M_PinkBlade_Styling_Wing_8.GetComponent<Styling_Wing_Blade_Move>();
		WattoDamage_M_PinkBlade_Styling_Wing_8.Input_Damage(Damage);
		}

		// With any value other than "M" or "F1", neither set is updated here, though Damage has
		// already changed.
		if (Which_Character == "F1") {
			Styling_Wing_Blade_Move WattoDamage_F1_PinkBlade_Styling_Wing_1 = F1_PinkBlade_Styling_Wing_1.GetComponent<Styling_Wing_Blade_Move>();
		WattoDamage_F1_PinkBlade_Styling_Wing_1.Input_Damage(Damage);
			Styling_Wing_Blade_Move WattoDamage_F1_PinkBlade_Styling_Wing_2 = F1_PinkBlade_Styling_Wing_2.GetComponent<Styling_Wing_Blade_Move>();
		WattoDamage_F1_PinkBlade_Styling_Wing_2.Input_Damage(Damage);
			Styling_Wing_Blade_Move WattoDamage_F1_PinkBlade_Styling_Wing_3 = F1_PinkBlade_Styling_Wing_3.GetComponent<Styling_Wing_Blade_Move>();
		WattoDamage_F1_PinkBlade_Styling_Wing_3.Input_Damage(Damage);
			Styling_Wing_Blade_Move WattoDamage_F1_PinkBlade_Styling_Wing_4 = F1_PinkBlade_Styling_Wing_4.GetComponent<Styling_Wing_Blade_Move>();
		WattoDamage_F1_PinkBlade_Styling_Wing_4.Input_Damage(Damage);
			Styling_Wing_Blade_Move WattoDamage_F1_PinkBlade_Styling_Wing_5 = F1_PinkBlade_Styling_Wing_5.GetComponent<Styling_Wing_Blade_Move>();
		WattoDamage_F1_PinkBlade_Styling_Wing_5.Input_Damage(Damage);
			Styling_Wing_Blade_Move WattoDamage_F1_PinkBlade_Styling_Wing_6 = F1_PinkBlade_Styling_Wing_6.GetComponent<Styling_Wing_Blade_Move>();
		WattoDamage_F1_PinkBlade_Styling_Wing_6.Input_Damage(Damage);
			Styling_Wing_Blade_Move WattoDamage_F1_PinkBlade_Styling_Wing_7 = F1_PinkBlade_Styling_Wing_7.GetComponent<Styling_Wing_Blade_Move>();
		WattoDamage_F1_PinkBlade_Styling_Wing_7.Input_Damage(Damage);
			Styling_Wing_Blade_Move WattoDamage_F1_PinkBlade_Styling_Wing_8 = F1_PinkBlade_Styling_Wing_8.GetComponent<Styling_Wing_Blade_Move>();
		WattoDamage_F1_PinkBlade_Styling_Wing_8.Input_Damage(Damage);
		}
	}

	/// <summary>
	/// Hides both effect sets so nothing shows until a cast enables it; the coroutine's final
	/// cleanup returns every object to this same hidden state.
	/// </summary>
	void Start () {
	M_Styling_Wing_Paket.gameObject.SetActive (false);
	M_Styling_Wing_Particle1.gameObject.SetActive (false);
	M_Styling_Wing_Particle2.gameObject.SetActive (false);
	M_Styling_Wing_1.gameObject.SetActive (false);
	M_Styling_Wing_2.gameObject.SetActive (false);
	M_PinkBlade_Styling_Wing_1.gameObject.SetActive (false);
	M_PinkBlade_Styling_Wing_2.gameObject.SetActive (false);
	M_PinkBlade_Styling_Wing_3.gameObject.SetActive (false);
	M_PinkBlade_Styling_Wing_4.gameObject.SetActive (false);
	M_PinkBlade_Styling_Wing_5.gameObject.SetActive (false);
	M_PinkBlade_Styling_Wing_6.gameObject.SetActive (false);
	M_PinkBlade_Styling_Wing_7.gameObject.SetActive (false);
	M_PinkBlade_Styling_Wing_8.gameObject.SetActive (false);
		F1_Styling_Wing_Paket.gameObject.SetActive (false);
		F1_Styling_Wing_Particle1.gameObject.SetActive (false);
		F1_Styling_Wing_Particle2.gameObject.SetActive (false);
		F1_Styling_Wing_1.gameObject.SetActive (false);
		F1_Styling_Wing_2.gameObject.SetActive (false);
		F1_PinkBlade_Styling_Wing_1.gameObject.SetActive (false);
		F1_PinkBlade_Styling_Wing_2.gameObject.SetActive (false);
		F1_PinkBlade_Styling_Wing_3.gameObject.SetActive (false);
		F1_PinkBlade_Styling_Wing_4.gameObject.SetActive (false);
		F1_PinkBlade_Styling_Wing_5.gameObject.SetActive (false);
		F1_PinkBlade_Styling_Wing_6.gameObject.SetActive (false);
		F1_PinkBlade_Styling_Wing_7.gameObject.SetActive (false);
		F1_PinkBlade_Styling_Wing_8.gameObject.SetActive (false);
	}

	void Update () {
		// The request repeats every frame until at least one of the five fields becomes non-zero,
		// so a character whose stats really are all zero keeps triggering it. Both the M and F1
		// transfers run whatever Which_Character holds.
		if (Atk == 0 && Pow == 0 && Critical == 0 && Luck == 0 && Element == 0) {
			TeamFormation_Script Debug_M_Transfer_Attack_And_Power_To_AttackZone = TeamFormation_GO.GetComponent<TeamFormation_Script>();
			Debug_M_Transfer_Attack_And_Power_To_AttackZone.M_Transfer_Attack_And_Power_To_AttackZone();
			TeamFormation_Script Debug_F1_Transfer_Attack_And_Power_To_AttackZone = TeamFormation_GO.GetComponent<TeamFormation_Script>();
			Debug_F1_Transfer_Attack_And_Power_To_AttackZone.F1_Transfer_Attack_And_Power_To_AttackZone();
		}
	}
}
