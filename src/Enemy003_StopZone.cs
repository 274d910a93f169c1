/*
 * Halts the enemy named Enemy003 while a Player stays inside this trigger: each physics step the
 * catch-zone object is switched off and the enemy idles, and when the Player leaves, the catch
 * zone is switched back on and the enemy runs again.
 */
using UnityEngine;

public class Enemy003_StopZone : MonoBehaviour
{
    #region --Reference Other Game Object--
    public GameObject Catchzone;


    #endregion




    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }




    void OnTriggerStay(Collider collider)
    {
        if (collider.transform.tag=="Player")
        {
            Catchzone.gameObject.SetActive(false);

            #region --Stop Enemy Run--

            Enemy003Controller Enemy003 = GameObject.Find("Enemy003").GetComponent<Enemy003Controller>();
            Enemy003.void_Enemy_Idle();


            #endregion


        }


    }

    /// <summary>
    /// Leaving undoes both steps of OnTriggerStay in the same order.
    /// </summary>
    void OnTriggerExit(Collider collider)
    {
        if (collider.transform.tag == "Player")
        {
            Catchzone.gameObject.SetActive(true);

            #region --Enemy Run--

            Enemy003Controller Enemy003 = GameObject.Find("Enemy003").GetComponent<Enemy003Controller>();
            Enemy003.void_Enemy_Run();


            #endregion

        }

    }





}
