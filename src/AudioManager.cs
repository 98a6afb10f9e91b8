/*
 * Holds each music track and sound effect as an AudioSource assigned in the Inspector and exposes
 * play and transport methods through the static audioManager instance. The effect methods play
 * only while DataCtrl.dataCtrl.isEffectSound is 1, so callers can fire them without checking the
 * setting themselves. The music methods carry no such check. The background-music setting isBGM is
 * read only once, in Start, to decide whether the idle track begins.
 */
using UnityEngine;

public class AudioManager : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, which for objects loaded with the scene runs before any Start, so other
    /// scripts can call through it from their own Start methods.
    /// </summary>
    public static AudioManager audioManager;
    public AudioSource audioIdle;
    public AudioSource audioFever;
    public AudioSource audioChallange;
    public AudioSource effectHit;
    public AudioSource effectBreak;
    public AudioSource audioGoldBarMode;
    public AudioSource btnClickEffect;
    public AudioSource btnClick02Effect;
    public AudioSource btnOKEffect;
    public AudioSource btnNoEffect;
    public AudioSource btnGemEffect;
    public AudioSource btnCheerEffect;
    public AudioSource effectCoin;
    public AudioSource effectCoins;
    private void Awake()
    {
        audioManager = this;
    }
    /// <summary>
    /// Reads DataCtrl.dataCtrl here, so that instance must already be set when this Start runs;
    /// switching isBGM on later does not start the idle track from this class.
    /// </summary>
    void Start()
    {
        if(DataCtrl.dataCtrl.isBGM==1)
        {
           AudioIdlePlay();
        }
    }
    /// <summary>
    /// Every effect method follows the same pattern: any isEffectSound value other than 1 silences
    /// the effect, and Play restarts the source if it is already sounding.
    /// </summary>
    public void btnClickEffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            btnClickEffect.Play();
        }
    }
    public void btnClick02EffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            btnClick02Effect.Play();
        }
    }
    public void btnOKEffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            btnOKEffect.Play();
        }
    }
    public void btnNoEffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            btnNoEffect.Play();
        }
    }
    public void btnGemEffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            btnGemEffect.Play();
        }
    }
    public void btnCheerEffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            btnCheerEffect.Play();
        }
    }
    public void EffectCoinPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            effectCoin.Play();
        }
    }
    public void EffectCoinsPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            effectCoins.Play();
        }
    }
    public void EffectHitPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            effectHit.Play();
        }
    }
    public void EffectBreackPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            effectBreak.Play();
        }
    }

    /// <summary>
    /// Pause and UnPause keep the playback position, whereas Stop resets the track so that the next
    /// Play starts from the beginning.
    /// </summary>
    public void AudioIdlePause()
    {
        audioIdle.Pause();
    }
    public void AudioIdleUnPause()
    {
        audioIdle.UnPause();
    }
    public void AudioIdlePlay()
    {
        audioIdle.Play();
    }
    public void AudioIdleStop()
    {
        audioIdle.Stop();
    }
    /// <summary>
    /// The music methods ignore the sound settings; callers decide when each track starts or stops.
    /// </summary>
    public void AudioFeverPlay()
    {
        audioFever.Play();
    }
    public void AudioFeverStop()
    {
        audioFever.Stop();
    }
    public void AudioChallangePlay()
    {
        audioChallange.Play();
    }
    public void AudioChallangeStop()
    {
        audioChallange.Stop();
    }
    public void AudioChallangePause()
    {
        audioChallange.Pause();
    }
    public void AudioChallangeUnPause()
    {
        audioChallange.UnPause();
    }
    public void AudioGoldBarModePlay()
    {
        audioGoldBarMode.Play();
    }
    public void AudioGoldBarModeStop()
    {
        audioGoldBarMode.Stop();
    }
    public void AudioGoldBarModePause()
    {
        audioGoldBarMode.Pause();
    }
    public void AudioGoldBarModeUnPause()
    {
        audioGoldBarMode.UnPause();
    }
}
