/*
 * Swaps background music and the player's idle animation while this object is active. Enabling
 * fires the fever animator trigger and, with music on, starts the fever track over the paused
 * normal tracks. Disabling fires the off trigger and resumes the track that matches the current
 * mode.
 */
using UnityEngine;

public class FeverMusic : MonoBehaviour
{
    public GameObject PlayerAni;

    void OnEnable()
    {
        PlayerAni.GetComponent<Animator>().SetTrigger("FeverIdleOn_t");

        // Audio changes only when isBGM is 1; the animator trigger above fires either way.
        if (DataCtrl.dataCtrl.isBGM == 1)
        {
            if (DataCtrl.dataCtrl.goldBarMode == 0)
            {
                AudioManager.audioManager.AudioFeverPlay();
                AudioManager.audioManager.AudioIdlePause();
                AudioManager.audioManager.AudioChallangePause();
            }
            else if (DataCtrl.dataCtrl.goldBarMode == 1)
            {
                AudioManager.audioManager.AudioFeverPlay();
                AudioManager.audioManager.AudioGoldBarModePause();
                AudioManager.audioManager.AudioIdlePause();
                AudioManager.audioManager.AudioChallangePause();
            }
        }
    }

    void OnDisable()
    {
        PlayerAni.GetComponent<Animator>().SetTrigger("FeverIdleOff_t");
        if (DataCtrl.dataCtrl.isBGM == 1)
        {
            AudioManager.audioManager.AudioFeverStop();
            // Challenge mode decides which track resumes before goldBarMode is checked; values
            // other than 0 or 1 resume nothing.
            if (DataCtrl.dataCtrl.isChallange == 0)
            {
                if (DataCtrl.dataCtrl.goldBarMode == 0)
                {
                    AudioManager.audioManager.AudioIdleUnPause();
                }
                else if (DataCtrl.dataCtrl.goldBarMode == 1)
                {
                    AudioManager.audioManager.AudioGoldBarModeUnPause();
                }
            }
            else if (DataCtrl.dataCtrl.isChallange == 1)
            {
                AudioManager.audioManager.AudioChallangeUnPause();
            }
        }
    }
}
