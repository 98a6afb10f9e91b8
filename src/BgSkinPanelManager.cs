/*
 * Manages three backgrounds selected by DataCtrl.dataCtrl.BG (1, 2 or 3). Background 1 is always
 * selectable. Backgrounds 2 and 3 must first be bought with gems through a confirmation panel, and
 * PurchaseCheckPanelNum remembers which one the panel is for. Update reapplies everything from the
 * shared data every frame: it loads the matching sprite from Resources, writes that background's
 * random-box probability and HP-restore buff into DataCtrl, shows gem icons on unbought
 * backgrounds, dims the buttons of unselected ones and fills in the panel text. As a result, any
 * script that changes BG or a purchase flag sees the effect on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class BgSkinPanelManager : MonoBehaviour
{
    public GameObject BgImage;
    public GameObject BG02GemImage;
    public GameObject BG03GemImage;
    public GameObject BG01Btn;
    public GameObject BG02Btn;
    public GameObject BG03Btn;
    public GameObject CallIconForBgSkin;
    int CallIcon;
    public GameObject PurchaseCheckPanel;
    public Text PuchasePanelText;
    public Text GemText;
    /// <summary>
    /// A value of 2 or 3 names the background awaiting confirmation; any other value, such as the 1
    /// set on cancel or the initial 0, makes PurchaseOk only close the panel.
    /// </summary>
    int PurchaseCheckPanelNum;
    public void BG01BtnClick()
    {
        DataCtrl.dataCtrl.BG = 1;
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    public void BG02BtnClick()
    {
        // There are three cases: unbought and affordable opens the confirmation, unbought and
        // unaffordable shows the gem-shortage message, and already bought selects the background
        // directly.
        if (DataCtrl.dataCtrl.Bg02Purchased == 0 && DataCtrl.dataCtrl.gem >= DataCtrl.dataCtrl.Bg02Cost)
        {
            PurchaseCheckPanel.SetActive(true);
            PurchaseCheckPanelNum = 2;
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else if (DataCtrl.dataCtrl.Bg02Purchased == 0 && DataCtrl.dataCtrl.gem < DataCtrl.dataCtrl.Bg02Cost)
        {
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageGemLackOn();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.Bg02Purchased == 1)
        {
            DataCtrl.dataCtrl.BG = 2;
            AudioManager.audioManager.btnClick02EffectPlay();
        }
    }
    public void BG03BtnClick()
    {
        if (DataCtrl.dataCtrl.Bg03Purchased == 0 && DataCtrl.dataCtrl.gem >= DataCtrl.dataCtrl.Bg03Cost)
        {
            PurchaseCheckPanel.SetActive(true);
            PurchaseCheckPanelNum = 3;
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else if (DataCtrl.dataCtrl.Bg03Purchased == 0 && DataCtrl.dataCtrl.gem < DataCtrl.dataCtrl.Bg03Cost)
        {
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageGemLackOn();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.Bg03Purchased == 1)
        {
            DataCtrl.dataCtrl.BG = 3;
            AudioManager.audioManager.btnClick02EffectPlay();
        }
    }
    /// <summary>
    /// Relies on the gem check made when the panel was opened; setting the purchase flag to 1 sends
    /// later clicks on that button straight to selection.
    /// </summary>
    public void PurchaseOk()
    {
        if (PurchaseCheckPanelNum == 2)
        {
            DataCtrl.dataCtrl.gem -= DataCtrl.dataCtrl.Bg02Cost;
            DataCtrl.dataCtrl.Bg02Purchased = 1;
            DataCtrl.dataCtrl.BG = 2;
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (PurchaseCheckPanelNum == 3)
        {
            DataCtrl.dataCtrl.gem -= DataCtrl.dataCtrl.Bg03Cost;
            DataCtrl.dataCtrl.Bg03Purchased = 1;
            DataCtrl.dataCtrl.BG = 3;
            AudioManager.audioManager.btnOKEffectPlay();
        }
        PurchaseCheckPanel.SetActive(false);
    }
    public void PurchaseCancle()
    {
        PurchaseCheckPanel.SetActive(false);
        PurchaseCheckPanelNum = 1;
        AudioManager.audioManager.btnNoEffectPlay();
    }
    /// <summary>
    /// The gem amounts shown here are fixed strings and are not read from Bg02Cost or Bg03Cost.
    /// </summary>
    void UpdatePurchasePanelText()
    {
        if (PurchaseCheckPanelNum == 2)
        {
            PuchasePanelText.text = "횡단보도로 이동합니다";
            GemText.text = "     100";
        }
        else if(PurchaseCheckPanelNum==3)
        {
            PuchasePanelText.text = "타워크레인으로 이동합니다";
            GemText.text = "     300";
        }
    }
    /// <summary>
    /// Loads the sprite by name from a Resources folder on every call; a BG value outside 1 to 3
    /// leaves the current sprite unchanged.
    /// </summary>
    void BGCondition()
    {
        if (DataCtrl.dataCtrl.BG == 1)
        {
            BgImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("BgBasicMountain");
        }
        else if (DataCtrl.dataCtrl.BG == 2)
        {
            BgImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("BgCrossway");
        }
        else if (DataCtrl.dataCtrl.BG == 3)
        {
            BgImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("BgTowercrane");
        }
    }
    /// <summary>
    /// Uses separate checks rather than else-if, but at most one can match. For example, BG 3 sets
    /// the probability to 3 and the HP buff to 0.2. Values outside 1 to 3 keep whatever was written
    /// last.
    /// </summary>
    void EffectByBG()
    {
        if (DataCtrl.dataCtrl.BG == 1)
        {
            DataCtrl.dataCtrl.randomBoxProbability = 1;
            DataCtrl.dataCtrl.RestoreHpBgBuff = 0;
        }
        if (DataCtrl.dataCtrl.BG == 2)
        {
            DataCtrl.dataCtrl.randomBoxProbability = 2;
            DataCtrl.dataCtrl.RestoreHpBgBuff = 0.1f;
        }
        if (DataCtrl.dataCtrl.BG == 3)
        {
            DataCtrl.dataCtrl.randomBoxProbability = 3;
            DataCtrl.dataCtrl.RestoreHpBgBuff = 0.2f;
        }
    }
    /// <summary>
    /// The selected background's button is drawn at full white and the others in grey, so for BG
    /// values 1 to 3 exactly one button stays bright.
    /// </summary>
    void BtnImgaeGradationUpdate()
    {
        if (DataCtrl.dataCtrl.BG == 1)
        {
            BG01Btn.GetComponent<Image>().color = new Color(1f, 1f, 1f);
        }
        else
        {
            BG01Btn.GetComponent<Image>().color = new Color(0.47058824f, 0.47058824f, 0.47058824f);
        }
        if (DataCtrl.dataCtrl.BG == 2)
        {
            BG02Btn.GetComponent<Image>().color = new Color(1f, 1f, 1f);
        }
        else
        {
            BG02Btn.GetComponent<Image>().color = new Color(0.47058824f, 0.47058824f, 0.47058824f);
        }
        if (DataCtrl.dataCtrl.BG == 3)
        {
            BG03Btn.GetComponent<Image>().color = new Color(1f, 1f, 1f);
        }
        else
        {
            BG03Btn.GetComponent<Image>().color = new Color(0.47058824f, 0.47058824f, 0.47058824f);
        }
    }
    /// <summary>
    /// The gem icon marks a background as still purchasable and hides once that background's
    /// purchased flag is 1.
    /// </summary>
    void BgPurchaseGemImgae()
    {
        if (DataCtrl.dataCtrl.Bg02Purchased == 0)
        {
            BG02GemImage.SetActive(true);
        }
        else if (DataCtrl.dataCtrl.Bg02Purchased == 1)
        {
            BG02GemImage.SetActive(false);
        }
        if (DataCtrl.dataCtrl.Bg03Purchased == 0)
        {
            BG03GemImage.SetActive(true);
        }
        else if (DataCtrl.dataCtrl.Bg03Purchased == 1)
        {
            BG03GemImage.SetActive(false);
        }
    }
    /// <summary>
    /// Each step reads DataCtrl independently, so their order does not change the result; all of
    /// them run every frame even when nothing has changed.
    /// </summary>
    void Update()
    {
        BGCondition();
        EffectByBG();
        BgPurchaseGemImgae();
        BtnImgaeGradationUpdate();
        UpdatePurchasePanelText();
    }
}
