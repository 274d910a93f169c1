/*
 * Runs one enemy's stop-and-strike cycle from a trigger volume, paced by a frame counter that
 * Update raises and each strike resets. While a Player or Friend1 stays inside and the counter is
 * at most 50, the enemy is retargeted through GO_Controller, set idle and stopped from running,
 * and CatchZone is switched off. Once the counter reaches 50, the enemy stops idling and running,
 * a roll from 1 to 50 picks an integer formula that turns Atk and Power into Damage, the first
 * attack plays and the counter returns to 0. The Friend1 path also hands Damage to
 * Friend1_Movement, and leaving the zone switches CatchZone back on.
 */
using UnityEngine;


public class Enemy003_AttackZone : MonoBehaviour
{

    /// <summary>
    /// Frames since the last strike, raised by 1 in Update and set to 0 after an attack. It keeps
    /// climbing even with nobody in the zone, so a target that enters after a long quiet spell
    /// meets the strike branch on its first stay call.
    /// </summary>
    public float NextTimeAttack;


    /// <summary>
    /// Base attack and the main term of every damage formula; as a public field, the Inspector
    /// value replaces this default of 10.
    /// </summary>
    public int Atk = 10;
    /// <summary>
    /// Secondary stat added as a percentage in most formulas; with the default 8, any percentage
    /// below 13 truncates to 0, since 8*12/100 is 96/100, which is 0.
    /// </summary>
    public int Power = 8;
    /// <summary>
    /// Result of the latest roll; it keeps its value until the next strike overwrites it.
    /// </summary>
    public int Damage;
    /// <summary>
    /// The roll itself, from 1 to 50, which picks the formula.
    /// </summary>
    public int RandomDamage;


    /// <summary>
    /// Object switched off while a target is held in this zone, and switched back on when a Player
    /// or Friend1 exits.
    /// </summary>
    public GameObject CatchZone;
    /// <summary>
    /// Object whose Enemy003Controller receives the target-switch calls.
    /// </summary>
    public GameObject GO_Controller;
    public GameObject EnemyRotate;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Counts frames rather than seconds, so the 50-step wait scales with frame rate: about
        // 0.83 s at 60 fps and about 1.7 s at 30 fps.
        NextTimeAttack++;
    }






    /// <summary>
    /// Fires once when a collider leaves this trigger; the two tag checks are separate, and each
    /// turns CatchZone back on so the hold set in OnTriggerStay is released.
    /// </summary>
    public void OnTriggerExit(Collider collider)
    {
        if (collider.gameObject.tag == "Player")
        {

            CatchZone.gameObject.SetActive(true);
        }

        if (collider.gameObject.tag == "Friend1")
        {

            CatchZone.gameObject.SetActive(true);
        }

    }


    /// <summary>
    /// Called every physics step for each collider inside the trigger, so the counter tests below
    /// are checked again and again while a target stands in range.
    /// </summary>
    public void OnTriggerStay(Collider collider)
    {

        // Cooldown phase for the Player: the enemy is kept idle and still until NextTimeAttack
        // climbs to 50.
        if (collider.gameObject.tag == "Player" && NextTimeAttack <= 50)
        {
            # region -- Set Enemy Target To Player
            // GetComponent runs on every call; GO_Controller must carry an Enemy003Controller or
            // this line throws.
            Enemy003Controller CodeController = GO_Controller.GetComponent<Enemy003Controller>();
            CodeController.GantiSasaran_Player();

            #endregion
            #region -- Action

            // Deactivating the GameObject stops its components from receiving callbacks, which
            // keeps whatever logic sits on CatchZone out of play while this zone holds the target.
            CatchZone.gameObject.SetActive(false);

            // GameObject.Find searches the scene by name each time and returns null if no active
            // object is named Enemy003, which makes the GetComponent call throw.
            Enemy003Controller Enemy003 = GameObject.Find("Enemy003").GetComponent<Enemy003Controller>();
            Enemy003.void_Enemy_Idle();

            Enemy003Controller Enemy003_Run = GameObject.Find("Enemy003").GetComponent<Enemy003Controller>();
            Enemy003_Run.void_Stop_Enemy_Run();


            #endregion
        }

        // Same cooldown hold for Friend1, except that CatchZone is switched off before the
        // retarget call.
        if (collider.gameObject.tag == "Friend1" && NextTimeAttack <= 50)
        {

            #region --Action

            CatchZone.gameObject.SetActive(false);

            Enemy003Controller CodeController = GO_Controller.GetComponent<Enemy003Controller>();
            CodeController.GantiSasaran_Friend1();

            Enemy003Controller Enemy003 = GameObject.Find("Enemy003").GetComponent<Enemy003Controller>();
            Enemy003.void_Enemy_Idle();

            Enemy003Controller Enemy003_Run = GameObject.Find("Enemy003").GetComponent<Enemy003Controller>();
            Enemy003_Run.void_Stop_Enemy_Run();

            #endregion
        }

        //----------------------------- SAT 1 PUKUL ------------------\\

        if (collider.gameObject.tag == "Player" && NextTimeAttack >= 50)
        {
            #region --Set Target Enemy To Player--

            // Strike phase for the Player, entered once the counter has reached 50; like the hold
            // phase, it switches CatchZone off and retargets first.
            CatchZone.gameObject.SetActive(false);

            Enemy003Controller CodeController = GO_Controller.GetComponent<Enemy003Controller>();
            CodeController.GantiSasaran_Player();

            #endregion


            // Unlike the hold phase, idle is stopped rather than started, and running is stopped
            // as well, before the attack is triggered.
            Enemy003Controller Enemy003 = GameObject.Find("Enemy003").GetComponent<Enemy003Controller>();
            Enemy003.void_Stop_Enemy_Idle();

            Enemy003Controller Enemy003_Run = GameObject.Find("Enemy003").GetComponent<Enemy003Controller>();
            Enemy003_Run.void_Stop_Enemy_Run();

            #region --Random Damage to Player ---

            // Random.Range with int arguments excludes the upper bound, so the roll is 1 to 50
            // with equal odds.
            RandomDamage = Random.Range(1, 51);

            // These are separate ifs, not else-if, so every test runs, and every roll from 1 to 50
            // matches a formula, so Damage is always overwritten. Arithmetic is int, and each
            // product is taken before the division, which truncates: with Atk 10 and Power 8, this
            // gives 10 + 100/100 + 96/100 = 10 + 1 + 0 = 11.
            if (RandomDamage == 1)
            {
                Damage = Atk + Atk * 10 / 100 + Power * 12 / 100;

            }

            if (RandomDamage == 2)
            {
                Damage = Atk + Atk * 15 / 100 + Power * 10 / 100;

            }

            if (RandomDamage == 3)
            {
                // Minus terms shrink Atk: 10 - 220/100 + 240/100 = 10 - 2 + 2 = 10.
                Damage = Atk - Atk * 22 / 100 + Power * 30 / 100;

            }

            if (RandomDamage == 4)
            {
                // With the defaults, 10 - 400/100 + 120/100 = 10 - 4 + 1 = 7.
                Damage = Atk - Atk * 40 / 100 + Power * 15 / 100;

            }

            if (RandomDamage == 5)
            {
                // Atk * 0 adds nothing, so 10 + 224/100 = 10 + 2 = 12.
                Damage = Atk - Atk * 0 / 100 + Power * 28 / 100;

            }

            if (RandomDamage == 6)
            {
                // With the defaults, 10 + 3 + 144/100 = 14.
                Damage = Atk + Atk * 30 / 100 + Power * 18 / 100;

            }

            if (RandomDamage == 7)
            {
                // With the defaults, 10 + 2 + 1 = 13, since 250/100 and 160/100 both truncate.
                Damage = Atk + Atk * 25 / 100 + Power * 20 / 100;

            }

            if (RandomDamage == 8)
            {
                // Both percentages truncate to 0 at the defaults (50/100 and 48/100), leaving
                // plain Atk, 10.
                Damage = Atk + Atk * 5 / 100 + Power * 6 / 100;

            }

            if (RandomDamage == 9)
            {
                Damage = Atk + Atk * 20 / 100 + Power * 20 / 100;

            }

            if (RandomDamage == 10)
            {
                Damage = Atk - Atk * 10 / 100 + Power * 15 / 100;

            }

            if (RandomDamage == 11)
            {
                // With the defaults, 10 - 3 + 80/100 = 7.
                Damage = Atk - Atk * 30 / 100 + Power * 10 / 100;

            }

            if (RandomDamage == 12)
            {
                // With the defaults, 10 + 5 + 2 = 17.
                Damage = Atk + Atk * 50 / 100 + Power * 25 / 100;

            }

            if (RandomDamage == 13)
            {
                // Plain Atk with no bonus: 10.
                Damage = Atk + Atk * 0 / 100 + Power * 0 / 100;

            }

            if (RandomDamage == 14)
            {
                Damage = Atk - Atk * 22 / 100 + Power * 35 / 100;

            }

            if (RandomDamage == 15)
            {
                // Only this formula cuts more than all of Atk, so Mathf.Max clamps it: 10 - 14 + 0
                // = -4 becomes 0. With non-negative Atk and Power, every other cut stays below 100
                // percent and cannot go negative.
                Damage = Mathf.Max(0, Atk - Atk * 140 / 100 + Power * 0 / 100);

            }

            if (RandomDamage == 16)
            {
                Damage = Atk + Atk * 35 / 100 + Power * 5 / 100;

            }

            if (RandomDamage == 17)
            {
                Damage = Atk + Atk * 40 / 100 + Power * 18 / 100;

            }

            if (RandomDamage == 18)
            {
                Damage = Atk + Atk * 21 / 100 + Power * 32 / 100;

            }

            if (RandomDamage == 19)
            {
                // With the defaults, 10 + 7 + 0 = 17.
                Damage = Atk + Atk * 70 / 100 + Power * 0 / 100;

            }

            if (RandomDamage == 20)
            {
                // With the defaults, 10 - 150/100 = 10 - 1 = 9.
                Damage = Atk - Atk * 15 / 100 + Power * 0 / 100;

            }

            if (RandomDamage == 21)
            {
                Damage = Atk + Atk * 3 / 100 + Power * 10 / 100;

            }

            if (RandomDamage == 22)
            {
                Damage = Atk + Atk * 24 / 100 + Power * 0 / 100;

            }

            if (RandomDamage == 23)
            {
                Damage = Atk - Atk * 25 / 100 + Power * 20 / 100;

            }

            if (RandomDamage == 24)
            {
                Damage = Atk + Atk * 5 / 100 + Power * 25 / 100;

            }

            if (RandomDamage == 25)
            {
                Damage = Atk + Atk * 8 / 100 + Power * 10 / 100;

            }

            if (RandomDamage == 26)
            {
                Damage = Atk - Atk * 10 / 100 + Power * 15 / 100;

            }

            if (RandomDamage == 27)
            {
                // Heavy cut: 10 - 8 = 2 at the defaults.
                Damage = Atk - Atk * 80 / 100 + Power * 0 / 100;

            }

            if (RandomDamage == 28)
            {
                // With the defaults, 10 + 8 + 40/100 = 18.
                Damage = Atk + Atk * 80 / 100 + Power * 5 / 100;

            }

            if (RandomDamage == 29)
            {
                Damage = Atk + Atk * 4 / 100 + Power * 16 / 100;

            }

            if (RandomDamage == 30)
            {
                Damage = Atk + Atk * 15 / 100 + Power * 15 / 100;

            }

            if (RandomDamage == 31)
            {
                Damage = Atk + Atk * 0 / 100 + Power * 2 / 100;

            }

            if (RandomDamage == 32)
            {
                Damage = Atk + Atk * 33 / 100 + Power * 23 / 100;

            }

            if (RandomDamage == 33)
            {
                Damage = Atk + Atk * 16 / 100 + Power * 0 / 100;

            }

            if (RandomDamage == 34)
            {
                Damage = Atk + Atk * 50 / 100 + Power * 8 / 100;

            }

            if (RandomDamage == 35)
            {
                Damage = Atk + Atk * 14 / 100 + Power * 22 / 100;

            }

            if (RandomDamage == 36)
            {
                Damage = Atk - Atk * 20 / 100 + Power * 5 / 100;

            }

            if (RandomDamage == 37)
            {
                Damage = Atk - Atk * 38 / 100 + Power * 8 / 100;

            }

            if (RandomDamage == 35)
            {
                Damage = Atk + Atk * 100 / 100 + Power * 10 / 100;

            }

            if (RandomDamage == 36)
            {
                Damage = Atk - Atk * 5 / 100 + Power * 0 / 100;

            }

            if (RandomDamage == 37)
            {
                Damage = Atk - Atk * 38 / 100 + Power * 10 / 100;

            }

            if (RandomDamage == 38)
            {
                // With the defaults, 10 + 6 + 120/100 = 17.
                Damage = Atk + Atk * 62 / 100 + Power * 15 / 100;

            }

            if (RandomDamage == 39)
            {
                // With the defaults, 10 - 430/100 = 10 - 4 = 6.
                Damage = Atk - Atk * 43 / 100 + Power * 0 / 100;

            }

            if (RandomDamage == 40)
            {
                // With the defaults, 10 - 8 + 40/100 = 2.
                Damage = Atk - Atk * 80 / 100 + Power * 5 / 100;

            }

            if (RandomDamage == 41)
            {
                Damage = Atk + Atk * 25 / 100 + Power * 0 / 100;

            }

            if (RandomDamage == 42)
            {
                Damage = Atk + Atk * 53 / 100 + Power * 0 / 100;

            }

            if (RandomDamage == 43)
            {
                // With the defaults, 10 + 6 + 40/100 = 16.
                Damage = Atk + Atk * 66 / 100 + Power * 5 / 100;

            }

            if (RandomDamage == 44)
            {
                Damage = Atk + Atk * 11 / 100 + Power * 12 / 100;

            }

            if (RandomDamage == 45)
            {
                Damage = Atk + Atk * 0 / 100 + Power * 25 / 100;

            }

            if (RandomDamage == 46)
            {
                Damage = Atk - Atk * 0 / 100 + Power * 0 / 100;

            }

            if (RandomDamage == 47)
            {
                Damage = Atk - Atk * 11 / 100 + Power * 25 / 100;

            }

            if (RandomDamage == 48)
            {
                Damage = Atk + Atk * 58 / 100 + Power * 15 / 100;

            }

            if (RandomDamage == 49)
            {
                // With the defaults, 10 + 9 + 40/100 = 19.
                Damage = Atk + Atk * 90 / 100 + Power * 5 / 100;

            }

            if (RandomDamage == 50)
            {
                // With the defaults, 10 - 1 + 80/100 = 9.
                Damage = Atk - Atk * 10 / 100 + Power * 10 / 100;

            }

            if (RandomDamage == 51)
            {
                Damage = Atk - Atk * 16 / 100 + Power * 15 / 100;

            }

            #endregion

            // Plays the first attack on Enemy003 and then clears the counter, so the next strike
            // again waits 50 frames while the hold branch keeps the enemy idle in between.
            Enemy003Controller Enemy003_Attack1 = GameObject.Find("Enemy003").GetComponent<Enemy003Controller>();
            Enemy003_Attack1.void_Enemy_Attack1();
            NextTimeAttack = 0;

            Debug.Log("Damage");
        }


        if (collider.gameObject.tag == "Friend1" && NextTimeAttack >= 50)
        {
            #region --Set Target Enemy To Friend1--
            // Strike phase for Friend1 follows the same order as the Player strike, then delivers
            // Damage to Friend1 at the end.
            CatchZone.gameObject.SetActive(false);

            Enemy003Controller CodeController = GO_Controller.GetComponent<Enemy003Controller>();
            CodeController.GantiSasaran_Friend1();

            #endregion


            Enemy003Controller Enemy003 = GameObject.Find("Enemy003").GetComponent<Enemy003Controller>();
            Enemy003.void_Stop_Enemy_Idle();

            Enemy003Controller Enemy003_Run = GameObject.Find("Enemy003").GetComponent<Enemy003Controller>();
            Enemy003_Run.void_Stop_Enemy_Run();

            #region --Random Damage to Friend1 ---

            // An independent roll, with the same 1 to 50 range and the same formula table as the
            // Player strike.
            RandomDamage = Random.Range(1, 51);

            if (RandomDamage == 1)
            {
                Damage = Atk + Atk * 10 / 100 + Power * 12 / 100;

            }

            if (RandomDamage == 2)
            {
                Damage = Atk + Atk * 15 / 100 + Power * 10 / 100;

            }

            if (RandomDamage == 3)
            {
                // With the defaults, 10 - 2 + 2 = 10.
                Damage = Atk - Atk * 22 / 100 + Power * 30 / 100;

            }

            if (RandomDamage == 4)
            {
                Damage = Atk - Atk * 40 / 100 + Power * 15 / 100;

            }

            if (RandomDamage == 5)
            {
                Damage = Atk - Atk * 0 / 100 + Power * 28 / 100;

            }

            if (RandomDamage == 6)
            {
                Damage = Atk + Atk * 30 / 100 + Power * 18 / 100;

            }

            if (RandomDamage == 7)
            {
                Damage = Atk + Atk * 25 / 100 + Power * 20 / 100;

            }

            if (RandomDamage == 8)
            {
                Damage = Atk + Atk * 5 / 100 + Power * 6 / 100;

            }

            if (RandomDamage == 9)
            {
                Damage = Atk + Atk * 20 / 100 + Power * 20 / 100;

            }

            if (RandomDamage == 10)
            {
                Damage = Atk - Atk * 10 / 100 + Power * 15 / 100;

            }

            if (RandomDamage == 11)
            {
                Damage = Atk - Atk * 30 / 100 + Power * 10 / 100;

            }

            if (RandomDamage == 12)
            {
                // With the defaults, 10 + 5 + 2 = 17.
                Damage = Atk + Atk * 50 / 100 + Power * 25 / 100;

            }

            if (RandomDamage == 13)
            {
                Damage = Atk + Atk * 0 / 100 + Power * 0 / 100;

            }

            if (RandomDamage == 14)
            {
                Damage = Atk - Atk * 22 / 100 + Power * 35 / 100;

            }

            if (RandomDamage == 15)
            {
                // Clamped at 0 as in the Player table: 10 - 14 = -4 becomes 0.
                Damage = Mathf.Max(0, Atk - Atk * 140 / 100 + Power * 0 / 100);

            }

            if (RandomDamage == 16)
            {
                Damage = Atk + Atk * 35 / 100 + Power * 5 / 100;

            }

            if (RandomDamage == 17)
            {
                Damage = Atk + Atk * 40 / 100 + Power * 18 / 100;

            }

            if (RandomDamage == 18)
            {
                Damage = Atk + Atk * 21 / 100 + Power * 32 / 100;

            }

            if (RandomDamage == 19)
            {
                Damage = Atk + Atk * 70 / 100 + Power * 0 / 100;

            }

            if (RandomDamage == 20)
            {
                // With the defaults, 10 - 1 = 9.
                Damage = Atk - Atk * 15 / 100 + Power * 0 / 100;

            }

            if (RandomDamage == 21)
            {
                Damage = Atk + Atk * 3 / 100 + Power * 10 / 100;

            }

            if (RandomDamage == 22)
            {
                Damage = Atk + Atk * 24 / 100 + Power * 0 / 100;

            }

            if (RandomDamage == 23)
            {
                Damage = Atk - Atk * 25 / 100 + Power * 20 / 100;

            }

            if (RandomDamage == 24)
            {
                Damage = Atk + Atk * 5 / 100 + Power * 25 / 100;

            }

            if (RandomDamage == 25)
            {
                Damage = Atk + Atk * 8 / 100 + Power * 10 / 100;

            }

            if (RandomDamage == 26)
            {
                Damage = Atk - Atk * 10 / 100 + Power * 15 / 100;

            }

            if (RandomDamage == 27)
            {
                // With the defaults, 10 - 8 = 2.
                Damage = Atk - Atk * 80 / 100 + Power * 0 / 100;

            }

            if (RandomDamage == 28)
            {
                Damage = Atk + Atk * 80 / 100 + Power * 5 / 100;

            }

            if (RandomDamage == 29)
            {
                Damage = Atk + Atk * 4 / 100 + Power * 16 / 100;

            }

            if (RandomDamage == 30)
            {
                Damage = Atk + Atk * 15 / 100 + Power * 15 / 100;

            }

            if (RandomDamage == 31)
            {
                Damage = Atk + Atk * 0 / 100 + Power * 2 / 100;

            }

            if (RandomDamage == 32)
            {
                Damage = Atk + Atk * 33 / 100 + Power * 23 / 100;

            }

            if (RandomDamage == 33)
            {
                Damage = Atk + Atk * 16 / 100 + Power * 0 / 100;

            }

            if (RandomDamage == 34)
            {
                Damage = Atk + Atk * 50 / 100 + Power * 8 / 100;

            }

            if (RandomDamage == 35)
            {
                Damage = Atk + Atk * 14 / 100 + Power * 22 / 100;

            }

            if (RandomDamage == 36)
            {
                Damage = Atk - Atk * 20 / 100 + Power * 5 / 100;

            }

            if (RandomDamage == 37)
            {
                Damage = Atk - Atk * 38 / 100 + Power * 8 / 100;

            }

            if (RandomDamage == 35)
            {
                Damage = Atk + Atk * 100 / 100 + Power * 10 / 100;

            }

            if (RandomDamage == 36)
            {
                Damage = Atk - Atk * 5 / 100 + Power * 0 / 100;

            }

            if (RandomDamage == 37)
            {
                Damage = Atk - Atk * 38 / 100 + Power * 10 / 100;

            }

            if (RandomDamage == 38)
            {
                // With the defaults, 10 + 6 + 1 = 17.
                Damage = Atk + Atk * 62 / 100 + Power * 15 / 100;

            }

            if (RandomDamage == 39)
            {
                Damage = Atk - Atk * 43 / 100 + Power * 0 / 100;

            }

            if (RandomDamage == 40)
            {
                Damage = Atk - Atk * 80 / 100 + Power * 5 / 100;

            }

            if (RandomDamage == 41)
            {
                Damage = Atk + Atk * 25 / 100 + Power * 0 / 100;

            }

            if (RandomDamage == 42)
            {
                Damage = Atk + Atk * 53 / 100 + Power * 0 / 100;

            }

            if (RandomDamage == 43)
            {
                Damage = Atk + Atk * 66 / 100 + Power * 5 / 100;

            }

            if (RandomDamage == 44)
            {
                Damage = Atk + Atk * 11 / 100 + Power * 12 / 100;

            }

            if (RandomDamage == 45)
            {
                Damage = Atk + Atk * 0 / 100 + Power * 25 / 100;

            }

            if (RandomDamage == 46)
            {
                Damage = Atk - Atk * 0 / 100 + Power * 0 / 100;

            }

            if (RandomDamage == 47)
            {
                Damage = Atk - Atk * 11 / 100 + Power * 25 / 100;

            }

            if (RandomDamage == 48)
            {
                Damage = Atk + Atk * 58 / 100 + Power * 15 / 100;

            }

            if (RandomDamage == 49)
            {
                // With the defaults, 10 + 9 + 0 = 19.
                Damage = Atk + Atk * 90 / 100 + Power * 5 / 100;

            }

            if (RandomDamage == 50)
            {
                // With the defaults, 10 - 1 + 0 = 9.
                Damage = Atk - Atk * 10 / 100 + Power * 10 / 100;

            }

            if (RandomDamage == 51)
            {
                Damage = Atk - Atk * 16 / 100 + Power * 15 / 100;

            }

            #endregion



            // The attack is triggered and the counter cleared before the damage call, so the
            // cooldown restarts even if the lookup below throws.
            Enemy003Controller Enemy003_Attack1 = GameObject.Find("Enemy003").GetComponent<Enemy003Controller>();
            Enemy003_Attack1.void_Enemy_Attack1();
            NextTimeAttack = 0;
            


            Debug.Log("Damage_Friend1");


            // Finds the object named Friend1 by name on each strike and passes the rolled Damage
            // to its Friend1_Movement; if no such active object exists, this line hits a null
            // reference.
            Friend1_Movement GO_Code = GameObject.Find("Friend1").GetComponent<Friend1_Movement>();
            GO_Code.Damage_Friend1(Damage);



        }

    }




}
