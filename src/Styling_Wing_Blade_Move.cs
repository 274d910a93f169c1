/*
 * Moves a blade along its local down axis at 2.4 units per second. On touching an Enemy, it
 * notifies the Styling Wing technique script, applies the stored Damage to the enemy's
 * Enemy005Controller, and hides the blade half a second later. Input_Damage must be called before
 * impact, or Damage stays 0.
 */
using UnityEngine;
using System.Collections;

public class Styling_Wing_Blade_Move : MonoBehaviour 
{
	Vector3 MoveDirection_Blade = Vector3.zero;
	public CharacterController Blade_Controller;
	public GameObject Blade_GO;
	public GameObject Chujitsuna_Technique_List;
	public int Damage;
	public bool bool_Damage;
	void Start () 
	{
		
	}

	void Update () 
	{
		MoveDirection_Blade = new Vector3 (0, -1 , 0);
		MoveDirection_Blade *=2.4f;
		MoveDirection_Blade = transform.TransformDirection (MoveDirection_Blade);
		Blade_Controller.Move (MoveDirection_Blade * Time.deltaTime);
	}
	public void Input_Damage(int Damage_Value)
	{
		Damage = Damage_Value;
	}
	void OnTriggerEnter (Collider other)
	{	
		if (other.gameObject.tag == "Enemy") 
		{
			Styling_Wing_Animation_Script Damage_To_Enemy = Chujitsuna_Technique_List.GetComponent <Styling_Wing_Animation_Script>();
			Damage_To_Enemy.Damage_To_Enemy ();
			// GetComponentInChildren also searches the hit object itself, not only its children.
			Enemy005Controller Enemy005 = other.gameObject.GetComponentInChildren <Enemy005Controller>();
			Enemy005.void_Enemy_Damage (Damage);
			StartCoroutine (numerator_False_GO ());
			Debug.Log ("Hit_Enemy");
		}
		
	}
	IEnumerator numerator_False_GO()
	{
		yield return new WaitForSeconds (0.5f);
		Blade_GO.gameObject.SetActive (false);
	}
}
