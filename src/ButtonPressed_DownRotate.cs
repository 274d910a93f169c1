/*
 * Moves the camera through its CharacterController while this UI element is held, stopping once a
 * step counter runs out, and keeps that counter matched with the one on ButtonPressed_UpRotate.
 * Each held frame moves along this object's local up direction. It lowers Max_Rotate by 5 here
 * and, through Decrease_Max_Rotate, on the up button too, then calls a Player_3d_Script method
 * chosen by SedangJalan. The camera is re-aimed at the player every frame.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ButtonPressed_DownRotate : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public Transform Player;
    public GameObject Camera, MapCamera;
    Vector3 point;
    public GameObject TargetWalk, Shizukana_3d;
    public CharacterController Camera_controller;
    public bool SedangJalan = false;
    public Vector3 MoveDirection_Camera;
    public Button Button_Up, Button_Down;
    public bool ispressed;
    public int Max_Rotate = 25;
    float speedMod = 10.0f;

    /// <summary>
    /// ButtonPressed_UpRotate calls this on each of its moving frames, so both buttons hold the
    /// same count.
    /// </summary>
    public void Increase_Max_Rotate()
    {
        Max_Rotate += 5;
    }
    public void Decrease_Max_Rotate()
    {
        Max_Rotate -= 5;
    }

    // Start is called before the first frame update
    void Start()
    {
        // Start overwrites any value set in the Inspector, so each scene load begins at 25.
        Max_Rotate = 25;
    }

    // Update is called once per frame
    void Update()
    {
        point = Player.transform.position;
        Camera.transform.LookAt(Player);
        if(ispressed)
        {
            if(SedangJalan == true)
            {
                // Movement happens while the count is at least 0. From 25 it runs at 25, 20, 15,
                // 10, 5 and 0, which is six held frames, and ends at -5. The count drops per
                // frame, not per press.
                if (Max_Rotate >= 0)
                {
                    MoveDirection_Camera = Vector3.up * 25;
                    // The fixed 25-unit up vector is turned into world space by this component's
                    // own transform, so that transform's orientation sets the direction of travel.
                    // Move then scales it by frame time.
                    MoveDirection_Camera = transform.TransformDirection(MoveDirection_Camera);
                    Camera_controller.Move(MoveDirection_Camera * Time.deltaTime);
                    Max_Rotate -= 5;
                    ButtonPressed_UpRotate _Up = Button_Up.GetComponent<ButtonPressed_UpRotate>();
                    _Up.Decrease_Max_Rotate();
                }

                Player_3d_Script script = GameObject.Find("Player3d").GetComponent<Player_3d_Script>();  // Refer to Player_3d_Script class
                script.void_tidak_sentuh_rotate();
            }
            if(SedangJalan == false)
            {
                if (Max_Rotate >= 0)
                {
                    MoveDirection_Camera = Vector3.up * 25;
                    MoveDirection_Camera = transform.TransformDirection(MoveDirection_Camera);
                    Camera_controller.Move(MoveDirection_Camera * Time.deltaTime);
                    Max_Rotate -= 5;
                    ButtonPressed_UpRotate _Up = Button_Up.GetComponent<ButtonPressed_UpRotate>();
                    _Up.Decrease_Max_Rotate();
                }

                Player_3d_Script script = GameObject.Find("Player3d").GetComponent<Player_3d_Script>();  // Refer to Player_3d_Script class
                script.void_sentuh_rotate();
            }
        }
    }

    public void OnPointerDown( PointerEventData eventData)
    {
        ispressed = true;
    }
    public void OnPointerUp( PointerEventData eventData)
    {
        ispressed = false;
    }
    public void void_Jalan_True()
    {
        SedangJalan = true;
    }
    public void void_Jalan_false()
    {
        SedangJalan = false;
    }
}
