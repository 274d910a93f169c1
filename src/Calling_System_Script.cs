/*
 * Moves Friend1_GO to the calling cylinder and plays a 1.2 second portal and particle effect when
 * the call button is clicked, then blocks further calls for 5 seconds. Click_Calling_System raises
 * In_Respawn, Update sees it and starts the cooldown coroutine, and that coroutine clears
 * Can_Call.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Calling_System_Script : MonoBehaviour
{
    public GameObject Calling_System_GO;
    public GameObject Calling_GO_Cylinder;
    public GameObject Friend1_GO;
    public GameObject WhitePortalCalling;
    public GameObject ParticleCalling;

    public bool In_Respawn = false;
    public bool Can_Call = true;

    public void Direct_Calling()
    {
        Friend1_GO.transform.position = Calling_GO_Cylinder.transform.position;
        StartCoroutine(numerator_Animation_Calling());

    }

    IEnumerator numerator_Animation_Calling()
    {
        WhitePortalCalling.gameObject.SetActive(true);
        ParticleCalling.gameObject.SetActive(true);
        // Both effects stay visible for 1.2 seconds, then hide.
        yield return new WaitForSeconds(1.2f);
        WhitePortalCalling.gameObject.SetActive(false);
        ParticleCalling.gameObject.SetActive(false);
    }

    public void Click_Calling_System()
    {
        if (Can_Call == true)
        {
            In_Respawn = true;
            Direct_Calling();
        }
    }

    IEnumerator numerator_Respawn_Call()
    {
        // In_Respawn is cleared before the first yield, in the same frame the coroutine starts, so
        // Update starts only one cooldown per call.
        Can_Call = false;
        In_Respawn = false;
        yield return new WaitForSeconds(5);
        Can_Call = true;
    }

    // Start is called before the first frame update
    void Start()
    {
        WhitePortalCalling.gameObject.SetActive(false);
        ParticleCalling.gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        if (In_Respawn == true)
        {
            StartCoroutine(numerator_Respawn_Call());
        }
    }
}
