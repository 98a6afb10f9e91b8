/*
 * Play-through tests for the timed challenge, the gold bar mode and the random box. Each test
 * starts the game with StartMain and sets Data fields so that damage, timing and odds are
 * predictable. It then drives the game with Do commands such as "click Class.Method", "wait
 * seconds", "touch", "quit" and "ad failed". Results are read back from UI text, active flags,
 * sprite names, slider values and which audio is playing. Checks on saved state issue "quit", then
 * StartAgain and StartMain, and look at what the next start shows.
 */
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ModeTests : GameTest
{
    /// <summary>
    /// Reads the remaining challenge time from TimeText: the number between the first '&gt;' and
    /// the 초 (seconds) mark, so a text such as "&lt;b&gt;19.2초" gives 19.2. With no '&gt;', IndexOf
    /// gives -1 and parsing starts at index 0. The invariant culture keeps '.' as the decimal
    /// point.
    /// </summary>
    static float Seconds()
    {
        string text = Text("TimeText");
        return float.Parse(text.Substring(text.IndexOf('>') + 1, text.IndexOf('초') - text.IndexOf('>') - 1), CultureInfo.InvariantCulture);
    }

    [Fact]
    public void ChallengeCountsDownAddsTimeForABreakAndTheAdTriplesTheClearReward()
    {
        StartMain();
        // Power 1000 makes every tap a break, and a speed of 0.2 is shorter than the 0.3-second
        // tap spacing used below.
        Data.power = 1000;
        Data.speed = 0.2f;
        Do("click ChallangeMananger.ChallangeOn");
        // The challenge opens with a 3-second countdown, and the challenge button relabels to 포기
        // (give up).
        Assert.Equal("3", Text("StartTimeText"));
        Assert.Equal("포기", Text("ChallangeText"));
        Assert.True(Playing("audioChallange"));
        // Clicking RewardBtn while the challenge runs pays nothing and leaves the stage at 1.
        Do("wait 3.5", "click ChallangeMananger.RewardBtn");
        Assert.False(Object("ChllangeStartPanel").activeSelf);
        Assert.False(Object("DestroyCountUI").activeSelf);
        Assert.Equal((1, 0L), (Data.thingStage, Data.gold));
        Do("wait 11");
        float left = Seconds();
        // About 19 seconds are left here; the 0.2-wide range allows for timing slack in the waits.
        Assert.InRange(left, 18.9f, 19.1f);
        Do("click ClickScreen.ScreenClick", "wait 0.3");
        // A break adds 10 seconds and the 0.3-second wait uses some of them: left + 10 − 0.3 =
        // left + 9.7, checked within ±0.1. The message reads 10초 추가! (10 seconds added).
        Assert.InRange(Seconds(), left + 9.6f, left + 9.8f);
        Assert.Equal("10초 추가!", Message());
        // Nine more breaks make ten in all, which clears the challenge with a 10,000 won reward.
        Taps(9, 0.3f);
        Assert.True(Object("ChllangeClearPanel").activeSelf);
        Assert.EndsWith("보상: 10,000원", Text("ResultText"));

        long gold = Data.gold;
        // The second click comes right after the clear and falls in the cooldown. The button reads
        // 59초 후 도전가능 (challenge possible in 59 s), and no start panel opens.
        Do("click ChallangeMananger.ShowRewardAds", "click ChallangeMananger.ChallangeOn");
        // The ad pays three times the 10,000 clear reward: 30,000.
        Assert.Equal(gold + 30000, Data.gold);
        Assert.False(Object("ChllangeClearPanel").activeSelf);
        Assert.Equal(2, Data.thingStage);
        Assert.Equal("59초 후 도전가능", Text("ChallangeText"));
        Assert.False(Object("ChllangeStartPanel").activeSelf);
    }

    [Fact]
    public void GoldBarModePaysCoinsAndEndsWhenTheGaugeEmpties()
    {
        StartMain();
        // A critical chance of zero keeps every hit at exactly the power value.
        Data.criticalPercentage = 0;
        Data.chopstickMaxHp = 3000;
        Data.power = 1500;
        // With goldBarHp at 299, the one tap below makes the gauge read Ready!. Power then drops
        // to 1, so later taps barely damage the chopstick.
        Data.goldBarHp = 299;
        Do("wait 0.1");
        Taps(1, 0.2f);
        Data.power = 1;
        Assert.Equal("Ready!", Text("GoldBarReadyText"));
        Do("click ClickScreen.GoldBarModeOn", "wait 0.2");
        // Entering the mode swaps the target to the gold bar with its own 1,000 HP and starts the
        // mode's music.
        Assert.Equal("thinggoldbar", Sprite("SeletedThingImage"));
        Assert.Equal("0/1,000", Text("HpText"));
        Assert.True(Playing("audioGoldBarMode"));
        Taps(1, 0.2f);
        Assert.Equal("2,000원", Text("goldText"));

        // After 8.2 seconds the gauge has emptied. The chopstick comes back with the 1,500 damage
        // from the first tap, because HpText counts damage upward. Gold stays at the 2,000 earned
        // in the mode, the slider is 0, and idle music replaces the mode track.
        Do("wait 8.2");
        Assert.Equal("thingchopstick", Sprite("SeletedThingImage"));
        Assert.Equal("1,500/3,000", Text("HpText"));
        Assert.Equal(2000, Data.gold);
        Assert.Equal(0f, Value("GoldBarSlider"));
        Assert.True(Playing("audioIdle"));
        Assert.False(Playing("audioGoldBarMode"));

        // Quitting while the mode runs must not save the gold bar as the target: after a restart
        // the chopstick and its 1,500/3,000 return.
        Data.goldBarHp = 300;
        Do("wait 0.1", "click ClickScreen.GoldBarModeOn", "wait 0.2", "quit");
        StartAgain();
        StartMain();
        Assert.Equal("thingchopstick", Sprite("SeletedThingImage"));
        Assert.Equal("1,500/3,000", Text("HpText"));
    }

    [Fact]
    public void RandomBoxRewardIsPaidOnceAndTheAdPaysDouble()
    {
        StartMain();
        // A randomBoxProbability of 100 makes a box appear on the break; touching
        // RandomBoxMoveManager opens its reward panel.
        Data.BG = 0;
        Data.randomBoxProbability = 100;
        Data.power = 10;
        Data.speed = 0.2f;
        // Round 1 claims with GetRandomBoxReward and round 2 through the ad; times is both the
        // round and the pay multiplier.
        foreach (int times in new[] { 1, 2 })
        {
            Taps(1, 0.3f);
            Do("touch RandomBoxMoveManager");
            Assert.True(Object("RandomBoxRewardPanel").activeSelf);
            // The reward is gold or gems, and the visible one decides which text and which Data
            // field to check.
            bool gold = Object("GoldReward").activeSelf;
            string shown = Text(gold ? "GoldRewardText" : "GemRewardText");
            // Strips the 원 or 개 unit and allows thousands separators, so "1,500원" parses to 1500.
            long amount = long.Parse(shown.TrimEnd('원', '개'), NumberStyles.AllowThousands);
            long before = gold ? Data.gold : Data.gem;
            // Each claim button is clicked twice on purpose; the assertion below allows only one
            // payment.
            Do(times == 1 ? "click ClickScreen.GetRandomBoxReward" : "click ClickScreen.ShowRewardAds");
            Do(times == 1 ? "click ClickScreen.GetRandomBoxReward" : "click ClickScreen.ShowRewardAds");
            // Exactly one payment of amount × times: an ad claim showing 1,500 must add 3,000.
            Assert.Equal(before + amount * times, gold ? Data.gold : Data.gem);
            Assert.False(Object("RandomBoxRewardPanel").activeSelf);
        }
    }

    [Fact]
    public void ChallengeFailAndGiveUpRestoreTheSavedObject()
    {
        StartMain();
        Data.criticalPercentage = 0;
        // Level 3 chopsticks with 30 HP and power 5 leave the target half broken after three taps.
        Data.ChopstickLv = 3;
        Data.chopstickMaxHp = 30;
        Data.power = 5;
        Taps(3, 0.2f);
        // HpText counts damage up to the maximum: three taps of 5 read 15/30.
        Assert.Equal("15/30", Text("HpText"));
        long gold = Data.gold;

        // Starting a challenge swaps in a fresh 10-HP challenge target.
        Do("click ChallangeMananger.ChallangeOn", "wait 0.1");
        Assert.Equal("0/10", Text("HpText"));
        // Waiting 34 seconds with no taps outlasts the challenge timer, so the challenge fails.
        Do("wait 34");
        Assert.True(Object("ChllangeFailPanel").activeSelf);
        // Acknowledging the failure restores the saved chopstick with its 15 damage, and the fever
        // gauge reads 1.5.
        Do("click ChallangeMananger.FailOKBtn", "wait 0.1");
        Assert.False(Object("ChllangeFailPanel").activeSelf);
        Assert.Equal("15/30", Text("HpText"));
        Assert.Equal(1.5f, Value("FeverSlider"));

        // A zero cooldown allows an immediate restart. The single gem buys BuffPower10 so that its
        // timer can be watched across a give-up.
        Data.ChallangeCoolTime = 0;
        Data.gem = 1;
        Do("wait 1", "click BuffBtnManager.BuffPower10", "click ChallangeMananger.ChallangeOn", "wait 0.1");
        Assert.Equal("0/10", Text("HpText"));
        // A second ChallangeOn while running gives up: the saved chopstick returns, no gold is
        // paid and the cooldown starts at 59 seconds.
        Do("click ChallangeMananger.ChallangeOn", "wait 0.1");
        Assert.Equal("15/30", Text("HpText"));
        Assert.Equal(gold, Data.gold);
        Assert.Equal("59초 후 도전가능", Text("ChallangeText"));
        Do("wait 10");
        // The power buff is still running about 10 seconds after it was bought, with a challenge
        // and a give-up in between.
        Assert.InRange(Data.buffPowerTime, 18, 20);

        Data.ChallangeCoolTime = 0;
        // Another start, 5 seconds, a give-up and 5 more seconds leave between 10 and 12 seconds
        // of buff.
        Do("wait 1", "click ChallangeMananger.ChallangeOn", "wait 5", "click ChallangeMananger.ChallangeOn", "wait 5");
        Assert.InRange(Data.buffPowerTime, 10, 12);
    }

    [Fact]
    public void BreakingTheGoldBarEndsTheModeAndRestoresThePreviousObject()
    {
        StartMain();
        // goldBarHp 299 plus the first tap readies the gold bar; that tap also leaves 3 damage on
        // the 10-HP chopstick.
        Data.goldBarHp = 299;
        Data.power = 3;
        Taps(1, 0.2f);
        Do("click ClickScreen.GoldBarModeOn", "wait 0.2");
        Assert.Equal("0/1,000", Text("HpText"));
        // Power 1000 breaks the 1,000-HP bar in one tap, and randomBoxProbability 100 makes the
        // break spawn a RandomBox.
        Data.power = 1000;
        Data.BG = 0;
        Data.randomBoxProbability = 100;
        long gold = Data.gold;
        Taps(1, 0.5f);
        // Breaking the bar pays at least 10 × 500 = 5,000 gold. The restored chopstick shows the
        // 3/10 from before the mode, both in the output of Program.Run("show") and in HpText.
        Assert.True(Data.gold >= gold + 10 * 500);
        Assert.Contains(Engine.Objects, o => o.name == "RandomBox(Clone)");
        Assert.Contains("HpText: 3/10", Program.Run("show"));
        Assert.Equal("thingchopstick", Sprite("SeletedThingImage"));
        Assert.Equal("3/10", Text("HpText"));
        Assert.Equal(0f, Value("GoldBarSlider"));
    }

    [Fact]
    public void TitaniumChallengeStepsMaxHpBy400000AndAFailedAdPaysThePlainReward()
    {
        StartMain();
        Data.thingStage = 11;
        Data.power = 10000000;
        Data.maxHandHp = 100000;
        Data.speed = 0.2f;
        Do("wait 0.1", "click ChallangeMananger.ChallangeOn", "wait 3.5");
        Taps(1, 0.3f);
        // After the first break the next target reads 0/800,000; per the test name, max HP grows
        // by 400,000 per break.
        Assert.Equal("0/800,000", Text("HpText"));
        Taps(9, 0.3f);
        // Ten breaks clear the titanium challenge with a 400,000,000 won reward.
        Assert.EndsWith("보상: 400,000,000원", Text("ResultText"));

        long gold = Data.gold;
        // With the ad set to fail, ShowRewardAds pays only the plain reward instead of triple, yet
        // the stage still advances and the panel closes.
        Do("ad failed", "click ChallangeMananger.ShowRewardAds");
        Assert.Equal(gold + 400000000, Data.gold);
        Assert.Equal(12, Data.thingStage);
        Assert.False(Object("ChllangeClearPanel").activeSelf);
    }
}
