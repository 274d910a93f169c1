using UnityEngine;

/// <summary>
/// Sits on the damage object of a skill; when an enemy enters its trigger, it deals the damage
/// value this object holds.
/// </summary>
public class Shizukana_LightProbe_Script : MonoBehaviour {
	public GameObject Shizukana_Technique_List;
	public int Damage;
	public bool bool_Damage;

	public void Input_Damage (int Damage_Value) {
		Damage = Damage_Value;
	}

	
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.tag == "Enemy")
		{
			Shizukana_LightProbe_Animation_Script Input_Damage = Shizukana_Technique_List.GetComponent<Shizukana_LightProbe_Animation_Script>();
			// The roll here stores its Damage on this object, so the enemy gets this call's roll.
			Input_Damage.Damage_To_Enemy();
			Enemy005Controller Damage_Now = other.gameObject.GetComponentInChildren<Enemy005Controller>();
			Damage_Now.void_Enemy_Damage (Damage);
			Debug.Log ("Kena_LightProbe");
		}
	}

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

	}
}
