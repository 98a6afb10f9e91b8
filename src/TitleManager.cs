/*
 * Runs the title screen: Start shows the sub-text and starts a coroutine that grows or shrinks it
 * every 0.01 seconds, while Update flips its direction at the scale bounds to make it pulse. A
 * touch loads Main, stops the pulse and switches audio.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class TitleManager : MonoBehaviour
{
    public GameObject SubText, LoadingText; //글씨 오브젝트
    int subTextnum;
    void Awake()
    {
        Screen.SetResolution(1080, 1920, false);
        Application.targetFrameRate = 60;
    }

    void Start()
    {
        SubText.SetActive(true);
        StartCoroutine("SubTextScale");

        // The static field is set in TitleAudioManager's Awake, so the audio manager must be in
        // this scene.
        TitleAudioManager.audioManager.AudioChallangePlay();
    }
    public void TouchToStart()
    {
        LoadingText.SetActive(true);
        SceneManager.LoadScene("Main");
        StopCoroutine("SubTextScale");
        SubText.SetActive(false);
        TitleAudioManager.audioManager.btnGemEffectPlay();


        TitleAudioManager.audioManager.AudioChallangeStop();

    }

    IEnumerator SubTextScale()
    {
        while (true)
        {
            if (subTextnum == 0)
            {
                SubText.transform.localScale += new Vector3(0.01f, 0.01f, 0.01f);
            }
            else if (subTextnum == 1)
            {
                SubText.transform.localScale -= new Vector3(0.01f, 0.01f, 0.01f);
            }
            yield return new WaitForSeconds(0.01f);
        }
    }
    /// <summary>
    /// Between 1 and 1.1 neither branch runs, so the direction holds: growing from 1.0 continues
    /// past 1.1, then shrinks until x reaches 1 or below.
    /// </summary>
    void SubTextNumChange()
    {
        if (SubText.transform.localScale.x <= 1)
        {
            subTextnum = 0;
        }
        else if (SubText.transform.localScale.x > 1.1f)
        {
            subTextnum = 1;
        }
    }

    void Update()
    {
        SubTextNumChange();
    }
}
