/*
 * Shows the event panel on Click_Event and hides it on Close_Event; Start hides it first.
 */
using UnityEngine;
using UnityEngine.UI;

public class Event_Script : MonoBehaviour
{
    public Image BG_Event;

    public void Click_Event()
    {
        BG_Event.gameObject.SetActive(true);
    }

    public void Close_Event()
    {
        BG_Event.gameObject.SetActive(false);
    }
    void Start()
    {
        BG_Event.gameObject.SetActive(false);
    }
    void Update()
    {

    }
}
