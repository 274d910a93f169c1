/*
 * While this UI element is held down, orbits the main and map cameras around the player about the
 * world's downward axis, and while SedangJalan is true it also carries Shizukana_3d along the same
 * orbit. The EventSystem sets ispressed through the pointer handlers and Update reads it each
 * frame. void_Jalan_True and void_Jalan_false choose which Player_3d_Script method is called on
 * each held frame.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ButtonPressed : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public Transform Player;
    public GameObject Camera, MapCamera;
    CharacterController controller;
    Vector3 point;
    public GameObject TargetWalk, Shizukana_3d;
    public bool SedangJalan = false;
    float speedMod = 10.0f;

    public bool ispressed;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // The pivot is refreshed every frame before any orbit, and the camera is aimed at the
        // player even when the button is not held.
        point = Player.transform.position;
        Camera.transform.LookAt(Player);
        if(ispressed)
        {

            if(SedangJalan == true)
            {
                // The angle is 20 * speedMod = 200 degrees per second scaled by frame time, e.g. 4
                // degrees in a 0.02 second frame. The -Y axis turns it the opposite way to
                // ButtonPressedRightRotate.
                Camera.transform.RotateAround( point, new Vector3( 0.0f, -1.0f, 0.0f), 20*Time.deltaTime * speedMod);
                MapCamera.transform.RotateAround( point, new Vector3( 0.0f, -1.0f, 0.0f), 20*Time.deltaTime * speedMod);
                Shizukana_3d.transform.RotateAround( point, new Vector3( 0.0f, -1.0f, 0.0f), 20*Time.deltaTime * speedMod);
                // The player script is looked up by object name on every held frame, so an active
                // object named Player3d carrying that component must exist.
                Player_3d_Script script = GameObject.Find("Player3d").GetComponent<Player_3d_Script>();  // Refer to Player_3d_Script class
                script.void_tidak_sentuh_rotate();
            }
            if(SedangJalan == false)
            {
                Camera.transform.RotateAround( point, new Vector3( 0.0f, -1.0f, 0.0f), 20*Time.deltaTime * speedMod);
                MapCamera.transform.RotateAround( point, new Vector3( 0.0f, -1.0f, 0.0f), 20*Time.deltaTime * speedMod);
                Player_3d_Script script = GameObject.Find("Player3d").GetComponent<Player_3d_Script>();  // Refer to Player_3d_Script class
                script.void_sentuh_rotate();
            }
            Debug.Log("Pressed");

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
