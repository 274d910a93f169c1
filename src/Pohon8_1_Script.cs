using UnityEngine;

public class Pohon8_1_Script : MonoBehaviour
{
    public AnimationClip Wind_Effect_Pohon8_1;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        GetComponent<Animation>().Play(Wind_Effect_Pohon8_1.name);
    }
}
