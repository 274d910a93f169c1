using UnityEngine;



public class Rotate_Loading_Left_15x : MonoBehaviour
{
    public RectTransform LoadingMC_Rect;
    // Use this for initialization
    void Start()
    {
         
    }

    // Update is called once per frame
    void Update()
    {
        // The field is overwritten every frame with this object's own RectTransform, so any
        // reference set in the Inspector is replaced.
        LoadingMC_Rect = GetComponent<RectTransform>();
        // Degrees per frame, not per second, so speed follows frame rate: at 60 fps, 7 gives 420
        // degrees per second.
        LoadingMC_Rect.Rotate(new Vector3(0, 0, 7));
    }
}

public class Rotate_Loading_Left_25x : MonoBehaviour
{
    public RectTransform LoadingMC_Rect;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        LoadingMC_Rect = GetComponent<RectTransform>();
        LoadingMC_Rect.Rotate(new Vector3(0, 0, 12));
    }
}


public class Rotate_Loading_Right : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // A negative z angle turns clockwise; at 60 fps, -0.25 gives 15 degrees per second.
        transform.Rotate(0, 0, -0.25f);
    }
}

public class Rotate_Loading_Right_10x : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        transform.Rotate(0, 0, -4);
    }
}

public class Rotate_Loading_Right_20x : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        transform.Rotate(0, 0, -12);
    }
}
public class RotatePinkray : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Rotates about local y and z at once, tumbling rather than spinning flat.
        transform.Rotate(0, 2, 1);
    }
}
public class Rotate_Lis : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        transform.Rotate(0, 5, 0);
    }
}
public class CheckVersion_Script : MonoBehaviour
{
    public string UpdateVersion = "1.0.0";
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }


}
