/*
 * Covers the title screen, the move to Main, and the basic tap loop. A tap deals power damage,
 * pays gold and wears hand HP, and the hand HP then regenerates over time.
 */
using UnityEngine;
using Xunit;

public class TapTests : GameTest
{
    [Fact]
    public void TitleTouchToStartLoadsMain()
    {
        Assert.Equal("Title", Engine.sceneName);
        Assert.True(Playing("audioChallange"));
        // The SubText scale changes between frames, so it is animated while the title is waiting.
        float scale = Object("SubText").transform.localScale.x;
        Do("wait 0.1");
        Assert.NotEqual(scale, Object("SubText").transform.localScale.x);

        StartMain();

        Assert.Equal("Main", Engine.sceneName);
        Assert.Equal("0원", Text("goldText"));
        Assert.Equal("X 0개 격파", Text("DestroyCountUI"));
        Assert.True(Playing("audioIdle"));
    }

    [Fact]
    public void TapsPayPowerAndBreakTheObjectForItsReward()
    {
        StartMain();
        // A critical chance of 0 makes every tap deal exactly the power of 1. The camera position
        // is set so the test can check that the shake returns it to z -10.
        Data.criticalPercentage = 0;
        Object("ShakingCamera").transform.position = new Vector3(0, 0, -10);
        Do("click ClickScreen.ScreenClick", "wait 0.1");
        Assert.Equal("1원", Text("goldText"));
        Assert.Equal(1f, Value("HpSlider"));
        // One tap costs 1 hand HP, and about 0.1 seconds of regeneration has run by the time it is
        // read.
        Assert.InRange(Value("HandHpSlider"), 99f, 99.2f);

        Taps(9);

        // Ten taps of 1 break the object: 10 gold from the taps plus the chopstick reward.
        Assert.Equal(10 + Data.chopstickReward, Data.gold);
        Assert.Equal("X 1개 격파", Text("DestroyCountUI"));
        Assert.Contains(Engine.Objects, o => o.name == "Chopstick(Clone)");
        float hand = Value("HandHpSlider");
        Assert.True(hand < 92f);
        Do("wait 2");
        // With +1 regeneration per second, 2 seconds restores about 2 HP.
        Assert.True(Value("HandHpSlider") > hand + 1.5f);
        Assert.Equal(-10f, Object("ShakingCamera").transform.position.z);
    }

    [Fact]
    public void TapsStopForThreeSecondsWhenTheHandIsSpent()
    {
        StartMain();
        Data.criticalPercentage = 0;
        // With half a point of hand HP, the first tap goes through and the next tap is refused.
        // Taps work again after 3 seconds.
        Object("HandHpSlider").GetComponent<UnityEngine.UI.Slider>().value = 0.5f;
        Do("click ClickScreen.ScreenClick", "wait 0.2", "click ClickScreen.ScreenClick", "wait 0.2");
        Assert.Equal(1, Data.gold);
        Do("wait 3", "click ClickScreen.ScreenClick");
        Assert.Equal(2, Data.gold);
    }
}
