/*
 * Each frame, A and D turn the object 3 degrees about its vertical axis, and W or S move it along
 * its facing through its CharacterController.
 */
using UnityEngine;

public class PcMovement : MonoBehaviour {

	private CharacterController controller;
	private Vector3 MoveDirection;
	public float movespeed = 5f; 



	void Start () {
	
	}
	
	void Update () {
		MoveDirection = Vector3.zero;

		controller = GetComponent <CharacterController> ();
		
		if(Input.GetKey(KeyCode.A))
		{
			transform.Rotate(new Vector3(0, -3, 0)); 
		}

		if(Input.GetKey(KeyCode.D))
		{
			transform.Rotate(new Vector3(0, 3, 0)); 
		}

		if (Input.GetKey(KeyCode.S))
		{
			MoveDirection = Vector3.back*movespeed;
		}

		if (Input.GetKey(KeyCode.W) )
		{

			// Checked after S, so holding both keys overwrites the backward move and goes forward.
			MoveDirection = Vector3.forward*movespeed;
		}


		MoveDirection = transform.TransformDirection (MoveDirection);
		controller.Move (MoveDirection * Time.deltaTime);

	}
}
