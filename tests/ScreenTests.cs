/*
 * Tests for screens and settings: option toggles, reset, the menu panels, player info,
 * notification icons, the update notice, the exit panel and persistence across quit and restart.
 * Each test starts with StartMain, drives clicks, keys and waits through Do, and checks UI text,
 * active flags and playing audio. Persistence checks issue "quit" or exit, then StartAgain and
 * StartMain to read the saved state back.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ScreenTests : GameTest
{
    [Fact]
    public void OptionsToggleLabelsSoundsAndMusicAndReviewPaysOnce()
    {
        StartMain();
        // Console output is captured because opening a link prints an "open" line with its
        // address. The finally block restores the original writer even if a click throws.
        TextWriter console = Console.Out;
        StringWriter opened = new StringWriter();
        Console.SetOut(opened);
        try
        {
            // ReviewBtn is clicked twice; the gem total below shows the review reward of 5 paid
            // only once.
            Do("click OptionCntl.OptionPanelOnOff", "click OptionCntl.EffectSoundOnOff", "click OptionCntl.ReviewBtn", "click OptionCntl.ReviewBtn", "click OptionCntl.CafeBtn");
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.True(Object("OptionPanel").activeSelf);
        Assert.Equal(("ON", "ON", "OFF"), (Text("ShakingClickText"), Text("ShakingDestroyText"), Text("SoundEffectText")));
        Assert.Equal(5, Data.gem);
        // Sound effects were switched OFF first, so the gem reward played no btnGemEffect sound.
        Assert.False(Playing("btnGemEffect"));
        Assert.Contains("open http://play.google.com/store/apps/details?id=com.example.clickgame", opened.ToString());
        Assert.Contains("open http://cafe.naver.com/examplecafe", opened.ToString());

        // Each shaking option is toggled twice and ends back at ON. Sound effects are switched
        // back on, so the button click sound plays.
        Do("click OptionCntl.EffectSoundOnOff", "click OptionCntl.ShakingClickOnOff", "click OptionCntl.ShakingClickOnOff",
            "click OptionCntl.ShakingDestroyOnOff", "click OptionCntl.ShakingDestroyOnOff", "click OptionCntl.BrokenPartsRemainOnOff", "click OptionCntl.CheatBtnOnOff");
        Assert.True(Playing("btnClick02Effect"));
        Assert.Equal(("ON", "ON", "ON", "OFF"), (Text("SoundEffectText"), Text("ShakingClickText"), Text("ShakingDestroyText"), Text("BrokenPartsText")));
        Assert.True(Object("CheatBtns").activeSelf);

        // goldBarHp 300 readies the gold bar, so its music is playing when BGM is switched off.
        Data.goldBarHp = 300;
        Do("wait 0.1", "click ClickScreen.GoldBarModeOn", "wait 0.1");
        Assert.True(Playing("audioGoldBarMode"));
        Do("click OptionCntl.BGMOnOff");
        Assert.Equal("OFF", Text("BGMText"));
        // Switching BGM off stops all four tracks; Playing itself is passed as the predicate.
        Assert.DoesNotContain(new[] { "audioIdle", "audioFever", "audioChallange", "audioGoldBarMode" }, Playing);
        // Turning BGM back on resumes with the idle track.
        Do("click OptionCntl.BGMOnOff", "click OptionCntl.OptionPanelOnOff");
        Assert.Equal("ON", Text("BGMText"));
        Assert.True(Playing("audioIdle"));
        Assert.False(Object("OptionPanel").activeSelf);
    }

    [Fact]
    public void ResetWipesTheSaveAndReturnsToTheTitle()
    {
        StartMain();
        Data.gold = 5000;
        // PurchaseAddPower costs 1,000 (5,000 → 4,000), and cancelling the reset keeps that
        // purchase.
        Do("click AddPower.PurchaseAddPower", "click OptionCntl.BGMOnOff", "click OptionCntl.ResetPanelOn", "click OptionCntl.ResetCancle");
        Assert.False(Object("ResetPanel").activeSelf);
        Assert.Equal(4000, Data.gold);

        Do("click OptionCntl.ResetPanelOn");
        Assert.True(Object("ResetPanel").activeSelf);
        // Confirming the reset loads the Title scene, which plays audioChallange.
        Do("click OptionCntl.ResetOK", "wait 0.1");
        Assert.Equal("Title", Engine.sceneName);
        Assert.True(Playing("audioChallange"));
        Do("quit");
        StartAgain();
        StartMain();
        // After a restart, gold, power and the BGM setting are all back to defaults, so the reset
        // wipes settings as well as progress.
        Assert.Equal(("0원", "1", "ON"), (Text("goldText"), Text("powerText"), Text("BGMText")));
        Assert.True(Playing("audioIdle"));
    }

    [Fact]
    public void MenuPanelsOpenOneAtATimeAndATapOnTheScreenClosesThem()
    {
        StartMain();
        Data.criticalPercentage = 0;
        string[] panels = { "HandUpgradePanel", "PlayerInfoPanel", "ThingUpgradePanel", "BgSkinPanel", "ShopPanel" };
        foreach (string panel in panels)
        {
            // Button names come from the panel names, so ShopPanel gives ShopBtn; only the panel
            // just opened stays active.
            Do("click PanelOnOffManager." + panel.Replace("Panel", "Btn"));
            Assert.Equal(new[] { panel }, Array.FindAll(panels, p => Object(p).activeSelf));
        }
        // Switching shop tabs keeps the shop open, with the gem panel shown and the item panel
        // hidden.
        Do("click PanelOnOffManager.GemShopForGemBtn", "click PanelOnOffManager.GemShopForGoldBtn");
        Assert.True(Object("ShopPanel").activeSelf && Object("GemPanel").activeSelf && !Object("ItemPanel").activeSelf);
        Assert.True(Object("UIPanel").activeSelf);
        // While panels are open, the first screen tap only closes them and the UI panel and pays
        // no gold; the next tap pays 1.
        Do("click ClickScreen.ScreenClick", "wait 0.1");
        Assert.Equal(0, Data.gold);
        Assert.DoesNotContain(panels, p => Object(p).activeSelf);
        Assert.False(Object("UIPanel").activeSelf);

        Do("click ClickScreen.ScreenClick");
        Assert.Equal(1, Data.gold);
    }

    [Fact]
    public void PlayerInfoShowsStatsCountsAndGear()
    {
        StartMain();
        Data.criticalPercentage = 0;
        // 101,000 gold covers both the power upgrade and the G gloves.
        Data.gold = 101000;
        Do("click AddPower.PurchaseAddPower", "click ItemManager.PurchaseGGloves", "wait 0.1");
        Taps(3);
        Do("click PanelOnOffManager.PlayerInfoBtn");
        Assert.True(Object("PlayerInfoPanel").activeSelf);
        // Stats are compared verbatim, color tags included.
        Assert.StartsWith("파워: <color=#FF3C3CFF>4</color>\n체력: <color=#1ADF00FF>100</color>\n회복력: <color=#1ADF00FF>+1/초</color>", Text("BasicInfoText"));
        Assert.EndsWith("치명타 확률: <color=yellow>0.0%</color>\n격파 딜레이: <color=#6DCAFFFF>1.0초</color>", Text("BasicInfoText"));
        Assert.StartsWith("나무젓가락: 1개\n각목: 0개", Text("DestroyCountText"));
        // The G gloves show as equipped, and the other slots keep their defaults.
        Assert.Equal("<장착중인 아이템>\n장갑: G 등급 장갑\n옷: 기본 의상\n트레이너: 없음\n스승: 없음", Text("ItemText"));
    }

    [Fact]
    public void NotificationIconsShowWhatCanBeBoughtOrClaimed()
    {
        StartMain();
        string[] icons = { "CallIconForAchieve", "CallIconForUpgrade", "CallIconForThing", "CallIconForBgSkin" };
        // At the start nothing can be bought or claimed, so no icon shows.
        Assert.DoesNotContain(icons, i => Object(i).activeSelf);

        Data.gem = 100;
        Data.gold = 1000000;
        // Holding AddPower for half a second buys power until it reaches at least 10, enough to
        // meet a power achievement.
        Do("hold AddPower 0.5", "click HandUpgrade.PurchaseHandHp", "click HandUpgrade.PurchaseHandHpRestore", "click CriticalUpgrade.PurchaseCriticalPowerUpgrade");
        Assert.True(Data.power >= 10);
        Assert.True(Object("CallIconForAchieve").activeSelf && Object("CallIconForUpgrade").activeSelf && Object("CallIconForBgSkin").activeSelf);

        Data.gem = 0;
        Data.gold = 1000;
        // With only 1,000 gold, the upgrade icon is off at criticalPercentage 1000 and on again at
        // 999. So 1000 is where the test expects the critical upgrade to stop being offered.
        Data.criticalPercentage = 1000;
        Do("wait 0.1");
        Assert.False(Object("CallIconForUpgrade").activeSelf);
        Data.criticalPercentage = 999;
        Do("wait 0.1");
        Assert.True(Object("CallIconForUpgrade").activeSelf);
    }

    [Fact]
    public void UpdateNoticeClosesAndStaysClosedOnTheNextStart()
    {
        StartMain();
        // The update notice shows on a first start, and closing it is remembered across quit and
        // restart.
        Assert.True(Object("UpdateInfoPanel").activeSelf);
        Do("click ClickScreen.UpdateInfoPanelOff");
        Assert.False(Object("UpdateInfoPanel").activeSelf);
        Do("quit");
        StartAgain();
        StartMain();
        Assert.False(Object("UpdateInfoPanel").activeSelf);
    }

    [Fact]
    public void EscapeOpensTheExitPanelAndExitSavesAndQuits()
    {
        StartMain();
        Do("key Escape");
        Assert.True(Object("ExitPanel").activeSelf);
        Do("click ClickScreen.CancleExit");
        Assert.False(Object("ExitPanel").activeSelf);

        Data.gold = 777;
        // ExitGame saves before quitting, so the 777 gold set just before reappears after a
        // restart.
        Do("key Escape", "click ClickScreen.ExitGame");
        Assert.True(Engine.quit);
        StartAgain();
        StartMain();
        Assert.Equal("777원", Text("goldText"));
    }

    [Fact]
    public void ProgressAndSettingsComeBackAfterQuitAndStart()
    {
        StartMain();
        Data.gold = 5000;
        // The purchase, BGM off and click shaking off all happen right before quit, and all must
        // survive the restart.
        Do("click AddPower.PurchaseAddPower", "click OptionCntl.BGMOnOff", "click OptionCntl.ShakingClickOnOff", "quit");
        StartAgain();
        StartMain();
        Assert.Equal(("4,000원", "2", "OFF", "OFF"), (Text("goldText"), Text("powerText"), Text("BGMText"), Text("ShakingClickText")));
        Assert.Equal("파워 LV.2", Text("PowerLvText"));
        // BGM was saved as OFF, so the idle track does not start.
        Assert.False(Playing("audioIdle"));
    }

    [Fact]
    public void SteelCountUnder8000AtAchievementLevel90IsRaisedTo8900()
    {
        StartMain();
        Data.SteelCount = 100;
        Data.SteelCountLv = 90;
        Data.thingStage = 8;
        // At SteelCountLv 90, a count under 8,000 is raised to 8,900 when steel is selected at
        // stage 8.
        Do("wait 0.1", "click ThingUpgrade.SelectSteel");
        Assert.Equal(8900, Data.SteelCount);
        Assert.Contains("강철: 8900개", Text("DestroyCountText"));

        // At level 89 no raise applies, and the count reads 100.
        Data.SteelCountLv = 89;
        Do("wait 0.1");
        Assert.Equal(100, Data.SteelCount);
    }
}
