/*
 * Plays background music through one AudioSource. Each public Play_Music_ method starts a
 * coroutine that waits one second, then sets the source's clip to a fixed track and plays it.
 * Start queues the opening track the same way. All tracks share the one source, so a later request
 * replaces whatever is playing. If two requests land within the same second, both fire, and the
 * coroutine that resumes last decides the track.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.Events;
using UnityEngine.Advertisements;

public class Music_Script : MonoBehaviour
{
    public AudioSource source;
    public AudioClip OpeningSound;
    public AudioClip Mushroom_Village_Sound;
    public AudioClip Mushroom_Forest_Sound;
    public AudioClip MellaForest_Sound;
    public AudioClip LyrasiaField_Sound;
    public AudioClip Lyrasia_Chruch_Sound;
    public AudioClip Battle_Boss1_Sound;
    public AudioClip Battle_04_Sound;
    public AudioClip Battle_05_loop_Sound;


    void Awake()
    {
        // Replaces any source assigned in the Inspector with the AudioSource on this same
        // GameObject; if there is none, source is null and every play step fails.
        source = GetComponent<AudioSource>();
    }

    IEnumerator numerator_OpeningSound()
    {
        // WaitForSeconds counts scaled game time, so while Time.timeScale is 0 the track never
        // starts.
        yield return new WaitForSeconds(1f);

        float vol = 1f;

        // Assigning a new clip and calling Play restarts playback from the clip's beginning and
        // cuts off the previous track.
        source.clip = OpeningSound;
        source.Play();
    }

    /// <summary>
    /// The coroutine belongs to this component, so disabling or destroying it during the one-second
    /// wait cancels the change and nothing new plays.
    /// </summary>
    public void Play_Music_Mushroom_Village()
    {
        StartCoroutine(numerator_Mushroom_Village_Sound());
    }

    IEnumerator numerator_Mushroom_Village_Sound()
    {
        yield return new WaitForSeconds(1f);

        float vol = 1f;

        source.clip = Mushroom_Village_Sound;
        source.Play();
    }

    public void Play_Music_Mushroom_Forest()
    {
        StartCoroutine(numerator_Mushroom_Forest());
    }
    IEnumerator numerator_Mushroom_Forest()
    {
        yield return new WaitForSeconds(1f);

        float vol = 1f;

        source.clip = Mushroom_Forest_Sound;
        source.Play();
    }

    public void Play_Music_MellaForest()
    {
        StartCoroutine(numerator_MellaForest());
    }
    IEnumerator numerator_MellaForest()
    {
        yield return new WaitForSeconds(1f);

        float vol = 1f;

        source.clip = MellaForest_Sound;
        source.Play();
    }

    public void Play_Music_LyrasiaField()
    {
        StartCoroutine(numerator_LyrasiaField());
    }

    IEnumerator numerator_LyrasiaField()
    {
        yield return new WaitForSeconds(1f);

        float vol = 1f;

        source.clip = LyrasiaField_Sound;
        source.Play();
    }


    public void Play_Music_LyrasiaChruch()
    {
        StartCoroutine(numerator_LyrasiaChruch());
    }

    IEnumerator numerator_LyrasiaChruch()
    {
        yield return new WaitForSeconds(1f);

        float vol = 1f;

        source.clip = Lyrasia_Chruch_Sound;
        source.Play();
    }

    public void Play_Music_Battle_Boss1_Sound()
    {
        StartCoroutine(numerator_Battle_Boss1_Sound());
    }

    IEnumerator numerator_Battle_Boss1_Sound()
    {
        yield return new WaitForSeconds(1f);

        float vol = 1f;

        source.clip = Battle_Boss1_Sound;
        source.Play();
    }

    public void Play_Music_Battle_04_Sound()
    {
        StartCoroutine(numerator_Battle_04_Sound());
    }

    IEnumerator numerator_Battle_04_Sound()
    {
        yield return new WaitForSeconds(1f);

        float vol = 1f;

        source.clip = Battle_04_Sound;
        source.Play();
    }

    public void Play_Music_Battle_05_loop_Sound()
    {
        StartCoroutine(numerator_Battle_05_loop_Sound());
    }

    IEnumerator numerator_Battle_05_loop_Sound()
    {
        yield return new WaitForSeconds(1f);

        float vol = 1f;

        source.clip = Battle_05_loop_Sound;
        source.Play();
    }


    void Start()
    {
        // Start runs after Awake, so source is already fetched when the opening track is played.
        StartCoroutine(numerator_OpeningSound());
    }

    void Update()
    {

    }
}
