using UnityEngine;

public class Shizukana_RockVoid_Script : MonoBehaviour {
	public GameObject Shizukana_Technique_List;
	public GameObject Shizukana_RockVoidGO;
	public Particle RockVoid_PecahanGO;
	public int Damage;
	public bool bool_Damage;

	public void Input_Damage (int Damage_Value) {
		Damage = Damage_Value;
	}


	/// <summary>
	/// Same pattern as the LightProbe hit object: it triggers a damage roll, which stores its Damage
	/// on this object, then deals that value.
	/// </summary>
	void OnTriggerEnter(Collider other) {
		if(other.gameObject.tag == "Enemy")
		{
			Shizukana_Rock_Void_Script Input_Damage = Shizukana_Technique_List.GetComponent<Shizukana_Rock_Void_Script>();
			Input_Damage.Damage_To_Enemy();
			Enemy005Controller Damage_Now = other.gameObject.GetComponentInChildren<Enemy005Controller>();
			Damage_Now.void_Enemy_Damage (Damage);
			Debug.Log ("Kena_tech1");
		}
	}
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	}
}
