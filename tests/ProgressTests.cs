/*
 * Tests for progression: adding more of an object after enough breaks, unlocking the next kind,
 * claiming achievement gems, gem-bought buffs and pausing the auto-break buff. Data fields are set
 * directly, and the game is driven with Do and Taps. The tests assert on UI text, panel visibility
 * and Data totals, checking the Korean labels verbatim.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ProgressTests : GameTest
{
    [Fact]
    public void EnoughBreaksAddAnObjectAndANewKindBecomesTheTarget()
    {
        StartMain();
        // No criticals, so each tap does exactly 100. ThingCount 99 leaves the chopstick one break
        // short of 100.
        Data.criticalPercentage = 0;
        Data.power = 100;
        Data.ThingCount = 99;
        Do("click ClickScreen.ScreenClick", "wait 0.1");
        // The counter reads 100 broken (격파), and the lock image on adding is gone.
        Assert.Equal("X 100개 격파", Text("DestroyCountUI"));
        Assert.False(Object("AddLockImage01").activeSelf);

        // Buying the upgrade adds a second chopstick, so the target HP doubles from 10 to 20.
        Do("click ThingUpgrade.PurchaseChopStickUpgrade", "wait 1");
        Assert.Equal("나무젓가락\n2개", Text("ChopstickSelectText"));
        Assert.Equal("0/20", Text("HpText"));
        Do("click ClickScreen.ScreenClick", "wait 0.1");
        Assert.Equal(200 + 100 + 200, Data.gold);
        // Breaking two chopsticks at once counts 2: 100 + 2 = 102.
        Assert.Equal("X 102개 격파", Text("DestroyCountUI"));

        // Stage 2 unlocks lumber; the break counter restarts for the new kind, so one break reads
        // X 1개.
        Data.thingStage = 2;
        Do("wait 1", "click ThingUpgrade.SelectLumber", "wait 0.1");
        Assert.Equal("1개 추가", Text("LumberText"));
        Assert.True(Object("LumberSelectImage").activeSelf);
        Assert.Equal("0/100", Text("HpText"));
        Do("click ClickScreen.ScreenClick", "wait 0.1");
        Assert.Equal(500 + 100 + 1000, Data.gold);
        Assert.Equal("X 1개 격파", Text("DestroyCountUI"));

        // The three category tabs show one set of contents at a time.
        Do("click ThingUpgrade.UniverseThingOn");
        Assert.True(Object("UniverseThingText").activeSelf);
        Assert.False(Object("EarthThingContents").activeSelf);
        Do("click ThingUpgrade.GodThingOn", "click ThingUpgrade.EarthThingOn");
        Assert.True(Object("EarthThingContents").activeSelf);
        Assert.False(Object("GodThingText").activeSelf);
    }

    [Fact]
    public void MetAchievementPaysAFlyingGemAndRaisesTheGoal()
    {
        StartMain();
        // Power 30 meets the power goals at Lv.10, 20 and 30, but not at Lv.40.
        Data.power = 30;
        Do("click AchiveManager.AchivePanelOnOff");
        Assert.True(Object("AchivePanel").activeSelf);
        Assert.False(Object("GemLockImage02").activeSelf);

        // A claim spawns a flying GemObject. The gem count shows 2 only after a 0.2-second wait,
        // and the goal moves to Lv.20.
        Do("click AchiveManager.RewardPower");
        Assert.Contains(Engine.Objects, o => o.name == "GemObject(Clone)");
        Do("wait 0.2");
        Assert.Equal("2", Text("GemText"));
        Assert.Equal("파워 Lv.20 달성하기", Text("AchieveText02"));

        // Holding the button claims repeatedly: Lv.20 and Lv.30 each pay 2 more gems, 2 + 2 × 2 =
        // 6. The Lv.40 goal is then out of reach, and its lock image shows.
        Do("hold AchivePowerLvBtnClickContinue 1", "wait 0.2");
        Assert.Equal(6, Data.gem);
        Assert.Equal("파워 Lv.40 달성하기", Text("AchieveText02"));
        Assert.True(Object("GemLockImage02").activeSelf);

        Do("click AchiveManager.AchivePanelOnOff");
        Assert.False(Object("AchivePanel").activeSelf);
    }

    [Fact]
    public void BuffsSpendGemsMultiplyPowerAndTapForAMinute()
    {
        StartMain();
        // 17 gems cover every buff bought below: 1 + 1 + 5 + 10.
        Data.gem = 17;
        Data.criticalPercentage = 0;
        // The one-minute auto buff taps on its own: 4 gold after 1.9 seconds with no criticals.
        Do("click BuffBtnManager.BuffAuto1min", "wait 1.9");
        Assert.Equal(16, Data.gem);
        Assert.Equal(4, Data.gold);
        Assert.Equal("59초", Text("BuffAuto1minText"));
        // Forcing criticals makes the newest damage number use the critical yellow, compared on
        // the blue channel.
        Data.criticalPercentage = 1000;
        Do("wait 0.3");
        Assert.Equal(Color.yellow.b, Engine.Objects.Last(o => o.name == "DamageText(Clone)").GetComponent<Text>().color.b);
        Data.criticalPercentage = 0;

        Do("click BuffBtnManager.BuffPower10");
        Assert.Equal(15, Data.gem);
        Assert.Equal("2", Text("powerText"));
        // 31 seconds outlasts the power buff, so the power text is back to 1; the x100 buff then
        // costs 5 gems.
        Do("wait 31");
        Assert.Equal("1", Text("powerText"));
        Do("click BuffBtnManager.BuffPower100");
        Assert.Equal(10, Data.gem);
        Assert.Equal("10", Text("powerText"));

        // About 62 seconds have passed since the auto buff began (1.9 + 0.3 + 31 + 29). It has
        // ended, so its button shows the plain label and another second adds no gold.
        Do("wait 29");
        Assert.Equal("자동 1분\n    1", Text("BuffAuto1minText"));
        long gold = Data.gold;
        Do("wait 1");
        Assert.Equal(gold, Data.gold);

        // The ten-minute auto buff takes the last 10 gems.
        Do("click BuffBtnManager.BuffAuto10min", "wait 1");
        Assert.Equal(0, Data.gem);
        Assert.Equal("10분 0초", Text("BuffAuto10minText"));
        // Folding hides the buff buttons and relabels the toggle 열기 (open).
        Do("click BuffBtnManager.FoldBuffBtns");
        Assert.False(Object("BuffAuto10minBtn").activeSelf);
        Assert.Equal("열기", Text("FoldText"));
    }

    [Fact]
    public void TooFewBreaksAddNoObject()
    {
        StartMain();
        // With no breaks yet, adding is refused with the message that 100 breaks are needed.
        Do("click ThingUpgrade.PurchaseChopStickUpgrade");
        Assert.Equal("100개 격파시 추가가능", Message());
        Assert.Equal("나무젓가락\n1개", Text("ChopstickSelectText"));
        // Selecting locked kinds leaves the 10-HP chopstick as the target.
        Do("click ThingUpgrade.SelectLumber", "click ThingUpgrade.SelectTitanium", "wait 0.1");
        Assert.Equal("0/10", Text("HpText"));
    }

    [Fact]
    public void UnmetAchievementsPayNothing()
    {
        StartMain();
        // Every goal is unmet at the starting state: no gems, no flying gem, and the goals stay at
        // their first levels.
        Do("click AchiveManager.RewardName", "click AchiveManager.RewardPower", "click AchiveManager.RewardHandHP",
            "click AchiveManager.RewardRestoreHp", "click AchiveManager.RewardThingNumChopstick", "wait 0.2");
        Assert.Equal(0, Data.gem);
        Assert.DoesNotContain(Engine.Objects, o => o.name == "GemObject(Clone)");
        Assert.Equal("파워 Lv.10 달성하기", Text("AchieveText02"));
        Assert.Equal("나무젓가락 100개 격파하기", Text("AchieveThingText01"));
    }

    [Fact]
    public void PausedAutoBuffStopsTappingAndResumes()
    {
        StartMain();
        Data.gem = 1;
        Data.criticalPercentage = 0;
        // The second click pauses the buff after 0.2 seconds. That gives one auto tap's gold, and
        // the 2 paused seconds add nothing.
        Do("click BuffBtnManager.BuffAuto1min", "wait 0.2", "click BuffBtnManager.BuffAuto1min", "wait 2");
        Assert.Equal(1, Data.gold);
        Assert.Equal("자동격파\n일시정지", Text("BuffAuto1minText"));

        // Clicking again resumes: 1.9 more seconds add 4 gold, 1 + 4 = 5.
        Do("click BuffBtnManager.BuffAuto1min", "wait 1.9");
        Assert.Equal(5, Data.gold);
        Assert.Equal("59초", Text("BuffAuto1minText"));
    }
}
