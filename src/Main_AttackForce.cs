/*
 * Computes and applies damage when this object's trigger collider touches an enemy. While both
 * stored stats are zero, Update asks a TeamFormation_Script on a linked object to send attack and
 * power values, and the two public setters store whatever values they are given. When an object
 * tagged Enemy or KingEnemy enters the trigger, a random roll picks one row from a fixed table of
 * percentage bonuses on attack and power. The integer result is kept in Damage and passed to the
 * damage method of the enemy controller found on the hit object. The KingEnemy table differs from
 * the Enemy one in that many of its rows subtract a share of attack instead of adding it.
 */
using UnityEngine;

public class Main_AttackForce : MonoBehaviour
{

	/// <summary>
	/// Must have a TeamFormation_Script component. Update reads it with GetComponent on every frame
	/// while both stats are zero, so an unassigned field throws there.
	/// </summary>
	public GameObject TeamFormation_GO;

	/// <summary>
	/// Holds the last roll drawn in OnTriggerEnter. As a public field it keeps the most recent
	/// value visible in the Inspector.
	/// </summary>
	public int RandomDamage;
	/// <summary>
	/// Result of the latest hit, in whole points. It is overwritten on each hit before being sent
	/// and reads 0 until the first hit.
	/// </summary>
	public int Damage;

	/** Attack And Power From Formation  */
	public int M_Atk_Main;
	/// <summary>
	/// Update treats zero in both this field and M_Atk_Main as the signal to keep requesting
	/// values. A formation whose attack and power are both 0 therefore triggers the request again
	/// every frame.
	/// </summary>
	public int M_Pow_Main;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		/* When Start, Main Value is from Attack Value and Power Value */
		if(M_Atk_Main == 0 && M_Pow_Main == 0){
			// Looked up again on each frame in which both stats are still zero. Once either stat
			// holds a nonzero value, this block stops running.
			TeamFormation_Script TeamFormation_Scr = TeamFormation_GO.GetComponent<TeamFormation_Script>();

			// Update assigns neither stat itself. This block stops repeating only after something
			// stores a nonzero value in M_Atk_Main or M_Pow_Main, as the two setters below can.
			TeamFormation_Scr.M_Transfer_Attack_And_Power_To_AttackZone();
			
		}
	}
	/// <summary>
	/// Stores the attack value as given, with no range check, so a negative value flows straight
	/// into every damage row.
	/// </summary>
	public void void_Input_Atk_Main(int Input_Atk_Value){

		M_Atk_Main = Input_Atk_Value;

	}
	/// <summary>
	/// Stores the power value as given. Power only ever enters damage through its percentage term,
	/// never as a base term.
	/// </summary>
	public void void_Input_Pow_Main(int Input_Pow_Value){

		M_Pow_Main = Input_Pow_Value;

	}

	/// <summary>
	/// Unity calls this when another collider enters this object's trigger. The two tag checks are
	/// separate ifs, but an object has only one tag, so at most one branch runs per contact.
	/// Objects with any other tag cause nothing.
	/// </summary>
	void OnTriggerEnter(Collider other){

		if (other.gameObject.tag == "Enemy") {
			
			// The roll selects which row's attack and power percentages apply. Each share is
			// evaluated left to right as (stat * n) / 100 in integer arithmetic, so fractions are
			// truncated toward zero.
			RandomDamage = Random.Range(1,51);
			if(RandomDamage == 1){
				// Example with attack 57 and power 33: 57 + 570/100 + 396/100 = 57 + 5 + 3 = 65.
				// Every row in this table adds base attack plus two non-negative shares, so with
				// non-negative stats the damage is at least M_Atk_Main.
				Damage = M_Atk_Main + (M_Atk_Main * 10/100) + (M_Pow_Main * 12/100);
			}else if(RandomDamage == 2){
				Damage = M_Atk_Main + (M_Atk_Main * 15/100) + (M_Pow_Main * 10/100);
			}else if(RandomDamage == 3){
				Damage = M_Atk_Main + (M_Atk_Main * 18/100) + (M_Pow_Main * 30/100);				
			}else if(RandomDamage == 4){
				Damage = M_Atk_Main + (M_Atk_Main * 40/100) + (M_Pow_Main * 15/100);
			}else if(RandomDamage == 5){
				Damage = M_Atk_Main + (M_Atk_Main * 0/100) + (M_Pow_Main * 28/100);				
			}else if(RandomDamage == 6){
				Damage = M_Atk_Main + (M_Atk_Main * 30/100) + (M_Pow_Main * 18/100);				
			}else if(RandomDamage == 7){
				Damage = M_Atk_Main + (M_Atk_Main * 25/100) + (M_Pow_Main * 20/100);				
			}else if(RandomDamage == 8){
				Damage = M_Atk_Main + (M_Atk_Main * 5/100) + (M_Pow_Main * 6/100);				
			}else if(RandomDamage == 9){
				Damage = M_Atk_Main + (M_Atk_Main * 20/100) + (M_Pow_Main * 20/100);				
			}else if(RandomDamage == 10){
				Damage = M_Atk_Main + (M_Atk_Main * 23/100) + (M_Pow_Main * 15/100);				
			}else if(RandomDamage == 11){
				Damage = M_Atk_Main + (M_Atk_Main * 36/100) + (M_Pow_Main * 10/100);				
			}else if(RandomDamage == 12){
				Damage = M_Atk_Main + (M_Atk_Main * 50/100) + (M_Pow_Main * 25/100);				
			}else if(RandomDamage == 13){
				// Both shares are zero here, so damage equals base attack exactly.
				Damage = M_Atk_Main + (M_Atk_Main * 0/100) + (M_Pow_Main * 0/100);				
			}else if(RandomDamage == 14){
				Damage = M_Atk_Main + (M_Atk_Main * 28/100) + (M_Pow_Main * 35/100);				
			}else if(RandomDamage == 15){
				Damage = M_Atk_Main + (M_Atk_Main * 60/100) + (M_Pow_Main * 0/100);				
			}else if(RandomDamage == 16){
				Damage = M_Atk_Main + (M_Atk_Main * 35/100) + (M_Pow_Main * 5/100);				
			}else if(RandomDamage == 17){
				Damage = M_Atk_Main + (M_Atk_Main * 40/100) + (M_Pow_Main * 18/100);				
			}else if(RandomDamage == 18){
				Damage = M_Atk_Main + (M_Atk_Main * 21/100) + (M_Pow_Main * 32/100);				
			}else if(RandomDamage == 19){
				Damage = M_Atk_Main + (M_Atk_Main * 70/100) + (M_Pow_Main * 0/100);				
			}else if(RandomDamage == 20){
				Damage = M_Atk_Main + (M_Atk_Main * 15/100) + (M_Pow_Main * 0/100);				
			}else if(RandomDamage == 21){
				Damage = M_Atk_Main + (M_Atk_Main * 3/100) + (M_Pow_Main * 10/100);				
			}else if(RandomDamage == 22){
				Damage = M_Atk_Main + (M_Atk_Main * 24/100) + (M_Pow_Main * 0/100);				
			}else if(RandomDamage == 23){
				Damage = M_Atk_Main + (M_Atk_Main * 25/100) + (M_Pow_Main * 20/100);				
			}else if(RandomDamage == 24){
				Damage = M_Atk_Main + (M_Atk_Main * 5/100) + (M_Pow_Main * 25/100);				
			}else if(RandomDamage == 25){
				Damage = M_Atk_Main + (M_Atk_Main * 8/100) + (M_Pow_Main * 10/100);				
			}else if(RandomDamage == 26){
				Damage = M_Atk_Main + (M_Atk_Main * 33/100) + (M_Pow_Main * 15/100);				
			}else if(RandomDamage == 27){
				Damage = M_Atk_Main + (M_Atk_Main * 8/100) + (M_Pow_Main * 0/100);				
			}else if(RandomDamage == 28){
				Damage = M_Atk_Main + (M_Atk_Main * 80/100) + (M_Pow_Main * 5/100);				
			}else if(RandomDamage == 29){
				Damage = M_Atk_Main + (M_Atk_Main * 4/100) + (M_Pow_Main * 16/100);				
			}else if(RandomDamage == 30){
				Damage = M_Atk_Main + (M_Atk_Main * 15/100) + (M_Pow_Main * 15/100);				
			}else if(RandomDamage == 31){
				Damage = M_Atk_Main + (M_Atk_Main * 0/100) + (M_Pow_Main * 2/100);				
			}else if(RandomDamage == 32){
				Damage = M_Atk_Main + (M_Atk_Main * 33/100) + (M_Pow_Main * 23/100);				
			}else if(RandomDamage == 33){
				Damage = M_Atk_Main + (M_Atk_Main * 16/100) + (M_Pow_Main * 0/100);				
			}else if(RandomDamage == 34){
				Damage = M_Atk_Main + (M_Atk_Main * 50/100) + (M_Pow_Main * 8/100);				
			}else if(RandomDamage == 35){
				// The largest attack share in this table, which doubles attack. For example,
				// attack 50 and power 40 give 50 + 50 + 4 = 104.
				Damage = M_Atk_Main + (M_Atk_Main * 100/100) + (M_Pow_Main * 10/100);				
			}else if(RandomDamage == 36){
				Damage = M_Atk_Main + (M_Atk_Main * 5/100) + (M_Pow_Main * 0/100);				
			}else if(RandomDamage == 37){
				Damage = M_Atk_Main + (M_Atk_Main * 11/100) + (M_Pow_Main * 10/100);				
			}else if(RandomDamage == 38){
				Damage = M_Atk_Main + (M_Atk_Main * 62/100) + (M_Pow_Main * 15/100);				
			}else if(RandomDamage == 39){
				Damage = M_Atk_Main + (M_Atk_Main * 23/100) + (M_Pow_Main * 0/100);				
			}else if(RandomDamage == 40){
				Damage = M_Atk_Main + (M_Atk_Main * 10/100) + (M_Pow_Main * 5/100);				
			}else if(RandomDamage == 41){
				Damage = M_Atk_Main + (M_Atk_Main * 25/100) + (M_Pow_Main * 0/100);				
			}else if(RandomDamage == 42){
				Damage = M_Atk_Main + (M_Atk_Main * 53/100) + (M_Pow_Main * 0/100);				
			}else if(RandomDamage == 43){
				Damage = M_Atk_Main + (M_Atk_Main * 66/100) + (M_Pow_Main * 5/100);				
			}else if(RandomDamage == 44){
				Damage = M_Atk_Main + (M_Atk_Main * 11/100) + (M_Pow_Main * 12/100);				
			}else if(RandomDamage == 45){
				Damage = M_Atk_Main + (M_Atk_Main * 0/100) + (M_Pow_Main * 25/100);				
			}else if(RandomDamage == 46){
				Damage = M_Atk_Main + (M_Atk_Main * 15/100) + (M_Pow_Main * 0/100);				
			}else if(RandomDamage == 47){
				Damage = M_Atk_Main + (M_Atk_Main * 55/100) + (M_Pow_Main * 25/100);				
			}else if(RandomDamage == 48){
				Damage = M_Atk_Main + (M_Atk_Main * 58/100) + (M_Pow_Main * 15/100);				
			}else if(RandomDamage == 49){
				Damage = M_Atk_Main + (M_Atk_Main * 90/100) + (M_Pow_Main * 5/100);				
			}else if(RandomDamage == 50){
				Damage = M_Atk_Main + (M_Atk_Main * 5/100) + (M_Pow_Main * 10/100);
			}else if(RandomDamage == 51){
				Damage = M_Atk_Main + (M_Atk_Main * 16/100) + (M_Pow_Main * 15/100);				
			}

			// GetComponentInChildren checks the hit object and then its children. If neither has
			// an Enemy005Controller, the next line throws a NullReferenceException and no damage
			// is applied.
			Enemy005Controller enem005Controller = other.gameObject.GetComponentInChildren<Enemy005Controller>();
			enem005Controller.void_Enemy_Damage(Damage);

			// Logs once per damaging contact, after the damage call returns.
			Debug.Log("Kena");
		}

		// Uses the same roll and row layout as the Enemy branch, but many rows subtract the attack
		// share, which drops damage below base attack for this tag.
		if (other.gameObject.tag == "KingEnemy") {
			
			RandomDamage = Random.Range(1,51);
			if(RandomDamage == 1){
				Damage = M_Atk_Main + (M_Atk_Main * 10/100) + (M_Pow_Main * 12/100);
			}else if(RandomDamage == 2){
				Damage = M_Atk_Main + (M_Atk_Main * 15/100) + (M_Pow_Main * 10/100);
			}else if(RandomDamage == 3){
				// A subtracting row: attack 100 and power 40 give 100 - 22 + 12 = 90.
				Damage = M_Atk_Main - (M_Atk_Main * 22/100) + (M_Pow_Main * 30/100);				
			}else if(RandomDamage == 4){
				Damage = M_Atk_Main - (M_Atk_Main * 40/100) + (M_Pow_Main * 15/100);
			}else if(RandomDamage == 5){
				Damage = M_Atk_Main - (M_Atk_Main * 0/100) + (M_Pow_Main * 28/100);				
			}else if(RandomDamage == 6){
				Damage = M_Atk_Main + (M_Atk_Main * 30/100) + (M_Pow_Main * 18/100);				
			}else if(RandomDamage == 7){
				Damage = M_Atk_Main + (M_Atk_Main * 25/100) + (M_Pow_Main * 20/100);				
			}else if(RandomDamage == 8){
				Damage = M_Atk_Main + (M_Atk_Main * 5/100) + (M_Pow_Main * 6/100);				
			}else if(RandomDamage == 9){
				Damage = M_Atk_Main + (M_Atk_Main * 20/100) + (M_Pow_Main * 20/100);				
			}else if(RandomDamage == 10){
				Damage = M_Atk_Main - (M_Atk_Main * 10/100) + (M_Pow_Main * 15/100);				
			}else if(RandomDamage == 11){
				Damage = M_Atk_Main - (M_Atk_Main * 30/100) + (M_Pow_Main * 10/100);
			}else if(RandomDamage == 12){
				Damage = M_Atk_Main + (M_Atk_Main * 50/100) + (M_Pow_Main * 25/100);
			}else if(RandomDamage == 13){
				Damage = M_Atk_Main + (M_Atk_Main * 0/100) + (M_Pow_Main * 0/100);
			}else if(RandomDamage == 14){
				Damage = M_Atk_Main - (M_Atk_Main * 22/100) + (M_Pow_Main * 35/100);
			}else if(RandomDamage == 15){
				// The only clamped row, because subtracting 140% of attack would go negative:
				// attack 100 gives 100 - 140 = -40, which is stored as 0. The other subtracting
				// rows take at most 80%, so they stay non-negative for non-negative stats.
				Damage = Mathf.Max(0, M_Atk_Main - (M_Atk_Main * 140/100) + (M_Pow_Main * 0/100));
			}else if(RandomDamage == 16){
				Damage = M_Atk_Main + (M_Atk_Main * 35/100) + (M_Pow_Main * 5/100);
			}else if(RandomDamage == 17){
				Damage = M_Atk_Main + (M_Atk_Main * 40/100) + (M_Pow_Main * 18/100);
			}else if(RandomDamage == 18){
				Damage = M_Atk_Main + (M_Atk_Main * 21/100) + (M_Pow_Main * 32/100);
			}else if(RandomDamage == 19){
				Damage = M_Atk_Main + (M_Atk_Main * 70/100) + (M_Pow_Main * 0/100);
			}else if(RandomDamage == 20){
				Damage = M_Atk_Main - (M_Atk_Main * 15/100) + (M_Pow_Main * 0/100);
			}else if(RandomDamage == 21){
				Damage = M_Atk_Main + (M_Atk_Main * 3/100) + (M_Pow_Main * 10/100);
			}else if(RandomDamage == 22){
				Damage = M_Atk_Main + (M_Atk_Main * 24/100) + (M_Pow_Main * 0/100);
			}else if(RandomDamage == 23){
				Damage = M_Atk_Main - (M_Atk_Main * 25/100) + (M_Pow_Main * 20/100);
			}else if(RandomDamage == 24){
				Damage = M_Atk_Main + (M_Atk_Main * 5/100) + (M_Pow_Main * 25/100);
			}else if(RandomDamage == 25){
				Damage = M_Atk_Main + (M_Atk_Main * 8/100) + (M_Pow_Main * 10/100);
			}else if(RandomDamage == 26){
				Damage = M_Atk_Main - (M_Atk_Main * 10/100) + (M_Pow_Main * 15/100);
			}else if(RandomDamage == 27){
				// The heaviest unclamped cut: attack 100 yields 100 - 80 = 20, with nothing added
				// from power.
				Damage = M_Atk_Main - (M_Atk_Main * 80/100) + (M_Pow_Main * 0/100);
			}else if(RandomDamage == 28){
				Damage = M_Atk_Main + (M_Atk_Main * 80/100) + (M_Pow_Main * 5/100);
			}else if(RandomDamage == 29){
				Damage = M_Atk_Main + (M_Atk_Main * 4/100) + (M_Pow_Main * 16/100);
			}else if(RandomDamage == 30){
				Damage = M_Atk_Main + (M_Atk_Main * 15/100) + (M_Pow_Main * 15/100);
			}else if(RandomDamage == 31){
				Damage = M_Atk_Main + (M_Atk_Main * 0/100) + (M_Pow_Main * 2/100);
			}else if(RandomDamage == 32){
				Damage = M_Atk_Main + (M_Atk_Main * 33/100) + (M_Pow_Main * 23/100);
			}else if(RandomDamage == 33){
				Damage = M_Atk_Main + (M_Atk_Main * 16/100) + (M_Pow_Main * 0/100);
			}else if(RandomDamage == 34){
				Damage = M_Atk_Main + (M_Atk_Main * 50/100) + (M_Pow_Main * 8/100);
			}else if(RandomDamage == 35){
				Damage = M_Atk_Main + (M_Atk_Main * 100/100) + (M_Pow_Main * 10/100);
			}else if(RandomDamage == 36){
				Damage = M_Atk_Main - (M_Atk_Main * 5/100) + (M_Pow_Main * 0/100);
			}else if(RandomDamage == 37){
				Damage = M_Atk_Main - (M_Atk_Main * 38/100) + (M_Pow_Main * 10/100);
			}else if(RandomDamage == 38){
				Damage = M_Atk_Main + (M_Atk_Main * 62/100) + (M_Pow_Main * 15/100);
			}else if(RandomDamage == 39){
				Damage = M_Atk_Main - (M_Atk_Main * 43/100) + (M_Pow_Main * 0/100);
			}else if(RandomDamage == 40){
				Damage = M_Atk_Main - (M_Atk_Main * 80/100) + (M_Pow_Main * 5/100);
			}else if(RandomDamage == 41){
				Damage = M_Atk_Main + (M_Atk_Main * 25/100) + (M_Pow_Main * 0/100);
			}else if(RandomDamage == 42){
				Damage = M_Atk_Main + (M_Atk_Main * 53/100) + (M_Pow_Main * 0/100);
			}else if(RandomDamage == 43){
				Damage = M_Atk_Main + (M_Atk_Main * 66/100) + (M_Pow_Main * 5/100);
			}else if(RandomDamage == 44){
				Damage = M_Atk_Main + (M_Atk_Main * 11/100) + (M_Pow_Main * 12/100);
			}else if(RandomDamage == 45){
				Damage = M_Atk_Main + (M_Atk_Main * 0/100) + (M_Pow_Main * 25/100);
			}else if(RandomDamage == 46){
				// Subtracts zero from both shares, so this row, like row 13, deals exactly base
				// attack.
				Damage = M_Atk_Main - (M_Atk_Main * 0/100) + (M_Pow_Main * 0/100);
			}else if(RandomDamage == 47){
				Damage = M_Atk_Main - (M_Atk_Main * 11/100) + (M_Pow_Main * 25/100);
			}else if(RandomDamage == 48){
				Damage = M_Atk_Main + (M_Atk_Main * 58/100) + (M_Pow_Main * 15/100);
			}else if(RandomDamage == 49){
				Damage = M_Atk_Main + (M_Atk_Main * 90/100) + (M_Pow_Main * 5/100);
			}else if(RandomDamage == 50){
				Damage = M_Atk_Main - (M_Atk_Main * 10/100) + (M_Pow_Main * 10/100);
			}else if(RandomDamage == 51){
				Damage = M_Atk_Main - (M_Atk_Main * 16/100) + (M_Pow_Main * 15/100);
			}

			// King targets are read as Enemy003Controller rather than Enemy005Controller. The same
			// lookup rule applies, so a KingEnemy-tagged object without that component on itself
			// or its children throws here.
			Enemy003Controller enem003Controller = other.gameObject.GetComponentInChildren<Enemy003Controller>();
			enem003Controller.void_Enemy_Damage(Damage);

			// Writes the same log text as the Enemy branch, so the console does not show which tag
			// was hit.
			Debug.Log("Kena");
		}

	}
}
