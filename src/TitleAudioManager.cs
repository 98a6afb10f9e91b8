/*
 * Keeps the most recently awakened instance in a static field so other scripts can play the button
 * sound and start or stop the challenge audio.
 */
using UnityEngine;

public class TitleAudioManager : MonoBehaviour
{
    public static TitleAudioManager audioManager;
    public AudioSource btnGemEffect, audioChallange;

    private void Awake()
    {
        audioManager = this;
    }

    public void btnGemEffectPlay()
    {
        btnGemEffect.Play();
    }

    public void AudioChallangePlay()
    {
        audioChallange.Play();
    }
    public void AudioChallangeStop()
    {
        audioChallange.Stop();
    }
}
