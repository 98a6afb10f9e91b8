/*
 * Runs the gem shop screen: it converts gems into gold at three bundle sizes, records the
 * ad-removal purchase flag and keeps the related labels current. Every frame Update redraws the
 * gem count and ad button label, recomputes gemToGoldReward from thingStage and formats the three
 * gold amounts from it. The purchase methods therefore always pay at the current stage's rate.
 * Awake stores the last awakened instance in the static gemManager for other scripts.
 */
using UnityEngine;
using UnityEngine.UI;

public class GemManager : MonoBehaviour
{
    public Text GemText;
    public Text AllAdsText;
    public Text GemToGold10text;
    public Text GemToGold100text;
    public Text GemToGold1000text;

    public long gemToGoldReward;

    public static GemManager gemManager;

    private void Awake()
    {
        gemManager = this;
    }


    private void UpdateGemText()
    {
        GemText.text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.gem);
    }


    public void PurchaseAllAds()
    {
        if (DataCtrl.dataCtrl.AllAds == 0)
        {
            // Only the first call changes state; once AllAds is 1, every later call just plays the
            // refusal sound.
            DataCtrl.dataCtrl.AllAds = 1;
            AudioManager.audioManager.btnGemEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    public void GemToGold100()
    {
        if (DataCtrl.dataCtrl.gem >= 10)
        {
            DataCtrl.dataCtrl.gem -= 10;
            DataCtrl.dataCtrl.gold += gemToGoldReward;
            AudioManager.audioManager.btnGemEffectPlay();
        }
        else
        {
            // A gem shortage is reported through the object tagged challangeManager, which must
            // exist in the scene or the GetComponent call throws.
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageGemLackOn();
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    public void GemToGold1000()
    {
        if (DataCtrl.dataCtrl.gem >= 100)
        {
            DataCtrl.dataCtrl.gem -= 100;
            // The 100-gem bundle pays 13 times the base reward and the 1000-gem bundle 150 times,
            // so larger bundles give more gold per gem, 1.3x and 1.5x the 10-gem rate.
            DataCtrl.dataCtrl.gold += gemToGoldReward * 13;
            AudioManager.audioManager.btnGemEffectPlay();
        }
        else
        {
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageGemLackOn();
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    public void GemToGold10000()
    {
        if (DataCtrl.dataCtrl.gem >= 1000)
        {
            DataCtrl.dataCtrl.gem -= 1000;
            DataCtrl.dataCtrl.gold += gemToGoldReward * 150;
            AudioManager.audioManager.btnGemEffectPlay();
        }
        else
        {
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageGemLackOn();
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    private void GemToGoldRewardCalculrate()
    {
        // The base reward doubles with each stage, from 100,000 at stage 1 to 819,200,000 at stage
        // 14; any other thingStage leaves the previous value in place.
        switch (DataCtrl.dataCtrl.thingStage)
        {
            case 1:
                gemToGoldReward = 100000;
                break;
            case 2:
                gemToGoldReward = 200000;
                break;
            case 3:
                gemToGoldReward = 400000;
                break;
            case 4:
                gemToGoldReward = 800000;
                break;
            case 5:
                gemToGoldReward = 1600000;
                break;
            case 6:
                gemToGoldReward = 3200000;
                break;
            case 7:
                gemToGoldReward = 6400000;
                break;
            case 8:
                gemToGoldReward = 12800000;
                break;
            case 9:
                gemToGoldReward = 25600000;
                break;
            case 10:
                gemToGoldReward = 51200000;
                break;
            case 11:
                gemToGoldReward = 102400000;
                break;
            case 12:
                gemToGoldReward = 204800000;
                break;
            case 13:
                gemToGoldReward = 409600000;
                break;
            case 14:
                gemToGoldReward = 819200000;
                break;
        }
    }

    private void GemToGoldInfoTextUpdate()
    {
        // Amounts are shown in units of 10,000 with the 만원 suffix, and from 100,000,000 upward
        // split into a 억 part and a 만 remainder. For example, stage 12 gives 204,800,000, shown as
        // 2억 480만원, and stage 3 times 13 gives 5,200,000, shown as 520만원. Integer division drops
        // anything below 10,000.
        if (gemToGoldReward < 100000000) GemToGold10text.text = string.Format("{0:#,###0}", gemToGoldReward / 10000) + "만원";
        else GemToGold10text.text = string.Format("{0:#,###0}", gemToGoldReward / 100000000) + "억 " + string.Format("{0:#,###0}", (gemToGoldReward % 100000000) / 10000) + "만원";

        if (gemToGoldReward * 13 < 100000000) GemToGold100text.text = string.Format("{0:#,###0}", gemToGoldReward * 13 / 10000) + "만원";
        else GemToGold100text.text = string.Format("{0:#,###0}", gemToGoldReward * 13 / 100000000) + "억 " + string.Format("{0:#,###0}", (gemToGoldReward * 13 % 100000000) / 10000) + "만원";

        if (gemToGoldReward * 150 < 100000000) GemToGold1000text.text = string.Format("{0:#,###0}", gemToGoldReward * 150 / 10000) + "만원";
        else GemToGold1000text.text = string.Format("{0:#,###0}", gemToGoldReward * 150 / 100000000) + "억 " + string.Format("{0:#,###0}", (gemToGoldReward * 150 % 100000000) / 10000) + "만원";
    }

    private void AllAdsBtnText()
    {
        if (DataCtrl.dataCtrl.AllAds == 1)
        {
            AllAdsText.text = "구입완료";
        }
        else if (DataCtrl.dataCtrl.AllAds == 0)
        {
            AllAdsText.text = "￦3,000";
        }
    }

    void Update()
    {
        UpdateGemText();
        AllAdsBtnText();
        GemToGoldRewardCalculrate();
        GemToGoldInfoTextUpdate();
    }
}
