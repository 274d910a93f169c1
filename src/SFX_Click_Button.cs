/*
 * Plays named sound effects through one shared AudioSource. Each public method passes its own clip
 * and a fixed volume scale to PlayOneShot, so effects can overlap without stopping one another.
 */
using UnityEngine;

public class SFX_Click_Button : MonoBehaviour
{
    /// <summary>
    /// Every play method routes through this source, so its own volume and output settings apply to
    /// all of these clips.
    /// </summary>
    public AudioSource source;

    public AudioClip clicksound;

        // ! CHUJITSUNA 
        public AudioClip Pre_Burst_A_St;
        public AudioClip Sparkle_C;
        public AudioClip EnergyShot_C;
        public AudioClip EnergyShot_B;
        public AudioClip IL02_MagicWind01_F;
        public AudioClip IL02_MagicWind04_C;
        public AudioClip BarrierOff01;
        public AudioClip BarrierOff02_A;
        public AudioClip BarrierOff02_B;
        public AudioClip BarrierOn01;
        public AudioClip Il_BarrierOn01;
        public AudioClip Il_BarrierOn02;
        public AudioClip IL02_MagicWind02_A;

    private float volLowRange = .5f;
    private float volHighRange = 1.0f;

    void Awake()
    {    
    }

    // Start is called before the first frame update
    void Start()
    {   

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void Click_Sound()
    {
        // The click plays at 0.95 volume scale, louder than the 0.75 used by every effect method
        // below.
        float vol = .95f;
        source.PlayOneShot(clicksound, vol);
    }
    
    /// <summary>
    /// Each method reads only its own clip field, so adding a sound means adding a clip field and a
    /// matching method.
    /// </summary>
    public void Play_Pre_Burst_A_St()
    {
        float vol = .75f;
        source.PlayOneShot(Pre_Burst_A_St, vol);
    }

    public void Play_Sparkle_C()
    {
        float vol = .75f;
        source.PlayOneShot(Sparkle_C, vol);
    }
    public void Play_EnergyShot_C()
    {
        float vol = .75f;
        source.PlayOneShot(EnergyShot_C, vol);
    }
    /// <summary>
    /// Light_Slash_Animation_Script calls this when the slash appears, for both M and F1.
    /// </summary>
    public void Play_EnergyShot_B()
    {
        float vol = .75f;
        source.PlayOneShot(EnergyShot_B, vol);
    }
    public void Play_IL02_MagicWind01_F()
    {
        float vol = .75f;
        source.PlayOneShot(IL02_MagicWind01_F, vol);
    }
    public void Play_IL02_MagicWind04_C()
    {
        float vol = .75f;
        source.PlayOneShot(IL02_MagicWind04_C, vol);
    }
    public void Play_BarrierOff01()
    {
        float vol = .75f;
        source.PlayOneShot(BarrierOff01, vol);
    }
    public void Play_BarrierOff02_A()
    {
        float vol = .75f;
        source.PlayOneShot(BarrierOff02_A, vol);
    }
    public void Play_BarrierOff02_B()
    {
        float vol = .75f;
        source.PlayOneShot(BarrierOff02_B, vol);
    }
    public void Play_BarrierOn01()
    {
        float vol = .75f;
        source.PlayOneShot(BarrierOn01, vol);
    }
    public void Play_Il_BarrierOn01()
    {
        float vol = .75f;
        source.PlayOneShot(Il_BarrierOn01, vol);
    }
    public void Play_Il_BarrierOn02()
    {
        float vol = .75f;
        source.PlayOneShot(Il_BarrierOn02, vol);
    }
    public void Play_IL02_MagicWind02_A()
    {
        float vol = .75f;
        source.PlayOneShot(IL02_MagicWind02_A, vol);
    }
}
