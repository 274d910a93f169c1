/*
 * Deals a preset damage value when this trigger touches an Enemy-tagged object. It first tells the
 * Light_Slash_Animation_Script on Chujitsuna_Technique_List that a hit happened, then passes
 * Damage to the enemy's Enemy005Controller.
 */
using UnityEngine;

public class Damage_Technique_White_Slash_Script : MonoBehaviour {
	public GameObject Chujitsuna_Technique_List;
	public int Damage;
	public bool bool_Damage;
	/// <summary>
	/// Damage stays 0 until this is called.
	/// </summary>
	public void Input_Damage(int Damage_Value) {
		Damage = Damage_Value;
	}

	private void OnTriggerEnter(Collider other) {
		if (other.gameObject.tag == "Enemy") {
			Light_Slash_Animation_Script second_LightScript = Chujitsuna_Technique_List.GetComponent<Light_Slash_Animation_Script>();
			second_LightScript.Damage_To_Enemy();
			Enemy005Controller enemyScript = other.gameObject.GetComponentInChildren<Enemy005Controller>();
			enemyScript.void_Enemy_Damage(Damage);
			Debug.Log("Hit_Enemy");
		}
	}

	// Start is called before the first frame update
	void Start() {
		
	}

	// Update is called once per frame
	void Update() {
		
	}
}
