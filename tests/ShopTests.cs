/*
 * Drives the shop screens through their button handlers and checks the gem, gold, item and
 * background results in the UI and in Data. Each test calls StartMain first, then sets Data.gem or
 * Data.gold directly to reach a known balance, and then runs clicks, ad outcomes and waits through
 * Do. The ad outcome ("ad failed", "ad skipped") is queued before the clicks that show the ad.
 * Timed effects such as the ad cool-down and the gacha draw are checked by waiting a set number of
 * seconds and reading the labels.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

public class ShopTests : GameTest
{
    [Fact]
    public void FreeGemsAdPaysThreeGemsAndStartsTheCoolDown()
    {
        StartMain();
        Assert.Equal("무료 보석", Text("AdsMeditationText"));
        Do("click AdsMeditationManager.AdsMeditationClick", "click AdsMeditationManager.MeditationCancleBtn");
        Assert.False(Object("AdsMeditationPanel").activeSelf);
        Do("click AdsMeditationManager.AdsMeditationClick");
        Assert.True(Object("AdsMeditationPanel").activeSelf);

        // A completed ad closes the panel, pays 3 gems and starts the cool-down, whose label reads
        // 4 minutes 59 seconds right away.
        Do("click AdsMeditationManager.ShowRewardAds");

        Assert.False(Object("AdsMeditationPanel").activeSelf);
        Assert.Equal("3", Text("GemText"));
        Assert.Equal("4분 59초 후\n이용가능", Text("AdsMeditationText"));
    }

    [Fact]
    public void GemShopTurnsGemsIntoGoldAndAdRemovalPaysWithoutAnAd()
    {
        StartMain();
        // The three conversions together spend exactly 1110 gems, since the balance lands on 0.
        Data.gem = 1110;
        Do("click PanelOnOffManager.ShopBtn", "click ShopManager.GemBtn");
        Assert.True(Object("GemPanel").activeInHierarchy);
        Assert.False(Object("ItemPanel").activeSelf);
        Do("click GemManager.GemToGold100", "click GemManager.GemToGold1000", "click GemManager.GemToGold10000");
        Assert.Equal("0", Text("GemText"));
        Assert.Equal("16,400,000원", Text("goldText"));
        Assert.Equal("10만원", Text("GemToGold10text"));

        // Once ad removal is bought, the reward is paid even with a failure queued, and
        // Advertisement.shown stays the same, so no ad is played.
        Do("click GemManager.PurchaseAllAds");
        Assert.Equal("구입완료", Text("AllAdsText"));
        int shown = Advertisement.shown;
        Do("ad failed", "click AdsMeditationManager.AdsMeditationClick", "click AdsMeditationManager.ShowRewardAds");
        Assert.Equal(shown, Advertisement.shown);
        Assert.Equal(3, Data.gem);
    }

    [Fact]
    public void GearShopSpendsGoldAndAppliesEachBuff()
    {
        StartMain();
        Data.gold = 800000;
        Do("click PanelOnOffManager.ShopBtn");
        Assert.True(Object("GlovesPanel").activeInHierarchy);
        Do("click ShopManager.TeacherBtn");
        Assert.True(Object("TeacherPanel").activeInHierarchy);
        Assert.False(Object("GlovesPanel").activeSelf);

        // Each item moves one stat, as the assertions below show: gloves raise power from 1 to 2,
        // clothes raise max hand HP from 100 to 200, the healer raises regeneration from +1 to +2
        // per second, and the teacher raises critical chance from 1.0% to 6.0%. The four prices
        // add up to exactly 800000.
        Do("click ItemManager.PurchaseGGloves", "click ItemManager.PurchaseGClothes", "click ItemManager.PurchaseFHealer",
            "click ItemManager.PurchaseGTeacher", "wait 0.1");

        Assert.Equal("0원", Text("goldText"));
        Assert.Equal("2", Text("powerText"));
        Assert.Equal("100/200 (+2/초)", Text("HandHpText"));
        Assert.Contains("치명타 확률: <color=yellow>6.0%", Text("BasicInfoText"));
        Assert.Equal("<장착중인 아이템>\n장갑: G 등급 장갑\n옷: G 등급 의상\n트레이너: F 등급 트레이너\n스승: G 등급 스승", Text("ItemText"));
        // Taking each item off puts every stat back to its starting value.
        Do("click ItemManager.TakeOffGloves", "click ItemManager.TakeOffClothes", "click ItemManager.TakeOffHealer", "click ItemManager.TakeOffTeacher", "wait 0.1");
        Assert.Equal("1", Text("powerText"));
        Assert.Equal("100/100 (+1/초)", Text("HandHpText"));
        Assert.Contains("치명타 확률: <color=yellow>1.0%", Text("BasicInfoText"));

        // 200000 gold is enough for the clothes and the teacher, and each buff still applies
        // without the other items.
        Data.gold = 200000;
        Do("click ItemManager.PurchaseGClothes", "click ItemManager.PurchaseGTeacher", "wait 0.1");
        Assert.Equal("100/200 (+1/초)", Text("HandHpText"));
        Assert.Contains("치명타 확률: <color=yellow>6.0%", Text("BasicInfoText"));
    }

    [Fact]
    public void GloveGachaSpendsGemsAndEquipsWhatItDrew()
    {
        StartMain();
        Data.gem = 210;
        // The first draw costs 200 gems (210 to 10). At 1.9 seconds the result is still hidden,
        // and 0.1 seconds later it is shown.
        Do("click GachaManager.PurchaseGacha01", "wait 1.9");
        Assert.Equal(10, Data.gem);
        Assert.Equal("뽑는중...", Text("GachaText"));
        Assert.False(Object("EquibBtn").activeSelf);

        Do("wait 0.1");
        string drawn = Text("GachaText");
        // The draw yields only one of these two results, and the power after equipping depends on
        // which one it was: 1,000 or 500.
        Assert.Contains(drawn, new[] { "LEGEND를 뽑았다!", "S 클래스를 뽑았다!" });
        Assert.True(Object("EquibBtn").activeSelf);
        bool legend = drawn.StartsWith("LEGEND");
        Do("click GachaManager.EquibBtnClick", "wait 0.1");
        Assert.False(Object("GachaBlack").activeSelf);
        Assert.Equal(legend ? "1,000" : "500", Text("powerText"));

        // The second draw costs the last 10 gems, and discarding it closes the gacha overlay. The
        // expected glove count depends on which result the first draw gave.
        Do("click GachaManager.PurchaseGacha05", "wait 2", "click GachaManager.TrashBtnClick");
        Assert.Equal(0, Data.gem);
        Assert.False(Object("GachaBlack").activeSelf);
        Assert.Equal(legend ? 9 : 8, Data.myGloves);
    }

    [Fact]
    public void BackgroundIsBoughtOnceWithGemsThenSwitchedFreely()
    {
        StartMain();
        Data.gem = 100;
        // The first click on a background that has not been bought opens a confirmation, and
        // cancelling it leaves the current background in place.
        Do("click PanelOnOffManager.BgSkinBtn", "click BgSkinPanelManager.BG02BtnClick");
        Assert.True(Object("PurchaseCheckPanel").activeSelf);
        Assert.Equal("횡단보도로 이동합니다", Text("PuchasePanelText"));
        Do("click BgSkinPanelManager.PurchaseCancle");
        Assert.False(Object("PurchaseCheckPanel").activeSelf);
        Assert.Equal("BgBasicMountain", Sprite("BgImage"));

        Do("click BgSkinPanelManager.BG02BtnClick", "click BgSkinPanelManager.PurchaseOk");
        Assert.Equal("0", Text("GemText"));
        Assert.Equal("BgCrossway", Sprite("BgImage"));
        // The second background costs 100 gems and sets its buffs: randomBoxProbability goes to 2
        // and RestoreHpBgBuff to 0.1. Returning to the first background sets randomBoxProbability
        // back to 1.
        Assert.Equal(2, Data.randomBoxProbability);
        Assert.Equal(0.1f, Data.RestoreHpBgBuff);

        Do("click BgSkinPanelManager.BG01BtnClick");
        Assert.Equal("BgBasicMountain", Sprite("BgImage"));
        Assert.Equal(1, Data.randomBoxProbability);
        // An owned background switches at once, without the confirmation panel.
        Do("click BgSkinPanelManager.BG02BtnClick");
        Assert.False(Object("PurchaseCheckPanel").activeSelf);
        Assert.Equal("BgCrossway", Sprite("BgImage"));
    }

    [Fact]
    public void FailedOrSkippedAdPaysNothingAndTheCoolDownRefusesUntilItLapses()
    {
        StartMain();
        // A failed ad leaves the label unchanged, so no cool-down starts. A skipped ad pays
        // nothing, yet the timing below shows it did start the cool-down.
        Do("ad failed", "click AdsMeditationManager.AdsMeditationClick", "click AdsMeditationManager.ShowRewardAds");
        Assert.False(Object("AdsMeditationPanel").activeSelf);
        Assert.Equal("무료 보석", Text("AdsMeditationText"));
        Do("ad skipped", "click AdsMeditationManager.AdsMeditationClick", "click AdsMeditationManager.ShowRewardAds");
        Assert.Equal(0, Data.gem);

        // After 240 of the 300 seconds, a click is refused and the label shows the remaining 59
        // seconds. Another 60 seconds lets the panel open.
        Do("wait 240", "click AdsMeditationManager.AdsMeditationClick");
        Assert.False(Object("AdsMeditationPanel").activeSelf);
        Assert.Equal("59초 후\n이용가능", Text("AdsMeditationText"));
        Do("wait 60", "click AdsMeditationManager.AdsMeditationClick");
        Assert.True(Object("AdsMeditationPanel").activeSelf);
    }

    [Fact]
    public void FreeGemsAreRefusedInAChallengeOrGoldBarMode()
    {
        StartMain();
        // The first ChallangeOn click enters a challenge and the second leaves it.
        Do("click ChallangeMananger.ChallangeOn", "click AdsMeditationManager.AdsMeditationClick");
        Assert.Equal("도전중에는 이용할 수 없습니다", Message());
        Do("click ChallangeMananger.ChallangeOn");

        // goldBarHp is set and one frame runs before gold-bar mode is switched on. The mode shows
        // 1 in Data.goldBarMode.
        Data.goldBarHp = 300;
        Do("wait 0.1", "click ClickScreen.GoldBarModeOn", "click AdsMeditationManager.AdsMeditationClick");
        Assert.Equal(1, Data.goldBarMode);
        Assert.Equal("골드바 모드중에는 이용할 수 없습니다", Message());
        Assert.False(Object("AdsMeditationPanel").activeSelf);
    }

    [Fact]
    public void TooFewGemsOrTooLittleGoldChangeNothing()
    {
        StartMain();
        // The balances sit just under each price: the conversion and the second draw each cost 10
        // gems, the background costs 100, and the gloves cost more than 99999 gold.
        Data.gem = 9;
        Data.gold = 99999;
        Do("click GemManager.GemToGold100");
        Assert.Equal("보석이 부족함", Message());
        Do("click GachaManager.PurchaseGacha05", "click BgSkinPanelManager.BG02BtnClick", "click ItemManager.PurchaseGGloves", "wait 0.1");

        Assert.Equal(9, Data.gem);
        Assert.Equal("99,999원", Text("goldText"));
        Assert.False(Object("GachaBlack").activeSelf);
        Assert.False(Object("PurchaseCheckPanel").activeSelf);
        Assert.Equal("1", Text("powerText"));
    }
}
