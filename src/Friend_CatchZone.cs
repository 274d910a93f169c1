/*
 * Makes a companion react to enemies and the player inside this trigger zone. While
 * Paksa_CariPlayer is false, an Enemy entering or staying makes the F1_Movement on F1_GO target
 * it, and staying also switches Friend1 to running. When the player leaves, the flag is set,
 * F1_Area_Attack is notified and Friend1 goes back to following. The player staying, or a call to
 * void_stop_paksacariplayer, clears the flag again.
 */
using UnityEngine;

public class Friend_CatchZone : MonoBehaviour
{

    public GameObject F1_GO;
    public GameObject F1_CatchZone;

    /// <summary>
    /// While true, enemy contacts are ignored; only the player leaving the zone sets it.
    /// </summary>
    public bool Paksa_CariPlayer = false;

    void Start()
    {
        
    }

    void Update()
    {
        
    }

    void OnTriggerEnter(Collider collider)
    {
        if (collider.gameObject.tag == "Enemy")
        {
            if (Paksa_CariPlayer == false)
            {
                F1_Movement Friend1_Enemy_Nearest = F1_GO.GetComponent<F1_Movement>();
                Friend1_Enemy_Nearest.Target_Enemy_Transform(collider.gameObject);
            }
        }

    }
    

    public void OnTriggerStay(Collider collider)
    
    {
        if(collider.gameObject.tag == "Enemy")
        {
            if (Paksa_CariPlayer == false)
            {
                F1_Movement Friend1_Enemy_Nearest = F1_GO.GetComponent<F1_Movement>();
                Friend1_Enemy_Nearest.Target_Enemy_Transform(collider.gameObject);

                // Friend1 is looked up by tag here and by name below, on every physics step the
                // enemy stays. Both lookups must find an object that carries F1_Movement, or the
                // call throws.
                F1_Movement F1_Nyerang = GameObject.FindGameObjectWithTag("Friend1").GetComponent<F1_Movement>();
                F1_Nyerang.F1_Run();

                F1_Movement F1_Stop_Idle = GameObject.Find("Friend1").GetComponent<F1_Movement>();
                F1_Stop_Idle.F1_Stop_Idle();

                F1_Movement F1_Stop_IkutPlayerwkwk = GameObject.Find("Friend1").GetComponent<F1_Movement>();
                F1_Stop_IkutPlayerwkwk.F1_Stop_IkutPlayer();

            }
        }

        if(collider.gameObject.tag == "Player")
        { 
                Paksa_CariPlayer = false;
        }


    }

    public void OnTriggerExit(Collider collider)
    {
        if(collider.gameObject.tag == "Player")
        {
            F1_Area_Attack Player_Out_Zone = GameObject.Find("F1_Area_AttackZone").GetComponent<F1_Area_Attack>();
            Player_Out_Zone.void_Player_Out_Zone();

            // Set before the movement calls, so enemies still in the zone stop retargeting from
            // the next physics step.
            Paksa_CariPlayer = true;

            F1_Movement F1_Berhenti_Ngejar_Nyerang = GameObject.FindGameObjectWithTag("Friend1").GetComponent<F1_Movement>();
            F1_Berhenti_Ngejar_Nyerang.F1_Stop_Run();

            F1_Movement F1_Berhenti_Idle = GameObject.FindGameObjectWithTag("Friend1").GetComponent<F1_Movement>();
            F1_Berhenti_Idle.F1_Stop_Idle();

            F1_Movement F1_Balik_Ikut_Player = GameObject.FindGameObjectWithTag("Friend1").GetComponent<F1_Movement>();
            F1_Balik_Ikut_Player.F1_IkutPlayer();
        }
    }

    public void void_stop_paksacariplayer()
    {
        Paksa_CariPlayer = false;
    }
}
