/*
 * Moves the attached CharacterController up its local Y axis at 12 units per second, kept
 * frame-rate independent through Time.deltaTime.
 */
using UnityEngine;

public class WhiteSlash_Move : MonoBehaviour 
{
	Vector3 MoveDirection_V = Vector3.zero;
	public CharacterController V_Controller;
	void Start () 
	{
		
	}

	void Update () 
	{
		MoveDirection_V = new Vector3 (0, 1 , 0);
		MoveDirection_V *=12;
		MoveDirection_V = transform.TransformDirection (MoveDirection_V);
		V_Controller.Move (MoveDirection_V * Time.deltaTime);
	}
}
