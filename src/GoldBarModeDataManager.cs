/*
 * Enabling this object enters the gold-bar stage and disabling it leaves it, by calling
 * GoldBarManager's save, clear, load and count steps in a fixed order and switching background
 * music when BGM is on.
 */
using UnityEngine;
using UnityEngine.UI;

public class GoldBarModeDataManager : MonoBehaviour
{
    private void OnEnable()
    {
        // Saving runs before LvAllZeo, because that call clears the flags and slider the saves
        // read.
        GoldBarManager.goldBarManager.SaveThingKind();
        GoldBarManager.goldBarManager.SavedThingDatas();
        GoldBarManager.goldBarManager.LvAllZeo();
        GoldBarManager.goldBarManager.GoldStageLoad();
        GoldBarManager.goldBarManager.ThingCountSetting();
        if (DataCtrl.dataCtrl.isBGM == 1)
        {
            if (DataCtrl.dataCtrl.isFever == 0)
            {
                AudioManager.audioManager.AudioGoldBarModePlay();
                AudioManager.audioManager.AudioIdlePause();
                AudioManager.audioManager.AudioChallangePause();
            }
            else if (DataCtrl.dataCtrl.isFever == 1)
            {
                // In fever the gold-bar track is started and then paused at once, so it sits
                // paused alongside the idle and challenge tracks.
                AudioManager.audioManager.AudioGoldBarModePlay();
                AudioManager.audioManager.AudioGoldBarModePause();
                AudioManager.audioManager.AudioIdlePause();
                AudioManager.audioManager.AudioChallangePause();
            }
        }
    }

    private void OnDisable()
    {
        // Clearing comes first because LoadThingKind only raises one flag and never lowers the
        // gold-bar flag.
        GoldBarManager.goldBarManager.LvAllZeo();
        GoldBarManager.goldBarManager.LoadThingKind();
        GoldBarManager.goldBarManager.LoadThingDatas();
        GoldBarManager.goldBarManager.ThingCountSetting();
        GoldBarManager.goldBarManager.HpSliderSetting();
        // With BGM off, or with isFever other than 0 or 1, no audio call is made.
        if (DataCtrl.dataCtrl.isBGM == 1)
        {
            if (DataCtrl.dataCtrl.isFever == 0)
            {
                AudioManager.audioManager.AudioGoldBarModeStop();
                AudioManager.audioManager.AudioIdleUnPause();
            }
            else if (DataCtrl.dataCtrl.isFever == 1)
            {
                // In fever the idle track is paused rather than unpaused.
                AudioManager.audioManager.AudioGoldBarModeStop();
                AudioManager.audioManager.AudioIdlePause();
            }
        }
    }
}
