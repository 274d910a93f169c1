/*
 * Moves this object toward points right-clicked on MoveZone-tagged colliders. A camera ray picks
 * the point, a marker is placed 10 units above it, the object turns toward it, and SmoothDamp then
 * eases the position there.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class TargetWalk_Script : MonoBehaviour {

    Ray myRay;
    RaycastHit myRightClick;
    public GameObject TargetWalk;

    bool isMoving;
    private Vector3 Velocity;

    // Use this for initialization
    void Start () 
    {
        Velocity = Vector3.zero;
    }

    // Update is called once per frame
    void Update () 
    {
        //   Effect Arrow   //
        if (Input.GetMouseButtonUp(1)) // ถ้าคลิกขวา
        {
            myRay = Camera.main.ScreenPointToRay(Input.mousePosition); // คำสั่งยิงเลเซอร์
            RaycastHit hit;
            // Clicks that miss, or that hit other tags, keep the previous target and movement.
            if (Physics.Raycast(myRay, out hit) && hit.transform.tag == "MoveZone") // myRightClick ชี้ไปที่แท็ค "MoveZone"
            {
                myRightClick = hit;
                TargetWalk.transform.position = myRightClick.point + new Vector3(0,10,0); // ยิง ไอค่อน ไปหา
                transform.LookAt(myRightClick.point);
                Debug.Log("Move Zone");
                isMoving = true;
            }
        }

        if(isMoving) // effect
        {
            // Velocity carries over between frames. With a 10-second smooth time the object slows
            // as it nears the point, and isMoving stays true, so it keeps easing toward the last
            // target.
            transform.position = Vector3.SmoothDamp(transform.position, myRightClick.point, ref Velocity, 10f);
        }
    }
}
