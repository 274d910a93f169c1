/*
 * Spins a slash object and, when it touches an object tagged Enemy, deals damage to it. On contact
 * it rolls a number from 1 to 50 that picks one weighted formula combining four stats, and the
 * stats come in through the four setter methods. The result goes to the enemy's
 * Enemy003Controller, and LightSlash_GO is then deactivated. Callers must set the stats before
 * contact, since the hit reads whatever values are stored at that moment.
 */
using UnityEngine;

public class Chujitsuna_WhiteSlashScript : MonoBehaviour {
	/// <summary>
	/// Last roll made in OnTriggerEnter; it is public, so the Inspector shows which formula the
	/// latest hit used.
	/// </summary>
	public int RandomDamage;
	/// <summary>
	/// Damage from the most recent hit, overwritten on each Enemy contact and then passed to the
	/// enemy.
	/// </summary>
	public int Damage;
	/// <summary>
	/// These stats are written by the setters below or in the Inspector; if all are left at 0,
	/// every formula yields 0 damage.
	/// </summary>
	public int F1_Atk;
	public int F1_Pow;
	public int F1_Magic_Pow;
	public int F1_Lgt;
	/// <summary>
	/// Object that is hidden after each enemy hit.
	/// </summary>
	public GameObject LightSlash_GO;
	// Start is called before the first frame update
	void Start() {
		
	}

	// Update is called once per frame
	void Update() {
		// Turns 100 degrees about the local Y axis each frame, so the spin speed follows the frame
		// rate.
		transform.Rotate(0, 100, 0);
	}
	/// <summary>
	/// Each setter copies its value straight into the matching stat with no clamping or check.
	/// </summary>
	public void void_Input_Atk_F1(int Input_Atk_Value) {
		F1_Atk = Input_Atk_Value;
	}

	public void void_Input_Pow_F1(int Input_Pow_Value) {
		F1_Pow = Input_Pow_Value;
	}

	public void void_Input_Magic_Pow_F1(int Input_Magic_Pow_Value) {
		F1_Magic_Pow = Input_Magic_Pow_Value;
	}

	public void void_Input_Light_F1(int Input_Light_Value) {
		F1_Lgt = Input_Light_Value;
	}
	/// <summary>
	/// Colliders with any other tag are ignored, so touching terrain or the player neither deals
	/// damage nor hides the slash.
	/// </summary>
	private void OnTriggerEnter(Collider other) {
		if (other.gameObject.tag == "Enemy") {
			// Integer Random.Range excludes its upper bound, so this yields 1 to 50.
			RandomDamage = Random.Range(1, 51);
			if (RandomDamage == 1) {
				// Each formula adds F1_Atk once plus four percentage terms, and integer division
				// truncates each term separately. With Atk 10, Pow 20, Magic 5 and Lgt 7 this
				// gives 10 + 1000/100 (10) + 640/100 (6) + 1000/100 (10) + 140/100 (1) = 37. Very
				// large stats can overflow int, because the multiplication happens before the
				// division.
				Damage =  F1_Atk + ((F1_Atk * 100) / 100) + ((F1_Pow * 32) / 100) + ((F1_Magic_Pow * 200) / 100) + ((F1_Lgt * 20) / 100);
			}
			if (RandomDamage == 2) {
				Damage =  F1_Atk + ((F1_Atk * 185) / 100) + ((F1_Pow * 30) / 100) + ((F1_Magic_Pow * 180) / 100) + ((F1_Lgt * 30) / 100);
			}
			if (RandomDamage == 3) {
				Damage =  F1_Atk + ((F1_Atk * 112) / 100) + ((F1_Pow * 50) / 100) + ((F1_Magic_Pow * 165) / 100) + ((F1_Lgt * 25) / 100);
			}
			if (RandomDamage == 4) {
				Damage =  F1_Atk + ((F1_Atk * 130) / 100) + ((F1_Pow * 25) / 100) + ((F1_Magic_Pow * 140) / 100) + ((F1_Lgt * 40) / 100);
			}
			if (RandomDamage == 5) {
				Damage =  F1_Atk + ((F1_Atk * 110) / 100) + ((F1_Pow * 48) / 100) + ((F1_Magic_Pow * 230) / 100) + ((F1_Lgt * 32) / 100);
			}
			if (RandomDamage == 6) {
				Damage =  F1_Atk + ((F1_Atk * 230) / 100) + ((F1_Pow * 38) / 100) + ((F1_Magic_Pow * 165) / 100) + ((F1_Lgt * 15) / 100);
			}
			if (RandomDamage == 7) {
				Damage =  F1_Atk + ((F1_Atk * 125) / 100) + ((F1_Pow * 50) / 100) + ((F1_Magic_Pow * 188) / 100) + ((F1_Lgt * 10) / 100);
			}
			if (RandomDamage == 8) {
				Damage =  F1_Atk + ((F1_Atk * 115) / 100) + ((F1_Pow * 46) / 100) + ((F1_Magic_Pow * 125) / 100) + ((F1_Lgt * 18) / 100);
			}
			if (RandomDamage == 9) {
				Damage =  F1_Atk + ((F1_Atk * 220) / 100) + ((F1_Pow * 30) / 100) + ((F1_Magic_Pow * 200) / 100) + ((F1_Lgt * 50) / 100);
			}
			if (RandomDamage == 10) {
				// Small percentages can truncate to nothing: Lgt 15 at 6 percent gives 90/100 = 0.
				Damage =  F1_Atk + ((F1_Atk * 108) / 100) + ((F1_Pow * 45) / 100) + ((F1_Magic_Pow * 190) / 100) + ((F1_Lgt * 6) / 100);
			}
			if (RandomDamage == 11) {
				// Lgt has a 0 multiplier here, so this roll ignores the light stat; roll 13 does
				// the same for Pow.
				Damage =  F1_Atk + ((F1_Atk * 300) / 100) + ((F1_Pow * 30) / 100) + ((F1_Magic_Pow * 222) / 100) + ((F1_Lgt * 0) / 100);
			}
			if (RandomDamage == 12) {
				Damage =  F1_Atk + ((F1_Atk * 250) / 100) + ((F1_Pow * 65) / 100) + ((F1_Magic_Pow * 186) / 100) + ((F1_Lgt * 20) / 100);
			}
			if (RandomDamage == 13) {
				Damage =  F1_Atk + ((F1_Atk * 90) / 100) + ((F1_Pow * 0) / 100) + ((F1_Magic_Pow * 210) / 100) + ((F1_Lgt * 20) / 100);
			}
			if (RandomDamage == 14) {
				Damage =  F1_Atk + ((F1_Atk * 222) / 100) + ((F1_Pow * 85) / 100) + ((F1_Magic_Pow * 230) / 100) + ((F1_Lgt * 14) / 100);
			}
			if (RandomDamage == 15) {
				Damage =  F1_Atk + ((F1_Atk * 124) / 100) + ((F1_Pow * 120) / 100) + ((F1_Magic_Pow * 160) / 100) + ((F1_Lgt * 23) / 100);
			}
			if (RandomDamage == 16) {
				Damage =  F1_Atk + ((F1_Atk * 169) / 100) + ((F1_Pow * 115) / 100) + ((F1_Magic_Pow * 250) / 100) + ((F1_Lgt * 27) / 100);
			}
			if (RandomDamage == 17) {
				Damage =  F1_Atk + ((F1_Atk * 240) / 100) + ((F1_Pow * 148) / 100) + ((F1_Magic_Pow * 145) / 100) + ((F1_Lgt * 20) / 100);
			}
			if (RandomDamage == 18) {
				Damage =  F1_Atk + ((F1_Atk * 321) / 100) + ((F1_Pow * 132) / 100) + ((F1_Magic_Pow * 180) / 100) + ((F1_Lgt * 5) / 100);
			}
			if (RandomDamage == 19) {
				Damage =  F1_Atk + ((F1_Atk * 270) / 100) + ((F1_Pow * 20) / 100) + ((F1_Magic_Pow * 230) / 100) + ((F1_Lgt * 10) / 100);
			}
			if (RandomDamage == 20) {
				Damage =  F1_Atk + ((F1_Atk * 115) / 100) + ((F1_Pow * 40) / 100) + ((F1_Magic_Pow * 280) / 100) + ((F1_Lgt * 38) / 100);
			}
			if (RandomDamage == 21) {
				Damage =  F1_Atk + ((F1_Atk * 123) / 100) + ((F1_Pow * 50) / 100) + ((F1_Magic_Pow * 323) / 100) + ((F1_Lgt * 8) / 100);
			}
			if (RandomDamage == 22) {
				Damage =  F1_Atk + ((F1_Atk * 224) / 100) + ((F1_Pow * 100) / 100) + ((F1_Magic_Pow * 220) / 100) + ((F1_Lgt * 10) / 100);
			}
			if (RandomDamage == 23) {
				Damage =  F1_Atk + ((F1_Atk * 325) / 100) + ((F1_Pow * 55) / 100) + ((F1_Magic_Pow * 245) / 100) + ((F1_Lgt * 15) / 100);
			}
			if (RandomDamage == 24) {
				Damage =  F1_Atk + ((F1_Atk * 185) / 100) + ((F1_Pow * 65) / 100) + ((F1_Magic_Pow * 290) / 100) + ((F1_Lgt * 40) / 100);
			}
			if (RandomDamage == 25) {
				Damage =  F1_Atk + ((F1_Atk * 298) / 100) + ((F1_Pow * 40) / 100) + ((F1_Magic_Pow * 300) / 100) + ((F1_Lgt * 9) / 100);
			}
			if (RandomDamage == 26) {
				Damage =  F1_Atk + ((F1_Atk * 103) / 100) + ((F1_Pow * 25) / 100) + ((F1_Magic_Pow * 132) / 100) + ((F1_Lgt * 10) / 100);
			}
			if (RandomDamage == 27) {
				Damage =  F1_Atk + ((F1_Atk * 80) / 100) + ((F1_Pow * 20) / 100) + ((F1_Magic_Pow * 268) / 100) + ((F1_Lgt * 10) / 100);
			}
			if (RandomDamage == 28) {
				Damage =  F1_Atk + ((F1_Atk * 167) / 100) + ((F1_Pow * 30) / 100) + ((F1_Magic_Pow * 210) / 100) + ((F1_Lgt * 45) / 100);
			}
			if (RandomDamage == 29) {
				Damage =  F1_Atk + ((F1_Atk * 240) / 100) + ((F1_Pow * 56) / 100) + ((F1_Magic_Pow * 185) / 100) + ((F1_Lgt * 0) / 100);
			}
			if (RandomDamage == 30) {
				Damage =  F1_Atk + ((F1_Atk * 215) / 100) + ((F1_Pow * 25) / 100) + ((F1_Magic_Pow * 230) / 100) + ((F1_Lgt * 32) / 100);
			}
			if (RandomDamage == 31) {
				Damage =  F1_Atk + ((F1_Atk * 100) / 100) + ((F1_Pow * 200) / 100) + ((F1_Magic_Pow * 345) / 100) + ((F1_Lgt * 15) / 100);
			}
			if (RandomDamage == 32) {
				Damage =  F1_Atk + ((F1_Atk * 190) / 100) + ((F1_Pow * 45) / 100) + ((F1_Magic_Pow * 300) / 100) + ((F1_Lgt * 60) / 100);
			}
			if (RandomDamage == 33) {
				Damage =  F1_Atk + ((F1_Atk * 230) / 100) + ((F1_Pow * 50) / 100) + ((F1_Magic_Pow * 285) / 100) + ((F1_Lgt * 40) / 100);
			}
			if (RandomDamage == 34) {
				Damage =  F1_Atk + ((F1_Atk * 220) / 100) + ((F1_Pow * 80) / 100) + ((F1_Magic_Pow * 340) / 100) + ((F1_Lgt * 5) / 100);
			}
			if (RandomDamage == 35) {
				Damage =  F1_Atk + ((F1_Atk * 206) / 100) + ((F1_Pow * 25) / 100) + ((F1_Magic_Pow * 165) / 100) + ((F1_Lgt * 75) / 100);
			}
			if (RandomDamage == 36) {
				Damage =  F1_Atk + ((F1_Atk * 330) / 100) + ((F1_Pow * 50) / 100) + ((F1_Magic_Pow * 265) / 100) + ((F1_Lgt * 30) / 100);
			}
			if (RandomDamage == 37) {
				Damage =  F1_Atk + ((F1_Atk * 225) / 100) + ((F1_Pow * 80) / 100) + ((F1_Magic_Pow * 290) / 100) + ((F1_Lgt * 44) / 100);
			}
			if (RandomDamage == 35) {
				Damage =  F1_Atk + ((F1_Atk * 150) / 100) + ((F1_Pow * 100) / 100) + ((F1_Magic_Pow * 250) / 100) + ((F1_Lgt * 20) / 100);
			}
			if (RandomDamage == 36) {
				Damage =  F1_Atk + ((F1_Atk * 135) / 100) + ((F1_Pow * 20) / 100) + ((F1_Magic_Pow * 100) / 100) + ((F1_Lgt * 10) / 100);
			}
			if (RandomDamage == 37) {
				Damage =  F1_Atk + ((F1_Atk * 238) / 100) + ((F1_Pow * 40) / 100) + ((F1_Magic_Pow * 175) / 100) + ((F1_Lgt * 39) / 100);
			}
			if (RandomDamage == 38) {
				Damage =  F1_Atk + ((F1_Atk * 262) / 100) + ((F1_Pow * 45) / 100) + ((F1_Magic_Pow * 397) / 100) + ((F1_Lgt * 5) / 100);
			}
			if (RandomDamage == 39) {
				// This roll carries the largest Magic_Pow share, 448 percent. With Atk 10 and
				// Magic 5, its Atk and Magic terms give 10 + 34 + 22, before the Pow and Lgt terms
				// are added.
				Damage =  F1_Atk + ((F1_Atk * 343) / 100) + ((F1_Pow * 40) / 100) + ((F1_Magic_Pow * 448) / 100) + ((F1_Lgt * 5) / 100);
			}
			if (RandomDamage == 40) {
				Damage =  F1_Atk + ((F1_Atk * 280) / 100) + ((F1_Pow * 45) / 100) + ((F1_Magic_Pow * 135) / 100) + ((F1_Lgt * 50) / 100);
			}
			if (RandomDamage == 41) {
				Damage =  F1_Atk + ((F1_Atk * 252) / 100) + ((F1_Pow * 40) / 100) + ((F1_Magic_Pow * 265) / 100) + ((F1_Lgt * 10) / 100);
			}
			if (RandomDamage == 42) {
				Damage =  F1_Atk + ((F1_Atk * 153) / 100) + ((F1_Pow * 40) / 100) + ((F1_Magic_Pow * 438) / 100) + ((F1_Lgt * 10) / 100);
			}
			if (RandomDamage == 43) {
				Damage =  F1_Atk + ((F1_Atk * 266) / 100) + ((F1_Pow * 70) / 100) + ((F1_Magic_Pow * 350) / 100) + ((F1_Lgt * 14) / 100);
			}
			if (RandomDamage == 44) {
				Damage =  F1_Atk + ((F1_Atk * 311) / 100) + ((F1_Pow * 122) / 100) + ((F1_Magic_Pow * 279) / 100) + ((F1_Lgt * 6) / 100);
			}
			if (RandomDamage == 45) {
				Damage =  F1_Atk + ((F1_Atk * 200) / 100) + ((F1_Pow * 66) / 100) + ((F1_Magic_Pow * 400) / 100) + ((F1_Lgt * 10) / 100);
			}
			if (RandomDamage == 46) {
				Damage =  F1_Atk + ((F1_Atk * 140) / 100) + ((F1_Pow * 45) / 100) + ((F1_Magic_Pow * 255) / 100) + ((F1_Lgt * 20) / 100);
			}
			if (RandomDamage == 47) {
				Damage =  F1_Atk + ((F1_Atk * 160) / 100) + ((F1_Pow * 35) / 100) + ((F1_Magic_Pow * 421) / 100) + ((F1_Lgt * 30) / 100);
			}
			if (RandomDamage == 48) {
				Damage =  F1_Atk + ((F1_Atk * 258) / 100) + ((F1_Pow * 45) / 100) + ((F1_Magic_Pow * 331) / 100) + ((F1_Lgt * 45) / 100);
			}
			if (RandomDamage == 49) {
				Damage =  F1_Atk + ((F1_Atk * 290) / 100) + ((F1_Pow * 28) / 100) + ((F1_Magic_Pow * 316) / 100) + ((F1_Lgt * 25) / 100);
			}
			if (RandomDamage == 50) {
				Damage =  F1_Atk + ((F1_Atk * 210) / 100) + ((F1_Pow * 40) / 100) + ((F1_Magic_Pow * 258) / 100) + ((F1_Lgt * 9) / 100);
			}
			if (RandomDamage == 51) {
				Damage =  F1_Atk + ((F1_Atk * 316) / 100) + ((F1_Pow * 65) / 100) + ((F1_Magic_Pow * 300) / 100) + ((F1_Lgt * 36) / 100);
			}
			// Expects the Enemy-tagged object or one of its children to carry Enemy003Controller,
			// which receives the computed damage.
			Enemy003Controller enemyScript = other.gameObject.GetComponentInChildren<Enemy003Controller>();
			enemyScript.void_Enemy_Damage(Damage);
			// Hides the slash once damage is delivered; the log line then records the hit in the
			// console.
			LightSlash_GO.gameObject.SetActive(false);
			Debug.Log("Kena_tech1");
		}
	}
}
