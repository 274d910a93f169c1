/*
 * Makes the enemy named Enemy003 chase while a Player or Friend1 stays inside this trigger, by
 * starting its run and stopping its idle every physics step, and returns it to idle when a Player
 * leaves.
 */
using UnityEngine;

public class Enemy003_CatchZone : MonoBehaviour
{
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
        if (collider.gameObject.tag == "Player" || collider.gameObject.tag=="Friend1")
        {
            #region -- Enemy Run --

            Enemy003Controller Enemy003_Run = GameObject.Find("Enemy003").GetComponent<Enemy003Controller>();
            Enemy003_Run.void_Enemy_Run();

            #endregion

            #region -- Stop Enemy Idle --
            Enemy003Controller Enemy003_Stand = GameObject.Find("Enemy003").GetComponent<Enemy003Controller>();
            Enemy003_Stand.void_Stop_Enemy_Idle();
            #endregion
        }
    }


    void OnTriggerExit(Collider collider)
    {
        // Only the Player tag is checked on exit, so a Friend1 leaving does not set the enemy back
        // to idle.
        if (collider.gameObject.tag=="Player")
        {
            #region -- Enemy Idle --
            Enemy003Controller Enemy003 = GameObject.Find("Enemy003").GetComponent<Enemy003Controller>();
            Enemy003.void_Enemy_Idle();




            #endregion

        }
    }



}
