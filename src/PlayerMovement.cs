using UnityEngine;

public class PlayerMovement : MonoBehaviour
{
	private CharacterController _controller;
	private Transform TargetWalk;
	[SerializeField] private float _moveSpeed = 1f;
	public GameObject CharacterInMain;
	public bool CharacterMoving;
		
	void Start ()
	{
		CharacterMoving = false;
		
		// An object tagged TargetWalk must exist when Start runs; its live position is read every
		// frame.
		GameObject targetObject = GameObject.FindGameObjectWithTag("TargetWalk");
		TargetWalk = targetObject.transform;
		
		_controller = GetComponent<CharacterController>();
	}
	

	void Update () 
	{
		// Only If Charater is Moving -------------
		if (CharacterMoving == true)
		{
		
			
			// Move int the direction you target -------
			Vector3 direction = TargetWalk.position - transform.position; // digunakan untuk mendapatkan arah antara robot dan target
			// Keeps speed at _moveSpeed whatever the distance; at the target the vector becomes
			// zero and it stops.
			direction.Normalize();
			Vector3 velocity = direction * _moveSpeed;
			
			// Move the Player -----------
			_controller.Move(velocity * Time.deltaTime);

			direction.y = 0f;
		}
	}
	
	
	// Function to Start the Character Moving
	public void void_CharacterMoving()
	{
		CharacterMoving = true;
	}
	
	
	// Function Bot not Moving
	public void void_Character_Not_Moving()
	{
		CharacterMoving = false;
	}
	
	
	
	
}
