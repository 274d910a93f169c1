/*
 * Turns the object from mouse input every frame: yaw follows Mouse X, pitch follows Mouse Y
 * clamped between minimumY and maximumY, and axes selects both or only one.
 */
using UnityEngine;

[AddComponentMenu("Camera-Control/Mouse Look")]
public class MouseLook : MonoBehaviour
{
	public enum RotationAxes
	{
		MouseXAndY = 0,
		MouseX = 1,
		MouseY = 2
	}
	
	public RotationAxes axes = RotationAxes.MouseXAndY;
	public float sensitivityX = 15F;
	public float sensitivityY = 15F;
	
	public float minimumX = -360F;
	public float maximumX = 360F;
	
	public float minimumY = -60F;
	public float maximumY = 60F;
	
	/// <summary>
	/// Pitch is kept here rather than read back, since localEulerAngles reports 0 to 360, turning
	/// -10 into 350.
	/// </summary>
	float rotationY = 0F;
	
	void Update ()
	{
		if (axes == RotationAxes.MouseXAndY){
			float rotationX = transform.localEulerAngles.y + UnityEngine.Input.GetAxis("Mouse X") * sensitivityX;
			
			rotationY += UnityEngine.Input.GetAxis("Mouse Y") * sensitivityY;
			rotationY = Mathf.Clamp (rotationY, minimumY, maximumY);
			// Negated so upward mouse motion tilts the view up; rotationY 75 clamps to 60, giving
			// an x angle of -60.
			transform.localEulerAngles = new Vector3(-rotationY, rotationX, 0);
		}
		else if (axes == RotationAxes.MouseX){
			transform.Rotate(0, UnityEngine.Input.GetAxis("Mouse X") * sensitivityX, 0);
		}
		else{
			rotationY += UnityEngine.Input.GetAxis("Mouse Y") * sensitivityY;
			rotationY = Mathf.Clamp (rotationY, minimumY, maximumY);
			
			transform.localEulerAngles = new Vector3(-rotationY, transform.localEulerAngles.y, 0);
		}
	}
	
	void Start ()
	{
		if(GetComponent<Rigidbody>())
			GetComponent<Rigidbody>().freezeRotation = true;
	}
}
