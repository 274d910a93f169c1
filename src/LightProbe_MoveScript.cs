/*
 * Moves the attached CharacterController forward along this object's local Z at 1.2 units per
 * second, scaled by frame time in each Update.
 */
using UnityEngine;

public class LightProbe_MoveScript : MonoBehaviour 
{
	Vector3 MoveDirection_V = Vector3.zero;
	public CharacterController V_Controller;
	void Start () 
	{
		
	}
	

	void Update () 
	{
		MoveDirection_V = new Vector3 (0, 0 , 1);
		MoveDirection_V *=1.2f;
		MoveDirection_V = transform.TransformDirection (MoveDirection_V);
		V_Controller.Move (MoveDirection_V * Time.deltaTime);
	}
}
