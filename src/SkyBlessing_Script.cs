using UnityEngine;

/// <summary>
/// An empty behaviour with no fields or logic.
/// </summary>
public class SkyBlessing_Script : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
