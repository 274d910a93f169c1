/*
 * Plays a one-shot break effect that follows a cannon object. Start hides every effect object.
 * Update then copies LightCannon_Position's position onto the break object each frame, and if no
 * sequence has started it starts Break_Numerator. That sequence shows the first light, after 0.5 s
 * swaps to the second light with particles, and after 1 s more hides them all.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LightCannon_Break : MonoBehaviour

{
    public GameObject Break_Particle;
    public GameObject Break1_Light;
    public GameObject Break2_Light;
    public GameObject LightCannon_Position;
    public GameObject LightCannon_Break_Position;

    private Coroutine Break_Routine;

    void OnDisable()
    {
        // Unity stops its coroutines when the object is deactivated, so the sequence may run again
        // once the object is active again.
        Break_Routine = null;
    }

    void Start()
    {
        Break1_Light.gameObject.SetActive(false);
        Break2_Light.gameObject.SetActive(false);
        Break_Particle.gameObject.SetActive(false);
        LightCannon_Break_Position.gameObject.SetActive(false);
    }

    void Update()
    {
        LightCannon_Break_Position.transform.position = LightCannon_Position.transform.position;

        // Break_Routine stays set after the sequence finishes, so it plays once per activation;
        // only OnDisable clears it.
        if (Break_Routine == null)
        {
            Break_Routine = StartCoroutine(Break_Numerator());
        }
    }

    IEnumerator Break_Numerator()
    {
        LightCannon_Break_Position.gameObject.SetActive(true);
        Break1_Light.gameObject.SetActive(true);

        yield return new WaitForSeconds(0.5f);

        Break_Particle.gameObject.SetActive(true);

        Break1_Light.gameObject.SetActive(false);
        Break2_Light.gameObject.SetActive(true);

        yield return new WaitForSeconds(1.0f);

        // Start runs once per object lifetime, so after reactivation these objects are hidden by
        // this final step and not by Start.
        Break_Particle.gameObject.SetActive(false);

        Break2_Light.gameObject.SetActive(false);
        LightCannon_Break_Position.gameObject.SetActive(false);
    }
}
