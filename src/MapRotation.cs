using UnityEngine;

/// <summary>
/// Turns this map view around the player while a rotate button is held.
/// </summary>
public class MapRotation : MonoBehaviour {

	//move transform/ start the rotation position around
	public Transform Player;

	private Vector3 point;

	private bool HoldRotateLeft;
	private bool HoldRotateRight;

	private float speedMod = 10f;
	// Use this for initialization
	void Start () {

		HoldRotateLeft = false;
		HoldRotateRight = false;


	}
	
	// Update is called once per frame
	void Update () {

		// The pivot is read again every frame so the view follows the player as it moves.
		point = Player.transform.position;
		if(HoldRotateLeft){
			// 20 × speedMod gives 200 degrees per second, scaled by frame time so the speed does
			// not depend on frame rate.
			transform.RotateAround(point,new Vector3(0.0f,-1.0f,0.0f),20f * Time.deltaTime * speedMod);

		}

		if(HoldRotateRight){
			transform.RotateAround(point,new Vector3(0.0f,1.0f,0.0f),20f * Time.deltaTime * speedMod);
		}

		// Letting go of the primary mouse button ends a rotation.
		if (!Input.GetMouseButton (0)) {
			HoldRotateLeft = false;
			HoldRotateRight = false;
		}
	}
	public void Rotate_Left_Button(){
		// A left hold only starts while the primary button is down.
		if(Input.GetMouseButton(0)){
			HoldRotateLeft = true;
		}
	}
	public void Rotate_Right_Button(){
		HoldRotateRight = true;
	}
}
