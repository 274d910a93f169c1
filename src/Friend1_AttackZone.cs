/*
 * Rolls a random damage value for this unit's attack when an object tagged Enemy or KingEnemy
 * enters its trigger, and passes that value to the enemy's controller. Attack and power stats come
 * in through the two setter methods and stay in fields that every later hit reads. Each hit picks
 * a formula row by a roll from 1 to 50. Each row starts from the attack stat and applies
 * whole-number percentages of attack and power. The Enemy and KingEnemy tags use separate tables
 * and different controller types, and many King rows subtract the attack share instead of adding
 * it.
 */
using UnityEngine;

public class Friend1_AttackZone : MonoBehaviour
{   
	/// <summary>
	/// Holds the last roll and is public, so it shows in the Inspector. Every trigger entry
	/// overwrites it, and it only selects which formula row applies.
	/// </summary>
	public int RandomDamage;
	/// <summary>
	/// Holds the result of the last formula before it goes to the enemy. It is not reset between
	/// hits, so it keeps the previous value until a row assigns a new one.
	/// </summary>
	public int Damage;
    /// <summary>
    /// Every formula starts from this value. Unless it is set in the Inspector or through
    /// void_Input_Atk_Main, it stays 0, and with power also 0 every row gives 0 damage.
    /// </summary>
    public int F1_Atk;
    /// <summary>
    /// Power only ever adds a percentage on top, and several rows take 0 percent of it.
    /// </summary>
    public int F1_Pow;

    /// <summary>
    /// Stores the caller's value as given, with no clamping. It affects the next trigger entry
    /// only, not a hit already dealt.
    /// </summary>
    public void void_Input_Atk_Main(int Input_Atk_Value)
    {
        F1_Atk = Input_Atk_Value;
    }

    /// <summary>
    /// Works the same way as the attack setter, for the power stat used in every row's last term.
    /// </summary>
    public void void_Input_Pow_Main(int Input_Pow_Value)
    {
        F1_Pow = Input_Pow_Value;
    }

    void Start()
    {
    }

    void Update()
    {
        
    }

	/// <summary>
	/// Unity calls this when another collider enters this object's trigger. The entering object's
	/// tag picks the damage table and the controller type, and other tags do nothing here.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
        if(other.gameObject.tag == "Enemy")
        {
			// The integer overload of Random.Range excludes its upper bound, so the roll runs from
			// 1 to 50 and each value is equally likely.
			RandomDamage = Random.Range(1,51);
			if(RandomDamage == 1)
			{
				// Every percentage uses integer division, which truncates. With F1_Atk 25 and
				// F1_Pow 40, this row gives 25 + 250/100 (2) + 480/100 (4) = 31.
				Damage = F1_Atk + (F1_Atk*10/100) + (F1_Pow*12/100);
			}
			else if(RandomDamage == 2)
			{
				Damage = F1_Atk + (F1_Atk*15/100) + (F1_Pow*10/100);
			}
            else if(RandomDamage == 3)
			{
				Damage = F1_Atk + (F1_Atk*22/100) + (F1_Pow*30/100);
			}
			else if(RandomDamage == 4)
			{
				Damage = F1_Atk + (F1_Atk*40/100) + (F1_Pow*15/100);
			}
            else if(RandomDamage == 5)
			{
				Damage = F1_Atk + (F1_Atk*0/100) + (F1_Pow*28/100);
			}
			else if(RandomDamage == 6)
			{
				Damage = F1_Atk + (F1_Atk*30/100) + (F1_Pow*18/100);
			}
            else if(RandomDamage == 7)
			{
				Damage = F1_Atk + (F1_Atk*25/100) + (F1_Pow*20/100);
			}
			else if(RandomDamage == 8)
			{
				Damage = F1_Atk + (F1_Atk*5/100) + (F1_Pow*6/100);
			}
            else if(RandomDamage == 9)
			{
				Damage = F1_Atk + (F1_Atk*20/100) + (F1_Pow*20/100);
			}
			else if(RandomDamage == 10)
			{
				Damage = F1_Atk + (F1_Atk*18/100) + (F1_Pow*15/100);
			}
            else if(RandomDamage == 11)
			{
				Damage = F1_Atk + (F1_Atk*26/100) + (F1_Pow*10/100);
			}
			else if(RandomDamage == 12)
			{
				Damage = F1_Atk + (F1_Atk*50/100) + (F1_Pow*25/100);
			}
            else if(RandomDamage == 13)
			{
				// This row adds nothing, so the damage equals F1_Atk exactly.
				Damage = F1_Atk + (F1_Atk*0/100) + (F1_Pow*0/100);
			}
			else if(RandomDamage == 14)
			{
				Damage = F1_Atk + (F1_Atk*22/100) + (F1_Pow*35/100);
			}
            else if(RandomDamage == 15)
			{
				Damage = F1_Atk + (F1_Atk*33/100) + (F1_Pow*0/100);
			}
			else if(RandomDamage == 16)
			{
				Damage = F1_Atk + (F1_Atk*35/100) + (F1_Pow*5/100);
			}
            else if (RandomDamage == 17)
			{
				Damage = F1_Atk + (F1_Atk*40/100) + (F1_Pow*18/100);
			}
			else if (RandomDamage == 18)
			{
				Damage = F1_Atk + (F1_Atk*21/100) + (F1_Pow*32/100);
			}
            else if (RandomDamage == 19)
			{
				Damage = F1_Atk + (F1_Atk*70/100) + (F1_Pow*0/100);
			}
			else if (RandomDamage == 20)
			{
				Damage = F1_Atk + (F1_Atk*15/100) + (F1_Pow*0/100);
			}
            else if(RandomDamage == 21)
			{
				Damage = F1_Atk + (F1_Atk*3/100) + (F1_Pow*10/100);
			}
			else if(RandomDamage == 22)
			{
				Damage = F1_Atk + (F1_Atk*24/100) + (F1_Pow*0/100);
			}
            else if(RandomDamage == 23)
			{
				Damage = F1_Atk + (F1_Atk*9/100) + (F1_Pow*20/100);
			}
			else if(RandomDamage == 24)
			{
				Damage = F1_Atk + (F1_Atk*5/100) + (F1_Pow*25/100);
			}
            else if(RandomDamage == 25)
			{
				Damage = F1_Atk + (F1_Atk*8/100) + (F1_Pow*10/100);
			}
			// A new if chain starts here instead of continuing the else chain. Rolls 1 to 25 find
			// no match here, so the values assigned above stand.
			if(RandomDamage == 26)
			{
				Damage = F1_Atk + (F1_Atk*26/100) + (F1_Pow*15/100);
			}
            else if(RandomDamage == 27)
			{
				Damage = F1_Atk + (F1_Atk*80/100) + (F1_Pow*0/100);
			}
			else if(RandomDamage == 28)
			{
				Damage = F1_Atk + (F1_Atk*80/100) + (F1_Pow*5/100);
			}
            else if(RandomDamage == 29)
			{
				Damage = F1_Atk + (F1_Atk*4/100) + (F1_Pow*16/100);
			}
			else if(RandomDamage == 30)
			{
				Damage = F1_Atk + (F1_Atk*15/100) + (F1_Pow*15/100);
			}
            else if(RandomDamage == 31)
			{
				Damage = F1_Atk + (F1_Atk*0/100) + (F1_Pow*2/100);
			}
			else if(RandomDamage == 32)
			{
				Damage = F1_Atk + (F1_Atk*33/100) + (F1_Pow*23/100);
			}
            else if(RandomDamage == 33)
			{
				Damage = F1_Atk + (F1_Atk*16/100) + (F1_Pow*0/100);
			}
			else if(RandomDamage == 34)
			{
				Damage = F1_Atk + (F1_Atk*50/100) + (F1_Pow*8/100);
			}
            else if (RandomDamage == 35)
			{
				Damage = F1_Atk + (F1_Atk*14/100) + (F1_Pow*22/100);
			}
			else if (RandomDamage == 36)
			{
				Damage = F1_Atk + (F1_Atk*20/100) + (F1_Pow*5/100);
			}
            else if (RandomDamage == 37)
			{
				Damage = F1_Atk + (F1_Atk*28/100) + (F1_Pow*8/100);
			}
			// Rolls 35, 36 and 37 also matched in the chain above. This chain runs after it, so
			// its formulas replace those values; for example, roll 35 ends as double attack plus
			// 10 percent of power.
			if (RandomDamage == 35)
			{
				Damage = F1_Atk + (F1_Atk*100/100) + (F1_Pow*10/100);
			}
            else if (RandomDamage == 36)
			{
				Damage = F1_Atk + (F1_Atk*5/100) + (F1_Pow*0/100);
			}
			else if (RandomDamage == 37)
			{
				Damage = F1_Atk + (F1_Atk*14/100) + (F1_Pow*10/100);
			}
            else if(RandomDamage == 38)
			{
				Damage = F1_Atk + (F1_Atk*62/100) + (F1_Pow*15/100);
			}
			else if(RandomDamage == 39)
			{
				Damage = F1_Atk + (F1_Atk*23/100) + (F1_Pow*0/100);
			}
            else if(RandomDamage == 40)
			{
				Damage = F1_Atk + (F1_Atk*6/100) + (F1_Pow*5/100);
			}
			else if(RandomDamage == 41)
			{
				Damage = F1_Atk + (F1_Atk*25/100) + (F1_Pow*0/100);
			}
            else if(RandomDamage == 42)
			{
				Damage = F1_Atk + (F1_Atk*53/100) + (F1_Pow*0/100);
			}
			else if(RandomDamage == 43)
			{
				Damage = F1_Atk + (F1_Atk*66/100) + (F1_Pow*5/100);
			}
            else if(RandomDamage == 44)
			{
				Damage = F1_Atk + (F1_Atk*11/100) + (F1_Pow*12/100);
			}
			else if(RandomDamage == 45)
			{
				Damage = F1_Atk + (F1_Atk*0/100) + (F1_Pow*25/100);
			}
            else if (RandomDamage == 46)
			{
				Damage = F1_Atk + (F1_Atk*18/100) + (F1_Pow*0/100);
			}
			else if (RandomDamage == 47)
			{
				Damage = F1_Atk + (F1_Atk*31/100) + (F1_Pow*25/100);
			}
            else if (RandomDamage == 48)
			{
				Damage = F1_Atk + (F1_Atk*58/100) + (F1_Pow*15/100);
			}
			else if (RandomDamage == 49)
			{
				Damage = F1_Atk + (F1_Atk*90/100) + (F1_Pow*5/100);
			}
            else if (RandomDamage == 50)
			{
				Damage = F1_Atk + (F1_Atk*10/100) + (F1_Pow*10/100);
			}
			else if (RandomDamage == 51)
			{
				Damage = F1_Atk + (F1_Atk*45/100) + (F1_Pow*15/100);
			}
            // The controller is looked up on the entered object or its children at every hit, so
            // damage goes to the Enemy005Controller under the collider that entered.
            Enemy005Controller EnemyController = other.gameObject.GetComponentInChildren<Enemy005Controller>();
			// Sends whichever value the last matching row assigned.
			EnemyController.void_Enemy_Damage(Damage);
			Debug.Log("Kena_From_F1");
        }
		else if(other.gameObject.tag == "KingEnemy")
        {
			// Uses the same 1 to 50 roll, but the King table differs row by row, and rows written
			// with a minus give less than F1_Atk from the attack part.
			RandomDamage = Random.Range(1,51);
			if(RandomDamage == 1)
			{
				Damage = F1_Atk + (F1_Atk*10/100) + (F1_Pow*12/100);
			}
			else if(RandomDamage == 2)
			{
				Damage = F1_Atk + (F1_Atk*15/100) + (F1_Pow*10/100);
			}
            else if(RandomDamage == 3)
			{
				// With F1_Atk 25 and F1_Pow 40, this row gives 25 - 550/100 (5) + 1200/100 (12) =
				// 32.
				Damage = F1_Atk - (F1_Atk*22/100) + (F1_Pow*30/100);
			}
			else if(RandomDamage == 4)
			{
				Damage = F1_Atk - (F1_Atk*40/100) + (F1_Pow*15/100);
			}
            else if(RandomDamage == 5)
			{
				Damage = F1_Atk - (F1_Atk*0/100) + (F1_Pow*28/100);
			}
			else if(RandomDamage == 6)
			{
				Damage = F1_Atk + (F1_Atk*30/100) + (F1_Pow*18/100);
			}
            else if(RandomDamage == 7)
			{
				Damage = F1_Atk + (F1_Atk*25/100) + (F1_Pow*20/100);
			}
			else if(RandomDamage == 8)
			{
				Damage = F1_Atk + (F1_Atk*5/100) + (F1_Pow*6/100);
			}
            else if(RandomDamage == 9)
			{
				Damage = F1_Atk + (F1_Atk*20/100) + (F1_Pow*20/100);
			}
			else if(RandomDamage == 10)
			{
				Damage = F1_Atk - (F1_Atk*10/100) + (F1_Pow*15/100);
			}
            else if(RandomDamage == 11)
			{
				Damage = F1_Atk - (F1_Atk*30/100) + (F1_Pow*10/100);
			}
			else if(RandomDamage == 12)
			{
				Damage = F1_Atk + (F1_Atk*50/100) + (F1_Pow*25/100);
			}
            else if(RandomDamage == 13)
			{
				Damage = F1_Atk + (F1_Atk*0/100) + (F1_Pow*0/100);
			}
			else if(RandomDamage == 14)
			{
				Damage = F1_Atk - (F1_Atk*22/100) + (F1_Pow*35/100);
			}
            else if(RandomDamage == 15)
			{
				Damage = F1_Atk - (F1_Atk*40/100) + (F1_Pow*0/100);
			}
			else if(RandomDamage == 16)
			{
				Damage = F1_Atk + (F1_Atk*35/100) + (F1_Pow*5/100);
			}
            else if (RandomDamage == 17)
			{
				Damage = F1_Atk + (F1_Atk*40/100) + (F1_Pow*18/100);
			}
			else if (RandomDamage == 18)
			{
				Damage = F1_Atk + (F1_Atk*21/100) + (F1_Pow*32/100);
			}
            else if (RandomDamage == 19)
			{
				Damage = F1_Atk + (F1_Atk*70/100) + (F1_Pow*0/100);
			}
			else if (RandomDamage == 20)
			{
				Damage = F1_Atk - (F1_Atk*15/100) + (F1_Pow*0/100);
			}
            else if(RandomDamage == 21)
			{
				Damage = F1_Atk + (F1_Atk*3/100) + (F1_Pow*10/100);
			}
			else if(RandomDamage == 22)
			{
				Damage = F1_Atk + (F1_Atk*24/100) + (F1_Pow*0/100);
			}
            else if(RandomDamage == 23)
			{
				Damage = F1_Atk - (F1_Atk*25/100) + (F1_Pow*20/100);
			}
			else if(RandomDamage == 24)
			{
				Damage = F1_Atk + (F1_Atk*5/100) + (F1_Pow*25/100);
			}
            else if(RandomDamage == 25)
			{
				Damage = F1_Atk + (F1_Atk*8/100) + (F1_Pow*10/100);
			}
			// As in the Enemy branch, a separate chain starts here, so rolls 1 to 25 keep the
			// values assigned above.
			if(RandomDamage == 26)
			{
				Damage = F1_Atk - (F1_Atk*10/100) + (F1_Pow*15/100);
			}
            else if(RandomDamage == 27)
			{
				// This row leaves the smallest share of attack: with F1_Atk 25 and F1_Pow 40 it
				// gives 25 - 2000/100 (20) + 0 = 5.
				Damage = F1_Atk - (F1_Atk*80/100) + (F1_Pow*0/100);
			}
			else if(RandomDamage == 28)
			{
				Damage = F1_Atk + (F1_Atk*80/100) + (F1_Pow*5/100);
			}
            else if(RandomDamage == 29)
			{
				Damage = F1_Atk + (F1_Atk*4/100) + (F1_Pow*16/100);
			}
			else if(RandomDamage == 30)
			{
				Damage = F1_Atk + (F1_Atk*15/100) + (F1_Pow*15/100);
			}
            else if(RandomDamage == 31)
			{
				Damage = F1_Atk + (F1_Atk*0/100) + (F1_Pow*2/100);
			}
			else if(RandomDamage == 32)
			{
				Damage = F1_Atk + (F1_Atk*33/100) + (F1_Pow*23/100);
			}
            else if(RandomDamage == 33)
			{
				Damage = F1_Atk + (F1_Atk*16/100) + (F1_Pow*0/100);
			}
			else if(RandomDamage == 34)
			{
				Damage = F1_Atk + (F1_Atk*50/100) + (F1_Pow*8/100);
			}
            else if (RandomDamage == 35)
			{
				Damage = F1_Atk + (F1_Atk*14/100) + (F1_Pow*22/100);
			}
			else if (RandomDamage == 36)
			{
				Damage = F1_Atk - (F1_Atk*20/100) + (F1_Pow*5/100);
			}
            else if (RandomDamage == 37)
			{
				Damage = F1_Atk - (F1_Atk*38/100) + (F1_Pow*8/100);
			}
			// Rolls 35 to 37 are matched twice here as well, and these later formulas are the ones
			// sent. For example, roll 37 becomes F1_Atk minus 38 percent of it plus 10 percent of
			// power.
			if (RandomDamage == 35)
			{
				Damage = F1_Atk + (F1_Atk*100/100) + (F1_Pow*10/100);
			}
            else if (RandomDamage == 36)
			{
				Damage = F1_Atk - (F1_Atk*5/100) + (F1_Pow*0/100);
			}
			else if (RandomDamage == 37)
			{
				Damage = F1_Atk - (F1_Atk*38/100) + (F1_Pow*10/100);
			}
            else if(RandomDamage == 38)
			{
				Damage = F1_Atk + (F1_Atk*62/100) + (F1_Pow*15/100);
			}
			else if(RandomDamage == 39)
			{
				Damage = F1_Atk - (F1_Atk*43/100) + (F1_Pow*0/100);
			}
            else if(RandomDamage == 40)
			{
				Damage = F1_Atk - (F1_Atk*80/100) + (F1_Pow*5/100);
			}
			else if(RandomDamage == 41)
			{
				Damage = F1_Atk + (F1_Atk*25/100) + (F1_Pow*0/100);
			}
            else if(RandomDamage == 42)
			{
				Damage = F1_Atk + (F1_Atk*53/100) + (F1_Pow*0/100);
			}
			else if(RandomDamage == 43)
			{
				Damage = F1_Atk + (F1_Atk*66/100) + (F1_Pow*5/100);
			}
            else if(RandomDamage == 44)
			{
				Damage = F1_Atk + (F1_Atk*11/100) + (F1_Pow*12/100);
			}
			else if(RandomDamage == 45)
			{
				Damage = F1_Atk + (F1_Atk*0/100) + (F1_Pow*25/100);
			}
            else if (RandomDamage == 46)
			{
				// Subtracting 0 percent and adding 0 percent leaves the damage at exactly F1_Atk.
				Damage = F1_Atk - (F1_Atk*0/100) + (F1_Pow*0/100);
			}
			else if (RandomDamage == 47)
			{
				Damage = F1_Atk - (F1_Atk*11/100) + (F1_Pow*25/100);
			}
            else if (RandomDamage == 48)
			{
				Damage = F1_Atk + (F1_Atk*58/100) + (F1_Pow*15/100);
			}
			else if (RandomDamage == 49)
			{
				Damage = F1_Atk + (F1_Atk*90/100) + (F1_Pow*5/100);
			}
            else if (RandomDamage == 50)
			{
				Damage = F1_Atk - (F1_Atk*10/100) + (F1_Pow*10/100);
			}
			else if (RandomDamage == 51)
			{
				Damage = F1_Atk - (F1_Atk*16/100) + (F1_Pow*15/100);
			}
			// King enemies are looked up by the Enemy003Controller type instead, again on the
			// entered object or its children.
			Enemy003Controller KingEnemyController = other.gameObject.GetComponentInChildren<Enemy003Controller>();
			// Calls a method of the same name as in the Enemy branch, so both controller types
			// take the damage the same way.
			KingEnemyController.void_Enemy_Damage(Damage);
			Debug.Log("Kena");
        }
	}
}
