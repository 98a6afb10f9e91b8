/*
 * Keeps at most one of five menu panels (player info, hand upgrade, thing upgrade, background
 * skin, shop) open at a time through 0/1 flags. Button handlers only change the flags and play a
 * click sound. Each frame, Update pushes the flags to the panels first, then to the shared UIPanel
 * backdrop and its close button. Every handler resets the other four flags, so opening one panel
 * closes whichever was open, and pressing the same button again closes it. The gem-shop shortcuts
 * also choose the shop's sub-panel and scroll position.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelOnOffManager : MonoBehaviour
{
    public GameObject HandUpgradePanel;

    public GameObject PlayerInfoPanel;

    public GameObject ThingUpgradePanel;

    public GameObject BgSkinPanel;

    public GameObject ShopPanel;

    //패널이 켜지는 순서에 따라 버튼에 부여되는 숫자가 다르고
    //다른 버튼 패널이 열려있으면 그 패널은 닫히고 해당 버튼 패널이 열림
    private int HandUpgradePanelNum;

    private int PlayerInfoPanelNum;

    private int ThingUpgradePanelNum;

    private int BgSkinPanelNum;

    private int ShopPanelNum;

    public GameObject UIPanel;

    public GameObject UIPanelCloseBtn;

    public GameObject ItemPanel;

    public GameObject GemPanel;

    //캐쉬 상점 입장시 화면을 맨 아래로 끌어내리는데 쓰임
    public ScrollRect shopScrollRect;

    //각 버튼 패널 초기화
    private void Start()
    {
        // All flags start at 0, so every panel, the backdrop and the close button are switched off
        // on the first Update.
        PlayerInfoPanelNum = 0;

        HandUpgradePanelNum = 0;

        ThingUpgradePanelNum = 0;

        BgSkinPanelNum = 0;

        ShopPanelNum = 0;
    }

    //각 버튼 패널 오픈
    private void PanelOnOff()
    {
        // A flag of 0 means closed and 1 means open. This class never assigns any other value, so
        // the two branches cover every state it creates.
        if (PlayerInfoPanelNum == 0)
        {
            PlayerInfoPanel.SetActive(false);
        }

        else if (PlayerInfoPanelNum == 1)
        {
            PlayerInfoPanel.SetActive(true);
        }

        if (HandUpgradePanelNum == 0)
        {
            HandUpgradePanel.SetActive(false);
        }

        else if (HandUpgradePanelNum == 1)
        {
            HandUpgradePanel.SetActive(true);
        }

        if (ThingUpgradePanelNum == 0)
        {
            ThingUpgradePanel.SetActive(false);
        }

        else if (ThingUpgradePanelNum == 1)
        {
            ThingUpgradePanel.SetActive(true);
        }

        if (BgSkinPanelNum == 0)
        {
            BgSkinPanel.SetActive(false);
        }

        else if (BgSkinPanelNum == 1)
        {
            BgSkinPanel.SetActive(true);
        }

        if (ShopPanelNum == 0)
        {
            ShopPanel.SetActive(false);
        }

        else if (ShopPanelNum == 1)
        {
            ShopPanel.SetActive(true);
        }
    }

    //UI 패널이 켜져있을 때는 꺼지지 않게 하고 UI 패널이 안 켜져있으면 꺼지게 해서 화면 터치에 대미지를 입도록 함
    private void UIPanelOnOff()
    {
        //플레이어 정보 패널 번호가 1일 때 UI 패널 온
        if (PlayerInfoPanelNum == 1)
        {
            UIPanel.SetActive(true);

            UIPanelCloseBtn.SetActive(true);
        }
        //각 버튼 패널 번호가 1일 때 각 버튼 패널 온
        else if (HandUpgradePanelNum == 1)
        {
            UIPanel.SetActive(true);

            UIPanelCloseBtn.SetActive(true);
        }

        else if (ThingUpgradePanelNum == 1)
        {
            UIPanel.SetActive(true);

            UIPanelCloseBtn.SetActive(true);
        }

        else if (BgSkinPanelNum == 1)
        {
            UIPanel.SetActive(true);

            UIPanelCloseBtn.SetActive(true);
        }

        else if (ShopPanelNum == 1)
        {
            UIPanel.SetActive(true);

            UIPanelCloseBtn.SetActive(true);
        }
        //각 버튼 패널 번호가 0일 때 각 버튼 패널 오프
        else
        {
            // Reached only when all five flags are 0, so the backdrop and close button disappear
            // once the last open panel is toggled off or CloseBtn clears everything.
            UIPanel.SetActive(false);

            UIPanelCloseBtn.SetActive(false);
        }
    }

    /// <summary>
    /// Toggles its own flag (0 opens, 1 closes), then clears the other four so this panel is the
    /// only one that can stay open. Nothing is shown or hidden here; the change appears on the next
    /// Update. The other panel handlers follow the same pattern.
    /// </summary>
    public void HandUpgradeBtn()
    {
        if (HandUpgradePanelNum == 0)
        {
            HandUpgradePanelNum = 1;
        }

        else if (HandUpgradePanelNum == 1)
        {
            HandUpgradePanelNum = 0;
        }

        PlayerInfoPanelNum = 0;

        ThingUpgradePanelNum = 0;

        BgSkinPanelNum = 0;

        ShopPanelNum = 0;

        //버튼 클릭 사운드 재생
        AudioManager.audioManager.btnClickEffectPlay();
    }

    public void PlayerInfoBtn()
    {
        if (PlayerInfoPanelNum == 0)
        {
            PlayerInfoPanelNum = 1;
        }

        else if (PlayerInfoPanelNum == 1)
        {
            PlayerInfoPanelNum = 0;
        }

        HandUpgradePanelNum = 0;

        ThingUpgradePanelNum = 0;

        BgSkinPanelNum = 0;

        ShopPanelNum = 0;

        AudioManager.audioManager.btnClickEffectPlay();
    }

    public void ThingUpgradeBtn()
    {
        if (ThingUpgradePanelNum == 0)
        {
            ThingUpgradePanelNum = 1;
        }

        else if (ThingUpgradePanelNum == 1)
        {
            ThingUpgradePanelNum = 0;
        }

        HandUpgradePanelNum = 0;

        PlayerInfoPanelNum = 0;

        BgSkinPanelNum = 0;

        ShopPanelNum = 0;

        AudioManager.audioManager.btnClickEffectPlay();
    }

    public void BgSkinBtn()
    {
        if (BgSkinPanelNum == 0)
        {
            BgSkinPanelNum = 1;
        }

        else if (BgSkinPanelNum == 1)
        {
            BgSkinPanelNum = 0;
        }

        HandUpgradePanelNum = 0;

        PlayerInfoPanelNum = 0;

        ThingUpgradePanelNum = 0;

        ShopPanelNum = 0;

        AudioManager.audioManager.btnClickEffectPlay();
    }

    public void ShopBtn()
    {
        if (ShopPanelNum == 0)
        {
            ShopPanelNum = 1;
        }

        else if (ShopPanelNum == 1)
        {
            ShopPanelNum = 0;
        }

        HandUpgradePanelNum = 0;

        PlayerInfoPanelNum = 0;

        ThingUpgradePanelNum = 0;

        BgSkinPanelNum = 0;

        // A verticalNormalizedPosition of 1 is the top of the scroll content, so this button shows
        // the shop from the top, even on the press that closes it.
        shopScrollRect.verticalNormalizedPosition = 1;

        AudioManager.audioManager.btnClickEffectPlay();
    }

    /// <summary>
    /// Uses the same toggle as ShopBtn, so pressing it while the shop is already open closes the
    /// shop rather than jumping to the gem section. It also forces the gem sub-panel on and the
    /// item sub-panel off.
    /// </summary>
    public void GemShopForGoldBtn()
    {
        if (ShopPanelNum == 0)
        {
            ShopPanelNum = 1;
        }

        else if (ShopPanelNum == 1)
        {
            ShopPanelNum = 0;
        }

        HandUpgradePanelNum = 0;

        PlayerInfoPanelNum = 0;

        ThingUpgradePanelNum = 0;

        BgSkinPanelNum = 0;

        ItemPanel.SetActive(false);

        GemPanel.SetActive(true);

        // 0 is the bottom of the scroll content.
        shopScrollRect.verticalNormalizedPosition = 0;

        AudioManager.audioManager.btnClickEffectPlay();
    }

    public void GemShopForGemBtn()
    {
        if (ShopPanelNum == 0)
        {
            ShopPanelNum = 1;
        }

        else if (ShopPanelNum == 1)
        {
            ShopPanelNum = 0;
        }

        HandUpgradePanelNum = 0;

        PlayerInfoPanelNum = 0;

        ThingUpgradePanelNum = 0;

        BgSkinPanelNum = 0;

        ItemPanel.SetActive(false);

        GemPanel.SetActive(true);

        // 0.82 places the view a little below the top, between ShopBtn's 1 and the gold shortcut's
        // 0.
        shopScrollRect.verticalNormalizedPosition = 0.82f;

        AudioManager.audioManager.btnClickEffectPlay();
    }

    /// <summary>
    /// Clears every flag without toggling, so whatever was open, the next Update leaves all panels,
    /// the backdrop and the close button off.
    /// </summary>
    public void CloseBtn()
    {
        PlayerInfoPanelNum = 0;

        HandUpgradePanelNum = 0;

        ThingUpgradePanelNum = 0;

        BgSkinPanelNum = 0;

        ShopPanelNum = 0;

        //버튼 클릭 사운드 재생
        AudioManager.audioManager.btnClickEffectPlay();
    }

    //꺼지는 패널 메소드 호출 오브젝트(화면 터치 시 각 버튼 패널이 꺼지게 함)로 가져오기 위해 집어 넣음
    void Update()
    {
        // PanelOnOff runs before UIPanelOnOff, so within one frame the panels and the backdrop
        // both reflect whichever button fired since the previous frame.
        PanelOnOff();

        UIPanelOnOff();
    }
}
