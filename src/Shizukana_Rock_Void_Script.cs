/*
 * Runs the Rock_Void technique for either the main character ("M") or the follower ("F1"). A
 * caller passes the character code to void_input_WhichCharacter, which starts a coroutine. That
 * coroutine first rolls damage in Damage_To_Enemy and sends it to that character's effect object,
 * then locks movement and damage reactions, spends MP, plays the animation and shows the target
 * object before unlocking. Stats arrive through the void_Input_*_Main setters, and while they are
 * all zero Update keeps asking the formation script to transfer them. Click_Keterangan_Technique
 * fills an info panel behind a short loading overlay.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Shizukana_Rock_Void_Script : MonoBehaviour {

	public GameObject TeamStatus_GO;
	public GameObject TeamFormation_GO;
	public GameObject Main_Camera;
	public GameObject F1_GO;
	public GameObject M_Shizukana_3d;
	public GameObject F1_Shizukana_3d;
	/// <summary>
	/// Only the clip's name is used, so a clip with that name must exist on the casting model's
	/// Animation component.
	/// </summary>
	public AnimationClip Shizukana_Tech1;
	/// <summary>
	/// The MP cost taken from whichever character casts. The info panel shows a literal "25" rather
	/// than reading this field.
	/// </summary>
	public int Tech_Magic = 25;
	public GameObject Loading_MainMenu;
	/// <summary>
	/// Only "M" and "F1" lead anywhere. With any other value the damage roll still runs, but the
	/// result is not sent and no animation plays.
	/// </summary>
	public string Which_Character = string.Empty;
	public Image BG_Keterangan_Technique;
	public Image Technique_Image;
	public Sprite ThisSprite;
	public Text Text_Name;
	public Text Text_Power;
	public Text Text_Magic;
	public Text Text_Type;
	public Text Text_Spirit;
	public Text Text_Effect;
	public int RandomDamage;
	public int RandomCritical;
	public int RandomElement;
	public int Damage;
	public GameObject Rock_Void_M_TargetPosition;
	public GameObject Rock_Void_GO;
	public int Atk;
	/// <summary>
	/// The magic power term in every damage formula, initialised to 40.
	/// </summary>
	public int Magic_Pow = 40;
	public int Pow;
	public int Critical;
	public int Luck;
	public int Element;
	public GameObject Rock_Void_F1_TargetPosition;
	public GameObject F1_Rock_Void_GO;
	public GameObject Rock_Void_F2_TargetPosition;
	

	/// <summary>
	/// Shows the panel background here, before the coroutine fills its image and texts.
	/// </summary>
	public void Click_Keterangan_Technique(){
		
		BG_Keterangan_Technique.gameObject.SetActive(true);
		StartCoroutine(Read_This_Technique());
		
	}//public void Click_Keterangan_Technique(){
	
	/// <summary>
	/// All shown values are literals. The loading overlay stays up for half a second while the
	/// fields are set, then hides.
	/// </summary>
	IEnumerator Read_This_Technique(){
		
		Loading_MainMenu.gameObject.SetActive(true);
		Technique_Image.sprite = ThisSprite;
		Text_Name.text = "Rock_Void";
		Text_Power.text = "40";
		Text_Magic.text = "25";
		Text_Type.text = "Earth";
		Text_Spirit.text = "60";
		Text_Effect.text = "The first technique Shizukana learned.";
		yield return new WaitForSeconds(0.5f);
		Loading_MainMenu.gameObject.SetActive(false);
	}//IEnumerator Read_This_Technique(){
	
	/// <summary>
	/// The character code is stored before the coroutine starts because both Damage_To_Enemy and
	/// the branch checks read the field. A second call within half a second also changes which
	/// branch the earlier coroutine takes.
	/// </summary>
	public void void_input_WhichCharacter(string Which_Character_Value){
		Which_Character = Which_Character_Value;
		StartCoroutine(numerator_Technique_Play());
	}
	
	/// <summary>
	/// Timeline per branch: damage is sent at 0 s, the lock, MP cost and animation follow at 0.5 s,
	/// the sound and target object at 2.5 s, and the target hides and controls unlock at 4.0 s.
	/// </summary>
	IEnumerator numerator_Technique_Play(){
		
		Damage_To_Enemy();
		yield return new WaitForSeconds(0.5f);
		
		if(Which_Character=="M"){
			
			// Movement and damage reactions are locked here and released only after the target
			// object hides, so both stay blocked for about 3.5 seconds.
			Player_3d_Script Tidak_BisaIdledanJalan = Main_Camera
				.GetComponent<Player_3d_Script>();
			Tidak_BisaIdledanJalan.void_Mengeluarkan_Tech();
			
			Shizukana_TeamStatus NoDamageAnimation = TeamStatus_GO
				.GetComponent<Shizukana_TeamStatus>();
			NoDamageAnimation.Character_Mengeluarkan_Tech();
			
			TeamFormation_Script Decrease_Mp = TeamFormation_GO
				.GetComponent<TeamFormation_Script>();
			// The cost is deducted from the M pool. The F1 branch calls the F1 variant.
			Decrease_Mp.M_Decrease_Cur_Mp(Tech_Magic);
			
			M_Shizukana_3d.GetComponent<Animation>().Play(Shizukana_Tech1.name);
			yield return new WaitForSeconds(2.0f);
			
			SFX_Click_Button Play_Sound = Main_Camera.GetComponent<SFX_Click_Button>();
			Play_Sound.Play_Pre_Burst_A_St();
			
			// The target object stays visible for 1.5 seconds. Start hides it, so it appears only
			// during a cast.
			Rock_Void_M_TargetPosition.gameObject.SetActive(true);
			yield return new WaitForSeconds(1.5f);
			Rock_Void_M_TargetPosition.gameObject.SetActive(false);
			
			Player_3d_Script Sudah_BisaIdledanJalan = Main_Camera.GetComponent<Player_3d_Script>();
			Sudah_BisaIdledanJalan.void_Tidak_Mengeluarkan_Tech();
			
			Shizukana_TeamStatus CanDamageAnimation = TeamStatus_GO
				.GetComponent<Shizukana_TeamStatus>();
			CanDamageAnimation.Character_Tidak_Mengeluarkan_Tech();
			
		}//if(Which_Character=="M"){
		
		
		// Mirrors the M branch but uses F1_Movement, the F1 MP pool, the F1 model and the F1
		// target object.
		if(Which_Character=="F1"){
			
			F1_Movement Tidak_BisaIdledanJalan = F1_GO
				.GetComponent<F1_Movement>();
			Tidak_BisaIdledanJalan.void_Mengeluarkan_Tech();
			
			Shizukana_TeamStatus NoDamageAnimation = TeamStatus_GO
				.GetComponent<Shizukana_TeamStatus>();
			NoDamageAnimation.Character_Mengeluarkan_Tech();
			
			TeamFormation_Script Decrease_Mp = TeamFormation_GO
				.GetComponent<TeamFormation_Script>();
			Decrease_Mp.F1_Decrease_Cur_Mp(Tech_Magic);
			
			F1_Shizukana_3d.GetComponent<Animation>().Play(Shizukana_Tech1.name);
			yield return new WaitForSeconds(2.0f);
			
			SFX_Click_Button Play_Sound = Main_Camera.GetComponent<SFX_Click_Button>();
			Play_Sound.Play_Pre_Burst_A_St();
			
			Rock_Void_F1_TargetPosition.gameObject.SetActive(true);
			yield return new WaitForSeconds(1.5f);
			Rock_Void_F1_TargetPosition.gameObject.SetActive(false);
			
			F1_Movement Sudah_BisaIdledanJalan = F1_GO.GetComponent<F1_Movement>();
			Sudah_BisaIdledanJalan.void_Tidak_Mengeluarkan_Tech();
			
			Shizukana_TeamStatus CanDamageAnimation = TeamStatus_GO
				.GetComponent<Shizukana_TeamStatus>();
			CanDamageAnimation.Character_Tidak_Mengeluarkan_Tech();

		}//if(Which_Character=="F1"){

	}//IEnumerator numerator_Technique_Play(){
	
	/// <summary>
	/// Each setter stores one stat used by Damage_To_Enemy. Update checks Atk, Pow, Critical, Luck
	/// and Element together.
	/// </summary>
	public void void_Input_Atk_Main(int Input_Atk_Value){
		Atk = Input_Atk_Value;
	}
	public void void_Input_Pow_Main(int Input_Pow_Value){
		Pow = Input_Pow_Value;
	}
	public void void_Input_Critical_Main(int Input_Critical_Value){
		Critical = Input_Critical_Value;
	}
	public void void_Input_Luck_Main(int Input_Luck_Value){
		Luck = Input_Luck_Value;
	}
	public void void_Input_Element_Main(int Input_Element_Value){
		Element = Input_Element_Value;
	}
	public void void_Input_Magic_Pow_Main(int Input_Magic_Pow_Value){
		Magic_Pow = 40;
	}

	/// <summary>
	/// Picks one of the fixed formulas by a roll, optionally adds a critical bonus, then passes the
	/// total to the chosen character's effect object. Every term uses integer division, so each one
	/// is truncated on its own.
	/// </summary>
	public void Damage_To_Enemy(){

		// Unity's integer Random.Range excludes its upper bound, so this yields 1 to 50 and always
		// matches one of the formulas below.
		RandomDamage = Random.Range(1,51);
		RandomCritical = Random.Range(1,100);
		
		// Example for roll 1 with Atk 100, Pow 50, Magic_Pow 40, Element 10 and an element roll of
		// 20: 100 + 100 = 200, plus 1600/100 = 16, plus 8000/100 = 80, plus 200/100 = 2, giving
		// 298. The element term evaluates as (Element * r) / 100, with r from 10 to 49.
		if(RandomDamage==1){Damage = (Atk + (Atk*100)/100) + (Pow*32)/100 + (Magic_Pow*200)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==2){Damage = (Atk + (Atk*185)/100) + (Pow*30)/100 + (Magic_Pow*180)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==3){Damage = (Atk + (Atk*112)/100) + (Pow*50)/100 + (Magic_Pow*165)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==4){Damage = (Atk + (Atk*130)/100) + (Pow*25)/100 + (Magic_Pow*140)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==5){Damage = (Atk + (Atk*110)/100) + (Pow*48)/100 + (Magic_Pow*230)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==6){Damage = (Atk + (Atk*230)/100) + (Pow*38)/100 + (Magic_Pow*165)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==7){Damage = (Atk + (Atk*125)/100) + (Pow*50)/100 + (Magic_Pow*188)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==8){Damage = (Atk + (Atk*115)/100) + (Pow*46)/100 + (Magic_Pow*125)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==9){Damage = (Atk + (Atk*220)/100) + (Pow*30)/100 + (Magic_Pow*200)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==10){Damage = (Atk + (Atk*108)/100) + (Pow*45)/100 + (Magic_Pow*190)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==11){Damage = (Atk + (Atk*300)/100) + (Pow*30)/100 + (Magic_Pow*222)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==12){Damage = (Atk + (Atk*250)/100) + (Pow*65)/100 + (Magic_Pow*186)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==13){Damage = (Atk + (Atk*90)/100)  + (Pow*0)/100  + (Magic_Pow*210)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==14){Damage = (Atk + (Atk*222)/100) + (Pow*85)/100 + (Magic_Pow*230)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==15){Damage = (Atk + (Atk*124)/100) + (Pow*120)/100 + (Magic_Pow*160)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==16){Damage = (Atk + (Atk*169)/100) + (Pow*115)/100 + (Magic_Pow*250)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==17){Damage = (Atk + (Atk*240)/100) + (Pow*148)/100 + (Magic_Pow*145)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==18){Damage = (Atk + (Atk*321)/100) + (Pow*132)/100 + (Magic_Pow*180)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==19){Damage = (Atk + (Atk*270)/100) + (Pow*20)/100  + (Magic_Pow*230)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==20){Damage = (Atk + (Atk*115)/100) + (Pow*40)/100  + (Magic_Pow*280)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==21){Damage = (Atk + (Atk*123)/100) + (Pow*50)/100  + (Magic_Pow*323)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==22){Damage = (Atk + (Atk*224)/100) + (Pow*100)/100 + (Magic_Pow*220)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==23){Damage = (Atk + (Atk*325)/100) + (Pow*55)/100  + (Magic_Pow*245)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==24){Damage = (Atk + (Atk*185)/100) + (Pow*65)/100  + (Magic_Pow*290)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==25){Damage = (Atk + (Atk*298)/100) + (Pow*40)/100  + (Magic_Pow*300)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==26){Damage = (Atk + (Atk*103)/100) + (Pow*25)/100  + (Magic_Pow*132)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==27){Damage = (Atk + (Atk*80)/100)  + (Pow*20)/100  + (Magic_Pow*268)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==28){Damage = (Atk + (Atk*167)/100) + (Pow*30)/100  + (Magic_Pow*210)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==29){Damage = (Atk + (Atk*240)/100) + (Pow*56)/100  + (Magic_Pow*185)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==30){Damage = (Atk + (Atk*215)/100) + (Pow*25)/100  + (Magic_Pow*230)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==31){Damage = (Atk + (Atk*100)/100) + (Pow*200)/100 + (Magic_Pow*345)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==32){Damage = (Atk + (Atk*190)/100) + (Pow*45)/100  + (Magic_Pow*300)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==33){Damage = (Atk + (Atk*230)/100) + (Pow*50)/100  + (Magic_Pow*285)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==34){Damage = (Atk + (Atk*220)/100) + (Pow*80)/100  + (Magic_Pow*340)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==35){Damage = (Atk + (Atk*206)/100) + (Pow*25)/100  + (Magic_Pow*165)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==36){Damage = (Atk + (Atk*330)/100) + (Pow*50)/100  + (Magic_Pow*265)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==37){Damage = (Atk + (Atk*225)/100) + (Pow*80)/100  + (Magic_Pow*290)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==35){Damage = (Atk + (Atk*150)/100) + (Pow*100)/100 + (Magic_Pow*250)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==36){Damage = (Atk + (Atk*135)/100) + (Pow*20)/100  + (Magic_Pow*100)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==37){Damage = (Atk + (Atk*238)/100) + (Pow*40)/100  + (Magic_Pow*175)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==38){Damage = (Atk + (Atk*262)/100) + (Pow*45)/100  + (Magic_Pow*397)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==39){Damage = (Atk + (Atk*343)/100) + (Pow*40)/100  + (Magic_Pow*448)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==40){Damage = (Atk + (Atk*280)/100) + (Pow*45)/100  + (Magic_Pow*135)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==41){Damage = (Atk + (Atk*252)/100) + (Pow*40)/100  + (Magic_Pow*265)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==42){Damage = (Atk + (Atk*153)/100) + (Pow*40)/100  + (Magic_Pow*438)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==43){Damage = (Atk + (Atk*266)/100) + (Pow*70)/100  + (Magic_Pow*350)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==44){Damage = (Atk + (Atk*311)/100) + (Pow*122)/100 + (Magic_Pow*279)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==45){Damage = (Atk + (Atk*200)/100) + (Pow*66)/100  + (Magic_Pow*400)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==46){Damage = (Atk + (Atk*140)/100) + (Pow*45)/100  + (Magic_Pow*255)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==47){Damage = (Atk + (Atk*160)/100) + (Pow*35)/100  + (Magic_Pow*421)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==48){Damage = (Atk + (Atk*258)/100) + (Pow*45)/100  + (Magic_Pow*331)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==49){Damage = (Atk + (Atk*290)/100) + (Pow*28)/100  + (Magic_Pow*316)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==50){Damage = (Atk + (Atk*210)/100) + (Pow*40)/100  + (Magic_Pow*258)/100 + (Element * Random.Range(10,50)/100);}
		if(RandomDamage==51){Damage = (Atk + (Atk*316)/100) + (Pow*65)/100  + (Magic_Pow*300)/100 + (Element * Random.Range(10,50)/100);}
		
		// The roll runs from 1 to 99. Critical 10 succeeds on 10 of 99 rolls, Critical 0 never
		// succeeds, and 99 or more always does.
		if(RandomCritical<=Critical){
			Debug.Log("Critical_Damage");
			// The bonus is Luck times 25 to 99, divided by 100. For example, Luck 40 with a draw
			// of 50 adds 2000/100 = 20.
			Damage = Damage + (Luck * Random.Range(25,100)/100); //Critical Randomnize
			Debug.Log(Damage.ToString());
		}
		
		// The hit object receives this roll's Damage, critical bonus included.
		if(Which_Character=="M"){
			// The M and F1 casts send damage to separate objects, Rock_Void_GO and
			// F1_Rock_Void_GO, each of which needs the Shizukana_RockVoid_Script component.
			Shizukana_RockVoid_Script Damage_Script = Rock_Void_GO
				.GetComponent<Shizukana_RockVoid_Script>();
			
			Damage_Script.Input_Damage(Damage);
		}//if(Which_Character=="M"){
		
		if(Which_Character=="F1"){
			Shizukana_RockVoid_Script Damage_Script = F1_Rock_Void_GO
				.GetComponent<Shizukana_RockVoid_Script>();
			
			Damage_Script.Input_Damage(Damage);
		}//if(Which_Character=="F1"){
		
		
	}//public void Damage_To_Enemy(){

	
	
	/// <summary>
	/// Both target objects start hidden and are shown only inside the cast coroutine.
	/// </summary>
	void Start () {
		
		Rock_Void_M_TargetPosition.gameObject.SetActive(false);
		Rock_Void_F1_TargetPosition.gameObject.SetActive(false);
		
	}//void Start () {
	
	
	void Update () {
		
		// Polls every frame. While Atk, Pow, Critical, Luck and Element are all zero, both the M
		// and F1 transfer methods run again, and polling stops once any of them becomes non-zero.
		// Magic_Pow is not part of this check.
		if(Atk==0 && Pow==0 && Critical==0 && Luck==0 && Element==0){
			
			
			
			TeamFormation_Script Formation 
			= TeamFormation_GO.GetComponent<TeamFormation_Script>();
			Formation.M_Transfer_Attack_And_Power_To_AttackZone();
			
			TeamFormation_Script Formation2 
			= TeamFormation_GO.GetComponent<TeamFormation_Script>();
			Formation2.F1_Transfer_Attack_And_Power_To_AttackZone();
		
		}//if(Atk==0 && Pow==0 && Critical==0 && Luck==0 && Element==0){
		
	}//void Update () {
	
	
}//public class Shizukana_Rock_Void_Script : MonoBehaviour {
