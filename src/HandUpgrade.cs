/*
 * Runs a shop panel for two upgrades, maximum HP and HP restore per second: each purchase checks
 * gold, takes the cost, raises the stat and grows the next cost. Every frame the panel refreshes
 * cost, level and preview texts and shows a lock image whenever gold is below a cost.
 */
using UnityEngine;
using UnityEngine.UI;

public class HandUpgrade : MonoBehaviour
{
    public Text HandHPBtnText;
    public Text HandHPRestoreBtnText;
    public Text HandHpLvText;
    public Text HandHpInfoText;
    public Text HandHpRestoreLvText;
    public Text HandHpRestoreInfoText;

    public GameObject HandHpText;

    /// <summary>
    /// Captured in Start so ResetSize returns to an absolute size; quick repeated purchases cannot
    /// make the text drift larger.
    /// </summary>
    Vector3 originalSize;

    public GameObject LockImage02;
    public GameObject LockImage03;

    private void Start()
    {
        originalSize = HandHpText.transform.localScale;
    }

    public void PurchaseHandHp()
    {
        // This is the same comparison LockImageOnOff uses, so the lock is hidden exactly when a
        // purchase would succeed.
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.handHpCostLong)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.handHpCostLong;
            // The increase is scaled by clothesBuff, and UpdateText shows the same amount as the
            // preview.
            DataCtrl.dataCtrl.maxHandHp += 10 * DataCtrl.dataCtrl.clothesBuff;
            // Cost grows by an increment that itself grows by 1000 each purchase, so costs rise
            // quadratically. If the cost is 1000 and the increment 500, the next cost is 1500 with
            // increment 1500, then 3000.
            DataCtrl.dataCtrl.handHpCostLong = DataCtrl.dataCtrl.handHpCostLong + DataCtrl.dataCtrl.handHpCostPow;
            DataCtrl.dataCtrl.handHpCostPow += 1000;
            DataCtrl.dataCtrl.handHpLv++;
            HandHpTextSizeUp();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
            // The manager is looked up by tag on each failed purchase; an object with that tag and
            // component must exist in the scene.
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageGoldLackOn();
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    public void PurchaseHandHpRestore()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.handHpRestoreCostLong)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.handHpRestoreCostLong;
            DataCtrl.dataCtrl.handHpRestore += 1f * DataCtrl.dataCtrl.healerBuff;
            DataCtrl.dataCtrl.handHpRestoreCostLong = DataCtrl.dataCtrl.handHpRestoreCostLong + DataCtrl.dataCtrl.handHpRestoreCostPow;
            // The same scheme as the HP upgrade, but the increment grows by only 100 each
            // purchase.
            DataCtrl.dataCtrl.handHpRestoreCostPow += 100;
            DataCtrl.dataCtrl.handHpRestorLv++;
            HandHpTextSizeUp();
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageGoldLackOn();
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    void UpdateHandHpBtnUI()
    {
        // Adds group separators with no decimals, and shows zero as 0: 1234567 becomes 1,234,567.
        HandHPBtnText.text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.handHpCostLong);
    }

    void UpdateHandHpRestoreBtnUI()
    {
        HandHPRestoreBtnText.text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.handHpRestoreCostLong);
    }
    /// <summary>
    /// Growth is added on top of the current scale, so several purchases within 0.1 seconds stack
    /// until ResetSize runs.
    /// </summary>
    void HandHpTextSizeUp()
    {
        HandHpText.transform.localScale += new Vector3(0.05f, 0.05f, 0.05f);
        // Invoke finds the method by its name string, so renaming ResetSize breaks the reset
        // without a compile error.
        Invoke("ResetSize", 0.1f);
    }
    void ResetSize()
    {
        HandHpText.transform.localScale = originalSize;
    }

    private void UpdateText()
    {
        HandHpLvText.text = "체력 LV." + DataCtrl.dataCtrl.handHpLv;
        HandHpInfoText.text = "체력 최대치가 증가합니다." + "\n(" + $"{DataCtrl.dataCtrl.maxHandHp}" + " -> " + $"{DataCtrl.dataCtrl.maxHandHp + 10 * DataCtrl.dataCtrl.clothesBuff}" + ")";
        HandHpRestoreLvText.text = "회복력 LV." + DataCtrl.dataCtrl.handHpRestorLv;
        // The current value adds the background buff proportionally. The preview adds one
        // healerBuff step, which matches PurchaseHandHpRestore, and the background buff on it.
        // ToString("0") rounds for display only.
        HandHpRestoreInfoText.text = "초당 회복되는 체력량이 증가합니다." + "\n(초당 +" + (DataCtrl.dataCtrl.handHpRestore + DataCtrl.dataCtrl.handHpRestore * DataCtrl.dataCtrl.RestoreHpBgBuff).ToString("0") + " -> " + "초당 +" + (DataCtrl.dataCtrl.handHpRestore + 1f * DataCtrl.dataCtrl.healerBuff + (DataCtrl.dataCtrl.handHpRestore + 1f * DataCtrl.dataCtrl.healerBuff) * DataCtrl.dataCtrl.RestoreHpBgBuff).ToString("0") + ")";
    }

    /// <summary>
    /// Each lock image follows only its own upgrade's cost and is re-evaluated every frame from
    /// Update.
    /// </summary>
    void LockImageOnOff()
    {
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.handHpCostLong)
            LockImage02.SetActive(false);
        else
            LockImage02.SetActive(true);

        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.handHpRestoreCostLong)
            LockImage03.SetActive(false);
        else
            LockImage03.SetActive(true);
    }
    /// <summary>
    /// Texts and locks are rebuilt every frame, so changes to gold or buffs made elsewhere appear
    /// without a purchase here.
    /// </summary>
    private void Update()
    {
        UpdateHandHpBtnUI();
        UpdateHandHpRestoreBtnUI();
        UpdateText();
        LockImageOnOff();
    }
}
