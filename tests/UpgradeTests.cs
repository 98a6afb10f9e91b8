/*
 * Exercises the upgrade buttons by single click and by timed hold, checking their costs, level
 * labels, caps and the messages shown on refusal. A hold shorter than 0.3 seconds buys nothing,
 * and a longer hold keeps buying until gold, gems or the cap runs out. The fever test uses a very
 * large object HP and a large hand HP so that 200 taps neither break the object nor spend the
 * hand.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class UpgradeTests : GameTest
{
    [Fact]
    public void TwoHundredTapsStartFeverWithDoubleDamageAndNoHandWearUntilTheGaugeDrains()
    {
        StartMain();
        Data.criticalPercentage = 0;
        Data.chopstickMaxHp = 100000;
        Data.maxHandHp = 1000;
        Object("HandHpSlider").GetComponent<Slider>().maxValue = 1000;
        Object("HandHpSlider").GetComponent<Slider>().value = 1000;
        Taps(200);

        // HpSlider counts the damage dealt, so 200 taps of 1 read 200. During fever a tap adds 2
        // and causes no hand wear.
        Assert.Equal(200f, Value("HpSlider"));
        Assert.True(Object("FeverEffectLine").activeSelf);
        Assert.True(Playing("audioFever"));
        Assert.False(Playing("audioIdle"));
        float hand = Value("HandHpSlider");
        Do("click ClickScreen.ScreenClick", "wait 0.1");
        Assert.Equal(202f, Value("HpSlider"));
        Assert.True(Value("HandHpSlider") >= hand);

        // The fever gauge drains within 6 seconds, and the idle audio resumes when it does.
        Do("wait 6");
        Assert.Equal(0f, Value("FeverSlider"));
        Assert.False(Object("FeverEffectLine").activeSelf);
        Assert.False(Playing("audioFever"));
        Assert.True(Playing("audioIdle"));
    }

    [Fact]
    public void PowerUpgradeByTapAndHoldUntilGoldRunsOut()
    {
        StartMain();
        Data.gold = 10000000;
        Do("click AddPower.PurchaseAddPower");
        // The first level costs 1000 gold, and the next one is shown as 1,100.
        Assert.Equal(9999000, Data.gold);
        Assert.Equal(2, Data.power);
        Assert.Equal("1,100", Text("AddPower"));
        Assert.Equal("파워 LV.2", Text("PowerLvText"));

        // A one-second hold raises power from level 2 to level 43.
        Do("hold AddPower 1", "wait 0.5");
        Assert.Equal(43, Data.power);
        Assert.Equal("파워 LV.43", Text("PowerLvText"));

        Data.gold = 0;
        Do("click AddPower.PurchaseAddPower");
        Assert.Equal(43, Data.power);
        Assert.Equal("돈이 부족함", Message());
    }

    [Fact]
    public void AutoGoldPaysTenAGoldLevelEverySecond()
    {
        StartMain();
        Data.gold = 5000;
        Do("click AutoGold.PurchaseautoGold");
        Assert.Equal("자동돈 Lv.1\n비용: 2,000원", Text("AutoGold"));
        // The purchase costs 1000 gold and one payment of 10 lands at once: 5000 - 1000 + 10 =
        // 4010. The label shows the next cost, 2,000.
        Assert.Equal("4,010원", Text("goldText"));
        Do("wait 1.1");
        Assert.Equal("4,020원", Text("goldText"));

        // Level 2 costs 2000 (4020 to 2020), and then pays 20 per second for 2 seconds, giving
        // 2060.
        Do("click AutoGold.PurchaseautoGold", "wait 2");
        Assert.Equal(20, Data.autoGold);
        Assert.Equal("2,060원", Text("goldText"));
    }

    [Fact]
    public void HandHpAndRegenerationUpgradesByTapAndHold()
    {
        StartMain();
        Data.gold = 10000000;
        Do("click HandUpgrade.PurchaseHandHp", "click HandUpgrade.PurchaseHandHpRestore");
        // The first level of each upgrade costs 1000 gold.
        Assert.Equal(10000000 - 2000, Data.gold);
        Assert.Equal("2,000", Text("HandHPBtnText"));
        Assert.Equal("1,100", Text("HandHPRestoreBtnText"));
        Assert.EndsWith("/110 (+2/초)", Text("HandHpText"));

        Do("hold HandHpBtnClickContinue 0.4", "hold HandHpRestoreBtnClickContinue 0.4");
        // Each hand HP level adds 10, so level 7 gives 100 + 6 * 10 = 160.
        Assert.Equal(160, Data.maxHandHp);
        Assert.Equal(7f, Data.handHpRestore);
        Assert.Equal("체력 LV.7", Text("HandHpLvText"));
        Assert.Equal("22,000", Text("HandHPBtnText"));
        Assert.Equal("회복력 LV.7", Text("HandHpRestoreLvText"));
    }

    [Fact]
    public void SpeedUpgradeSpendsGemsAndStopsAtTheMinimumDelay()
    {
        StartMain();
        Do("click SpeedUpgrade.PurchaseSpeed");
        Assert.Equal("보석이 부족함", Message());
        Assert.Equal(1, Data.speedLv);

        Data.gem = 100;
        Do("click SpeedUpgrade.PurchaseSpeed");
        // Each speed level costs 10 gems and takes 0.1 seconds off the delay. Eight more levels
        // spend 80 gems and stop at level 10 with a 0.1 delay.
        Assert.Equal(90, Data.gem);
        Assert.Equal(0.9f, Data.speed, 3);
        Assert.Equal("격파 딜레이 LV. 2", Text("SpeedLvText"));

        // The wait lets the earlier message clear, and the null message afterwards shows that
        // reaching the cap raises no refusal.
        Do("wait 1.5", "hold SpeedUpgradeBtnClickContinue 0.5");
        Assert.Equal(10, Data.speedLv);
        Assert.Equal(10, Data.gem);
        Assert.Equal(0.1f, Data.speed, 3);
        Assert.Equal("최소 딜레이!!", Text("SpeedBtnText"));
        Assert.Null(Message());
    }

    [Fact]
    public void CriticalUpgradesRaisePowerAndChanceUpToEveryTapCritical()
    {
        StartMain();
        Data.gold = 10000000;
        Do("click CriticalUpgrade.PurchaseCriticalPowerUpgrade", "click CriticalUpgrade.PurchaseCriticalPercentageUpgrade");
        Assert.Equal(1.2f, Data.criticalPower, 3);
        // criticalPercentage counts tenths of a percent: 10 is 1.0% and 1000 is 100%. Each level
        // adds 1, and each critical power level adds 0.1.
        Assert.Equal(11, Data.criticalPercentage);
        Assert.Equal("치명타 파워 LV.2", Text("CriticalPowerLvText"));
        Assert.Equal("1,100", Text("CriticalPercentageUpgradeText"));

        Do("hold CriticalPowerBtnClickContinue 0.4");
        Assert.Equal(1.7f, Data.criticalPower, 3);
        // From 995, the hold stops at exactly 1000.
        Data.criticalPercentage = 995;
        Do("hold CriticalPercentageBtnClickContinue 0.4");
        Assert.Equal(1000, Data.criticalPercentage);
        Assert.Equal("최대 확률 도달!!", Text("CriticalPercentageUpgradeText"));
        Data.criticalPercentage = 995;
        // The teacher adds 50 on top of the cap (995 to 1045). The button still reads as maxed,
        // and the info text shows 100%.
        Do("wait 0.1", "click ItemManager.PurchaseGTeacher", "click CriticalUpgrade.PurchaseCriticalPercentageUpgrade");
        Assert.Equal(1045, Data.criticalPercentage);
        Assert.Equal("최대 확률 도달!!", Text("CriticalPercentageUpgradeText"));
        Assert.EndsWith("(100% 치명타 발생)", Text("CriticalPercentageInfoText"));

        Do("click ClickScreen.ScreenClick", "wait 0.1");
        Text number = Object("DamageText(Clone)").GetComponent<Text>();
        // Every tap is now critical: 1 * 1.7 is shown as -2 in yellow at size 34, and three taps
        // total 5.1 damage.
        Assert.Equal(("-2", 34, Color.yellow.b), (number.text, number.fontSize, number.color.b));
        Do("click ClickScreen.ScreenClick", "wait 0.1", "click ClickScreen.ScreenClick", "wait 0.1");
        Assert.Equal(5.1f, Value("HpSlider"), 3);
    }

    [Fact]
    public void HoldsUnderThreeTenthsOfASecondBuyNothing()
    {
        StartMain();
        Data.gold = 10000000;
        Data.gem = 100;
        foreach (string button in new[] { "AddPower", "HandHpBtnClickContinue", "HandHpRestoreBtnClickContinue", "SpeedUpgradeBtnClickContinue", "CriticalPowerBtnClickContinue", "CriticalPercentageBtnClickContinue" })
        {
            // Each 0.25-second hold is released before the 0.3-second threshold, and the wait lets
            // any effect settle.
            Do("hold " + button + " 0.25", "wait 0.5");
        }

        Assert.Equal(10000000, Data.gold);
        Assert.Equal(100, Data.gem);
        Assert.Equal(new[] { 1, 1, 1, 1, 1, 1 }, new[] { Data.addPowerLv, Data.handHpLv, Data.handHpRestorLv, Data.speedLv, Data.criticalPowerLv, Data.criticalPercentageLv });
    }

    [Fact]
    public void PurchasesWithTooLittleGoldChangeNothingAndShowTheMessage()
    {
        StartMain();
        foreach (string purchase in new[] { "HandUpgrade.PurchaseHandHp", "HandUpgrade.PurchaseHandHpRestore", "CriticalUpgrade.PurchaseCriticalPowerUpgrade", "CriticalUpgrade.PurchaseCriticalPercentageUpgrade" })
        {
            Do("click " + purchase);
            Assert.Equal("돈이 부족함", Message());
            Do("wait 1.5");
            // The refusal message clears within 1.5 seconds.
            Assert.Null(Message());
        }
        // With 0 gold the auto-gold purchase fails, and the level stays at 0.
        Do("click AutoGold.PurchaseautoGold", "wait 1");

        Assert.Equal(0, Data.gold);
        Assert.Equal(new[] { 1, 1, 1, 1, 0 }, new[] { Data.handHpLv, Data.handHpRestorLv, Data.criticalPowerLv, Data.criticalPercentageLv, Data.autoGoldLv });
        Assert.Equal(100, Data.maxHandHp);
        Assert.Equal(1.1f, Data.criticalPower, 3);
    }
}
