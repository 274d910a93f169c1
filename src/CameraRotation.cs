/*
 * Keeps this camera aimed at the player and offers button methods that orbit it around the
 * player's position as of the last frame.
 */
using UnityEngine;

public class CameraRotation : MonoBehaviour
{
    public Transform Player;
    public int MaxRotate = 50;
    CharacterController controller;
    Vector3 point;
    float speedMod = 10.0f;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        point = Player.transform.position;
        transform.LookAt(Player);
    }

    public void Rotate_Left_Button()
    {
        // Each call turns by 200 degrees per second times the current frame time, so one click in
        // a 0.02 second frame turns 4 degrees.
        transform.RotateAround(point, new Vector3(0.0f, -0.1f, 0.0f), 20*Time.deltaTime*speedMod);
    }

    public void Rotate_Right_Button()
    {
        transform.RotateAround(point, new Vector3(0.0f, 0.1f, 0.0f), 20*Time.deltaTime*speedMod);
    }

    public void Rotate_Up_Button()
    {
    }

    public void Rotate_Down_Button()
    {
        // Allows eleven calls (50, 45, ... 0), each tilting 0.5 degrees, for 5.5 degrees in total.
        // Nothing in this class raises MaxRotate again.
        if(MaxRotate >= 0)
            {
                transform.RotateAround(point, transform.right, -0.5f);
                MaxRotate = MaxRotate - 5;
            }
    }

}
