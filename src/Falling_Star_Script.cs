/*
 * Computes a randomized damage hit when this trigger touches an object tagged Enemy and applies it
 * to that enemy. Other code feeds four stat values in through the void_Input_*_F1 setters.
 * OnTriggerEnter rolls a number, picks the formula block that matches the roll, and weights the
 * stats with it. It passes the result to the enemy's Enemy003Controller and then deactivates
 * Falling_Star_GO. RandomDamage and Damage are public fields that keep the last roll and result
 * between hits.
 */
using UnityEngine;

public class Falling_Star_Script : MonoBehaviour
{
    /// <summary>
    /// Last roll from OnTriggerEnter, kept between hits; it only selects which formula block sets
    /// Damage.
    /// </summary>
    public int RandomDamage;
    /// <summary>
    /// Result of the last Enemy hit, recomputed on each hit before it is passed to the enemy.
    /// </summary>
    public int Damage;

    /// <summary>
    /// These four stats start at their Inspector values and change only through the setters below;
    /// whatever they hold at the moment of contact is what the formulas use.
    /// </summary>
    public int F1_Atk;
    public int F1_Pow;
    public int F1_Magic_Pow;
    public int F1_Lgt;

    public GameObject Falling_Star_GO;

    void Start()
    {
        
    }

    void Update()
    {
        
    }

    /// <summary>
    /// The setters must run before contact for new stats to count; values are stored as given with
    /// no clamping, so zero or negative stats go straight into the formulas.
    /// </summary>
    public void void_Input_Atk_F1(int Input_Atk_Value)
    {
        F1_Atk = Input_Atk_Value;
    }

    public void void_Input_Pow_F1(int Input_Pow_Value)
    {
        F1_Pow = Input_Pow_Value;
    }


    public void void_Input_Magic_Pow_F1(int Input_Magic_Pow_Value)
    {
        F1_Magic_Pow = Input_Magic_Pow_Value;
    }
    public void void_Input_Light_F1(int Input_Light_Value)
    {
        F1_Lgt = Input_Light_Value;
    }

    void OnTriggerEnter(Collider other)
    {
        // Tag check by string equality; any other collider entering the trigger is ignored, with
        // no damage and no deactivation.
        if (other.gameObject.tag == "Enemy")
        {
            // The int overload of Random.Range excludes its upper bound, so this yields 1 through
            // 50 inclusive.
            RandomDamage = Random.Range(1, 51);

            // Every block has the same shape: the base attack once, plus each stat scaled by an
            // integer percentage, with each term truncated separately by integer division. With
            // Atk 100, Pow 50, Magic_Pow 40 and Lgt 20, roll 1 gives 100 + 150 + 16 + 80 + 24 =
            // 370.
            if (RandomDamage == 1)
            {
                Damage = F1_Atk + (F1_Atk * 150 / 100) + (F1_Pow * 32 / 100) + (F1_Magic_Pow * 200 / 100) + (F1_Lgt * 120 / 100);
            }

            if (RandomDamage == 2)
            {
                Damage = F1_Atk + (F1_Atk * 215 / 100) + (F1_Pow * 30 / 100) + (F1_Magic_Pow * 180 / 100) + (F1_Lgt * 70 / 100);
            }

            // Truncation happens per term: Pow 10 at 50% gives 5, but Pow 9 gives 450 / 100 = 4,
            // not 4.5.
            if (RandomDamage == 3)
            {
                Damage = F1_Atk + (F1_Atk * 152 / 100) + (F1_Pow * 50 / 100) + (F1_Magic_Pow * 165 / 100) + (F1_Lgt * 85 / 100);
            }

            if (RandomDamage == 4)
            {
                Damage = F1_Atk + (F1_Atk * 180 / 100) + (F1_Pow * 25 / 100) + (F1_Magic_Pow * 140 / 100) + (F1_Lgt * 90 / 100);
            }

            // C# integer division truncates toward zero, so a negative stat such as Pow -10 at 48%
            // gives -480 / 100 = -4, not -5.
            if (RandomDamage == 5)
            {
                Damage = F1_Atk + (F1_Atk * 140 / 100) + (F1_Pow * 48 / 100) + (F1_Magic_Pow * 230 / 100) + (F1_Lgt * 72 / 100);
            }

            if (RandomDamage == 6)
            {
                Damage = F1_Atk + (F1_Atk * 330 / 100) + (F1_Pow * 38 / 100) + (F1_Magic_Pow * 165 / 100) + (F1_Lgt * 45 / 100);
            }

            if (RandomDamage == 7)
            {
                Damage = F1_Atk + (F1_Atk * 225 / 100) + (F1_Pow * 50 / 100) + (F1_Magic_Pow * 188 / 100) + (F1_Lgt * 30 / 100);
            }

            if (RandomDamage == 8)
            {
                Damage = F1_Atk + (F1_Atk * 175 / 100) + (F1_Pow * 46 / 100) + (F1_Magic_Pow * 125 / 100) + (F1_Lgt * 68 / 100);
            }

            if (RandomDamage == 9)
            {
                Damage = F1_Atk + (F1_Atk * 320 / 100) + (F1_Pow * 30 / 100) + (F1_Magic_Pow * 200 / 100) + (F1_Lgt * 80 / 100);
            }

            if (RandomDamage == 10)
            {
                Damage = F1_Atk + (F1_Atk * 258 / 100) + (F1_Pow * 45 / 100) + (F1_Magic_Pow * 190 / 100) + (F1_Lgt * 50 / 100);
            }

            // The leading F1_Atk term makes attack's effective weight 1 plus its percentage, so
            // here attack counts five times: Atk 100 contributes 100 + 400 = 500.
            if (RandomDamage == 11)
            {
                Damage = F1_Atk + (F1_Atk * 400 / 100) + (F1_Pow * 30 / 100) + (F1_Magic_Pow * 222 / 100) + (F1_Lgt * 90 / 100);
            }

            if (RandomDamage == 12)
            {
                Damage = F1_Atk + (F1_Atk * 320 / 100) + (F1_Pow * 65 / 100) + (F1_Magic_Pow * 186 / 100) + (F1_Lgt * 40 / 100);
            }

            // Pow is weighted 0 here, so Pow never changes this result; the sample stats give 100
            // + 290 + 0 + 84 + 10 = 484.
            if (RandomDamage == 13)
            {
                Damage = F1_Atk + (F1_Atk * 290 / 100) + (F1_Pow * 0 / 100) + (F1_Magic_Pow * 210 / 100) + (F1_Lgt * 50 / 100);
            }

            if (RandomDamage == 14)
            {
                Damage = F1_Atk + (F1_Atk * 242 / 100) + (F1_Pow * 85 / 100) + (F1_Magic_Pow * 230 / 100) + (F1_Lgt * 34 / 100);
            }

            if (RandomDamage == 15)
            {
                Damage = F1_Atk + (F1_Atk * 184 / 100) + (F1_Pow * 120 / 100) + (F1_Magic_Pow * 160 / 100) + (F1_Lgt * 43 / 100);
            }

            if (RandomDamage == 16)
            {
                Damage = F1_Atk + (F1_Atk * 209 / 100) + (F1_Pow * 115 / 100) + (F1_Magic_Pow * 250 / 100) + (F1_Lgt * 67 / 100);
            }

            if (RandomDamage == 17)
            {
                Damage = F1_Atk + (F1_Atk * 260 / 100) + (F1_Pow * 148 / 100) + (F1_Magic_Pow * 145 / 100) + (F1_Lgt * 40 / 100);
            }

            if (RandomDamage == 18)
            {
                Damage = F1_Atk + (F1_Atk * 357 / 100) + (F1_Pow * 132 / 100) + (F1_Magic_Pow * 180 / 100) + (F1_Lgt * 125 / 100);
            }

            if (RandomDamage == 19)
            {
                Damage = F1_Atk + (F1_Atk * 322 / 100) + (F1_Pow * 20 / 100) + (F1_Magic_Pow * 230 / 100) + (F1_Lgt * 60 / 100);
            }

            if (RandomDamage == 20)
            {
                Damage = F1_Atk + (F1_Atk * 220 / 100) + (F1_Pow * 40 / 100) + (F1_Magic_Pow * 280 / 100) + (F1_Lgt * 88 / 100);
            }

            if (RandomDamage == 21)
            {
                Damage = F1_Atk + (F1_Atk * 246 / 100) + (F1_Pow * 50 / 100) + (F1_Magic_Pow * 323 / 100) + (F1_Lgt * 108 / 100);
            }

            if (RandomDamage == 22)
            {
                Damage = F1_Atk + (F1_Atk * 358 / 100) + (F1_Pow * 100 / 100) + (F1_Magic_Pow * 220 / 100) + (F1_Lgt * 100 / 100);
            }

            // Fractions are dropped: Pow 50 at 55% gives 2750 / 100 = 27, so the sample stats give
            // 100 + 525 + 27 + 98 + 30 = 780.
            if (RandomDamage == 23)
            {
                Damage = F1_Atk + (F1_Atk * 525 / 100) + (F1_Pow * 55 / 100) + (F1_Magic_Pow * 245 / 100) + (F1_Lgt * 150 / 100);
            }

            if (RandomDamage == 24)
            {
                Damage = F1_Atk + (F1_Atk * 290 / 100) + (F1_Pow * 65 / 100) + (F1_Magic_Pow * 290 / 100) + (F1_Lgt * 140 / 100);
            }

            if (RandomDamage == 25)
            {
                Damage = F1_Atk + (F1_Atk * 398 / 100) + (F1_Pow * 40 / 100) + (F1_Magic_Pow * 300 / 100) + (F1_Lgt * 99 / 100);
            }

            if (RandomDamage == 26)
            {
                Damage = F1_Atk + (F1_Atk * 230 / 100) + (F1_Pow * 25 / 100) + (F1_Magic_Pow * 132 / 100) + (F1_Lgt * 70 / 100);
            }

            if (RandomDamage == 27)
            {
                Damage = F1_Atk + (F1_Atk * 280 / 100) + (F1_Pow * 20 / 100) + (F1_Magic_Pow * 268 / 100) + (F1_Lgt * 80 / 100);
            }

            if (RandomDamage == 28)
            {
                Damage = F1_Atk + (F1_Atk * 367 / 100) + (F1_Pow * 30 / 100) + (F1_Magic_Pow * 210 / 100) + (F1_Lgt * 145 / 100);
            }

            // Light is weighted only 10% here, so Lgt 20 adds 2 and any Lgt below 10 adds nothing;
            // the sample total is 100 + 440 + 28 + 74 + 2 = 644.
            if (RandomDamage == 29)
            {
                Damage = F1_Atk + (F1_Atk * 440 / 100) + (F1_Pow * 56 / 100) + (F1_Magic_Pow * 185 / 100) + (F1_Lgt * 10 / 100);
            }

            if (RandomDamage == 30)
            {
                Damage = F1_Atk + (F1_Atk * 515 / 100) + (F1_Pow * 25 / 100) + (F1_Magic_Pow * 230 / 100) + (F1_Lgt * 62 / 100);
            }

            if (RandomDamage == 31)
            {
                Damage = F1_Atk + (F1_Atk * 200 / 100) + (F1_Pow * 200 / 100) + (F1_Magic_Pow * 345 / 100) + (F1_Lgt * 55 / 100);
            }

            if (RandomDamage == 32)
            {
                Damage = F1_Atk + (F1_Atk * 390 / 100) + (F1_Pow * 45 / 100) + (F1_Magic_Pow * 300 / 100) + (F1_Lgt * 70 / 100);
            }

            if (RandomDamage == 33)
            {
                Damage = F1_Atk + (F1_Atk * 285 / 100) + (F1_Pow * 50 / 100) + (F1_Magic_Pow * 285 / 100) + (F1_Lgt * 90 / 100);
            }

            if (RandomDamage == 34)
            {
                Damage = F1_Atk + (F1_Atk * 330 / 100) + (F1_Pow * 80 / 100) + (F1_Magic_Pow * 340 / 100) + (F1_Lgt * 125 / 100);
            }

            if (RandomDamage == 35)
            {
                Damage = F1_Atk + (F1_Atk * 246 / 100) + (F1_Pow * 25 / 100) + (F1_Magic_Pow * 165 / 100) + (F1_Lgt * 175 / 100);
            }

            if (RandomDamage == 36)
            {
                Damage = F1_Atk + (F1_Atk * 355 / 100) + (F1_Pow * 50 / 100) + (F1_Magic_Pow * 265 / 100) + (F1_Lgt * 130 / 100);
            }

            if (RandomDamage == 37)
            {
                Damage = F1_Atk + (F1_Atk * 237 / 100) + (F1_Pow * 80 / 100) + (F1_Magic_Pow * 290 / 100) + (F1_Lgt * 144 / 100);
            }

            if (RandomDamage == 35)
            {
                Damage = F1_Atk + (F1_Atk * 184 / 100) + (F1_Pow * 100 / 100) + (F1_Magic_Pow * 250 / 100) + (F1_Lgt * 120 / 100);
            }

            if (RandomDamage == 36)
            {
                Damage = F1_Atk + (F1_Atk * 192 / 100) + (F1_Pow * 20 / 100) + (F1_Magic_Pow * 100 / 100) + (F1_Lgt * 80 / 100);
            }

            if (RandomDamage == 37)
            {
                Damage = F1_Atk + (F1_Atk * 288 / 100) + (F1_Pow * 40 / 100) + (F1_Magic_Pow * 175 / 100) + (F1_Lgt * 55 / 100);
            }

            if (RandomDamage == 38)
            {
                Damage = F1_Atk + (F1_Atk * 302 / 100) + (F1_Pow * 45 / 100) + (F1_Magic_Pow * 397 / 100) + (F1_Lgt * 45 / 100);
            }

            // Magic_Pow 40 at 448% gives 17920 / 100 = 179, so the sample total is 100 + 443 + 20
            // + 179 + 13 = 755.
            if (RandomDamage == 39)
            {
                Damage = F1_Atk + (F1_Atk * 443 / 100) + (F1_Pow * 40 / 100) + (F1_Magic_Pow * 448 / 100) + (F1_Lgt * 65 / 100);
            }

            if (RandomDamage == 40)
            {
                Damage = F1_Atk + (F1_Atk * 320 / 100) + (F1_Pow * 45 / 100) + (F1_Magic_Pow * 135 / 100) + (F1_Lgt * 59 / 100);
            }

            if (RandomDamage == 41)
            {
                Damage = F1_Atk + (F1_Atk * 312 / 100) + (F1_Pow * 40 / 100) + (F1_Magic_Pow * 265 / 100) + (F1_Lgt * 33 / 100);
            }

            if (RandomDamage == 42)
            {
                Damage = F1_Atk + (F1_Atk * 220 / 100) + (F1_Pow * 40 / 100) + (F1_Magic_Pow * 438 / 100) + (F1_Lgt * 46 / 100);
            }

            if (RandomDamage == 43)
            {
                Damage = F1_Atk + (F1_Atk * 306 / 100) + (F1_Pow * 70 / 100) + (F1_Magic_Pow * 350 / 100) + (F1_Lgt * 140 / 100);
            }

            if (RandomDamage == 44)
            {
                Damage = F1_Atk + (F1_Atk * 411 / 100) + (F1_Pow * 122 / 100) + (F1_Magic_Pow * 279 / 100) + (F1_Lgt * 68 / 100);
            }

            if (RandomDamage == 45)
            {
                Damage = F1_Atk + (F1_Atk * 300 / 100) + (F1_Pow * 66 / 100) + (F1_Magic_Pow * 400 / 100) + (F1_Lgt * 55 / 100);
            }

            if (RandomDamage == 46)
            {
                Damage = F1_Atk + (F1_Atk * 240 / 100) + (F1_Pow * 45 / 100) + (F1_Magic_Pow * 255 / 100) + (F1_Lgt * 80 / 100);
            }

            if (RandomDamage == 47)
            {
                Damage = F1_Atk + (F1_Atk * 360 / 100) + (F1_Pow * 35 / 100) + (F1_Magic_Pow * 421 / 100) + (F1_Lgt * 100 / 100);
            }

            // Each product is formed before the division by 100, so a stat times its weight, here
            // up to Atk times 558, must fit in an int. The sample total is 100 + 558 + 22 + 132 +
            // 19 = 831.
            if (RandomDamage == 48)
            {
                Damage = F1_Atk + (F1_Atk * 558 / 100) + (F1_Pow * 45 / 100) + (F1_Magic_Pow * 331 / 100) + (F1_Lgt * 95 / 100);
            }

            if (RandomDamage == 49)
            {
                Damage = F1_Atk + (F1_Atk * 320 / 100) + (F1_Pow * 28 / 100) + (F1_Magic_Pow * 316 / 100) + (F1_Lgt * 115 / 100);
            }

            if (RandomDamage == 50)
            {
                Damage = F1_Atk + (F1_Atk * 246 / 100) + (F1_Pow * 40 / 100) + (F1_Magic_Pow * 258 / 100) + (F1_Lgt * 190 / 100);
            }

            if (RandomDamage == 51)
            {
                Damage = F1_Atk + (F1_Atk * 353 / 100) + (F1_Pow * 65 / 100) + (F1_Magic_Pow * 300 / 100) + (F1_Lgt * 136 / 100);
            }

            // GetComponentInChildren searches the entered object and its descendants. If none
            // holds an Enemy003Controller it returns null, and the next call throws before the
            // deactivation below.
            Enemy003Controller Falling_Star_Enemy_003_Damage = other.gameObject.GetComponentInChildren<Enemy003Controller>();
            Falling_Star_Enemy_003_Damage.void_Enemy_Damage(Damage);

            // Deactivation comes after the damage call. If Falling_Star_GO is this object, no
            // further trigger callbacks arrive until it is reactivated.
            Falling_Star_GO.gameObject.SetActive(false);

            // Fixed marker logged once per damaging contact.
            Debug.Log("Kena_tech1");
        }
    }
}
