/*
 * Runs a free-gem reward button with a cooldown stored in DataCtrl.dataCtrl.MeditationCoolTime. A
 * coroutine counts that cooldown down once per second. AdsMeditationClick opens the confirmation
 * panel only outside gold-bar mode, outside a challenge and once the cooldown has reached zero,
 * and it also arms btnClickNum. ShowRewardAds then either asks UnityAdsManager for a rewarded ad
 * or, when AllAds is 1, grants the gems directly through MeditationSkipped. Both reward methods
 * close the panel, reset the cooldown to 300 seconds and restart the countdown, while Update
 * redraws the button label every frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class AdsMeditationManager : MonoBehaviour
{
    public GameObject AdsMeditationPanel;
    public Text AdsMeditationText;
    /// <summary>
    /// Set in Awake so other scripts can reach this instance; if several instances wake, the last
    /// one assigned wins.
    /// </summary>
    public static AdsMeditationManager adsMeditationManager;
    /// <summary>
    /// A one-shot guard: it is 1 only after AdsMeditationClick opens the panel, and it is cleared
    /// when the reward is claimed or cancelled, so a repeated press of the reward button does
    /// nothing.
    /// </summary>
    int btnClickNum;

    private void Awake()
    {
        adsMeditationManager = this;
    }
    void Start()
    {
        StartCoroutine("MeditatoinCoolTimeCount");
    }

    /// <summary>
    /// Decrements the shared cooldown by one each second while it stays positive; if the cooldown
    /// is already zero at start, the loop body never runs.
    /// </summary>
    IEnumerator MeditatoinCoolTimeCount()
    {
        while (DataCtrl.dataCtrl.MeditationCoolTime > 0)
        {
            DataCtrl.dataCtrl.MeditationCoolTime--;
            yield return new WaitForSeconds(1);
        }
        StopCoroutine("MeditatoinCoolTimeCount");
    }
    public void AdsMeditationClick()
    {
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.goldBarMode == 0)
        {
            // The cooldown is tested before the challenge flag, so while the cooldown is still
            // running only the refusal sound plays and no challenge message appears.
            if (DataCtrl.dataCtrl.MeditationCoolTime <= 0 && DataCtrl.dataCtrl.isChallange == 0)
            {
                btnClickNum = 1;
                AdsMeditationPanel.SetActive(true);
                AudioManager.audioManager.btnClick02EffectPlay();
            }
            else if (DataCtrl.dataCtrl.MeditationCoolTime <= 0 && DataCtrl.dataCtrl.isChallange == 1)
            {
                GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageNotMeditation();
                AudioManager.audioManager.btnNoEffectPlay();
            }
            else
            {
                AudioManager.audioManager.btnNoEffectPlay();
            }
        }
    }
    public void ShowRewardAds()
    {
        // With AllAds at 0 an ad is requested; with AllAds at 1 the ad is bypassed and the gems
        // are granted at once; any other value does nothing.
        if (DataCtrl.dataCtrl.AllAds == 0)
        {
            if (btnClickNum == 1)
            {
                btnClickNum = 0;
                UnityAdsManager.unityAdsManager.ShowMeditationRewardedAd();
                AudioManager.audioManager.btnGemEffectPlay();
            }
            else if (btnClickNum == 0)
            {
                
            }
        }
        else if (DataCtrl.dataCtrl.AllAds == 1)
        {
            if (btnClickNum == 1)
            {
                btnClickNum = 0;
                MeditationSkipped();
                AudioManager.audioManager.btnGemEffectPlay();
            }
            else if (btnClickNum == 0)
            {
                
            }
        }
    }
    public void MeditationOKBtn()
    {
        AdsMeditationPanel.SetActive(false);
        DataCtrl.dataCtrl.gem += 3;
        DataCtrl.dataCtrl.MeditationCoolTime = 300;
        StartCoroutine("MeditatoinCoolTimeCount");
    }
    public void MeditationSkipped()
    {
        if (DataCtrl.dataCtrl.AllAds == 1)
        {
            DataCtrl.dataCtrl.gem += 3;
        }
        AdsMeditationPanel.SetActive(false);
        DataCtrl.dataCtrl.MeditationCoolTime = 300;
        StartCoroutine("MeditatoinCoolTimeCount");
    }
    public void MeditationCancleBtn()
    {
        btnClickNum = 0;
        AdsMeditationPanel.SetActive(false);
        AudioManager.audioManager.btnNoEffectPlay();
    }
    private void UpdateMeditationBtnText()
    {
        if(DataCtrl.dataCtrl.MeditationCoolTime>0)
        {
            if(DataCtrl.dataCtrl.MeditationCoolTime>=60)
            {
                // Integer division and remainder split the seconds, so 125 shows 2 minutes and 5
                // seconds; below 60 only the seconds are shown.
                AdsMeditationText.text = DataCtrl.dataCtrl.MeditationCoolTime / 60 + "분 " + DataCtrl.dataCtrl.MeditationCoolTime % 60 + "초 후\n이용가능";
            }
            else
            {
                AdsMeditationText.text = DataCtrl.dataCtrl.MeditationCoolTime % 60 + "초 후\n이용가능";
            }
        }
        else if (DataCtrl.dataCtrl.MeditationCoolTime <= 0)
        {
            AdsMeditationText.text = "무료 보석";
        }
    }
    // Update is called once per frame
    void Update()
    {
        UpdateMeditationBtnText();
    }
}
