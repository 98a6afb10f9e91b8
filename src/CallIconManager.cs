/*
 * Each frame, shows or hides four notice icons from values read off DataCtrl.dataCtrl, and writes
 * nothing back. Update runs four independent checks; each stores 1 or 0 in its own int field, then
 * sets its icon active or inactive from that field. The achievement icon is checked in every mode,
 * while the upgrade, relic and background icons are forced off when isChallange is 1. If
 * isChallange is neither 0 nor 1, those three icons keep whatever state they last had.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CallIconManager : MonoBehaviour
{
    /// <summary>
    /// Scene icons; every check calls SetActive on these directly with no null test, so all four
    /// have to be assigned.
    /// </summary>
    public GameObject CallIconForAchieve;
    public GameObject CallIconForUpgrade;
    public GameObject CallIconForThing;
    public GameObject CallIconForBgSkin;

    /// <summary>
    /// Each holds 1 when its icon should be on and 0 otherwise, and each method reads its flag only
    /// right after setting it.
    /// </summary>
    int CallIconForAchieveNum;
    int CallIconForUpgradeNum;
    int CallIconForThingNum;
    int CallIconForBgSkinNum;

    /// <summary>
    /// Lights the achievement icon when any one of seventeen progress values reaches its target, in
    /// every mode. DestroyerLv is compared with DestroyerPow as is, the power and hand stats
    /// against their achievement level times 10, and each material count against its level times
    /// 100. Example: AchivePowerLv 4 gives a target of 40, so power 40 turns the icon on;
    /// chopstickCountLv 3 needs chopstickCount 300.
    /// </summary>
    void CallIconForAchieveUpdate()
    {
        // 업적격파 - 권능 강화
        // 근력 강화
        // 체력강화
        // 체력복구
        // 이쑤시개Count
        // 나무Count
        // 대나무Count
        // 기와Count
        // 벽돌Count
        // 대리석Count
        // 화강암Count
        // 파충류강Count
        // 형태기억합금Count
        // 다이아몬드Count
        // 우주강인가Count
        // 고급두랄루민Count
        // 에네미타니움Count

        if (DataCtrl.dataCtrl.DestroyerLv >= DataCtrl.dataCtrl.DestroyerPow
            || DataCtrl.dataCtrl.power >= DataCtrl.dataCtrl.AchivePowerLv * 10
            || DataCtrl.dataCtrl.handHpLv >= DataCtrl.dataCtrl.AchiveHandHpLv * 10
            || DataCtrl.dataCtrl.handHpRestorLv >= DataCtrl.dataCtrl.AchiveRestoreHpLv * 10
            || DataCtrl.dataCtrl.chopstickCount >= DataCtrl.dataCtrl.chopstickCountLv * 100
            || DataCtrl.dataCtrl.LumberCount >= DataCtrl.dataCtrl.LumberCountLv * 100
            || DataCtrl.dataCtrl.BambooCount >= DataCtrl.dataCtrl.BambooCountLv * 100
            || DataCtrl.dataCtrl.TileCount >= DataCtrl.dataCtrl.TileCountLv * 100
            || DataCtrl.dataCtrl.BrickCount >= DataCtrl.dataCtrl.BrickCountLv * 100
            || DataCtrl.dataCtrl.MarbleCount >= DataCtrl.dataCtrl.MarbleCountLv * 100
            || DataCtrl.dataCtrl.GraniteCount >= DataCtrl.dataCtrl.GraniteCountLv * 100
            || DataCtrl.dataCtrl.SteelCount >= DataCtrl.dataCtrl.SteelCountLv * 100
            || DataCtrl.dataCtrl.AlloyCount >= DataCtrl.dataCtrl.AlloyCountLv * 100
            || DataCtrl.dataCtrl.DiamondCount >= DataCtrl.dataCtrl.DiamondCountLv * 100
            || DataCtrl.dataCtrl.TitaniumCount >= DataCtrl.dataCtrl.TitaniumCountLv * 100
            || DataCtrl.dataCtrl.ChromSteelCount >= DataCtrl.dataCtrl.ChromSteelCountLv * 100
            || DataCtrl.dataCtrl.EnemitaniumCount >= DataCtrl.dataCtrl.EnemitaniumCountLv * 100
            )
        {
            CallIconForAchieveNum = 1;
        }
        else
        {
            CallIconForAchieveNum = 0;
        }

        // The chain above stores only 0 or 1, so exactly one of these branches runs.
        if (CallIconForAchieveNum == 0)
        {
            CallIconForAchieve.SetActive(false);
        }
        else if (CallIconForAchieveNum == 1)
        {
            CallIconForAchieve.SetActive(true);
        }
    }

    /// <summary>
    /// Outside challenge mode, lights the upgrade icon when some upgrade is affordable. Example:
    /// gold 500 with addPowerCost 800 but handHpCostLong 450 turns it on through the first test.
    /// </summary>
    void CallIconForUpgradeUpdate()
    {
        // 격파 업그레이드 - 사용가능 Gold, Count 
        // 치명타 강화 - 사용가능 Gold, Count
        // 손 체력 강화 - 사용가능 Gold, Count
        // 손 체력 회복 강화 - 사용가능 Gold, Count
        // 치명타 적중률 강화 - 사용가능 Gold, Count
        // 유물수집 속도 - 사용가능 Gem, Count
    
        if (DataCtrl.dataCtrl.isChallange == 0)
        {
            // The four gold costs have no level cap, so any one of them being affordable is
            // enough.
            if(DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.addPowerCost
                || DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.handHpCostLong
                || DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.handHpRestoreCostLong
                || DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.criticalPowerCostLong)
            {
                CallIconForUpgradeNum = 1;
            }
            else if(DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.criticalPercentageCost && DataCtrl.dataCtrl.criticalPercentage < 1000)
            {
                // Critical chance counts only while criticalPercentage is under 1000, and relic
                // speed only while speedLv is under 10.
                CallIconForUpgradeNum = 1;
            }
            else if(DataCtrl.dataCtrl.gem >= DataCtrl.dataCtrl.speedCost && DataCtrl.dataCtrl.speedLv < 10)
            {
                CallIconForUpgradeNum = 1;
            }
            else
            {
                CallIconForUpgradeNum = 0;
            }
    
            if (CallIconForUpgradeNum == 0)
            {
                CallIconForUpgrade.SetActive(false);
            }
            else if (CallIconForUpgradeNum == 1)
            {
                CallIconForUpgrade.SetActive(true);
            }
        }
        else if (DataCtrl.dataCtrl.isChallange == 1)
        {
            CallIconForUpgrade.SetActive(false);
        }
    }

    /// <summary>
    /// Outside challenge mode, lights the relic icon when some relic can be raised: its count must
    /// reach its AddCount, its level must be under its own cap, and every relic after the first
    /// needs thingStage above its place in the list. Example: thingStage 3 allows Chopstick, Lumber
    /// and Bamboo, while Tile needs thingStage 4.
    /// </summary>
    void CallIconForThingUpdate()
    {
        // 유물 업그레이드 - 사용가능 Count

        if(DataCtrl.dataCtrl.isChallange == 0)
        {
            // Chopstick is the only relic with no thingStage requirement.
            if(DataCtrl.dataCtrl.ChopstickLv < 10 && DataCtrl.dataCtrl.chopstickCount >= DataCtrl.dataCtrl.chopstickAddCount)
            {
                CallIconForThingNum = 1;
            }
            else if (DataCtrl.dataCtrl.thingStage > 1 && DataCtrl.dataCtrl.LumberCount >= DataCtrl.dataCtrl.LumberAddCount && DataCtrl.dataCtrl.LumberLv < 10)
            {
                CallIconForThingNum = 1;
            }
            else if (DataCtrl.dataCtrl.thingStage > 2 && DataCtrl.dataCtrl.BambooCount >= DataCtrl.dataCtrl.BambooAddCount && DataCtrl.dataCtrl.BambooLv < 10)
            {
                CallIconForThingNum = 1;
            }
            else if (DataCtrl.dataCtrl.thingStage > 3 && DataCtrl.dataCtrl.TileCount >= DataCtrl.dataCtrl.TileAddCount && DataCtrl.dataCtrl.TileLv < 10)
            {
                CallIconForThingNum = 1;
            }
            else if (DataCtrl.dataCtrl.thingStage > 4 && DataCtrl.dataCtrl.BrickCount >= DataCtrl.dataCtrl.BrickAddCount && DataCtrl.dataCtrl.BrickLv < 4)
            {
                // Level caps differ per relic from here on, from 2 to 10; Brick stops counting at
                // level 4, Marble at 7 and Granite at 3.
                CallIconForThingNum = 1;
            }
            else if (DataCtrl.dataCtrl.thingStage > 5 && DataCtrl.dataCtrl.MarbleCount >= DataCtrl.dataCtrl.MarbleAddCount && DataCtrl.dataCtrl.MarbleLv < 7)
            {
                CallIconForThingNum = 1;
            }
            else if (DataCtrl.dataCtrl.thingStage > 6 && DataCtrl.dataCtrl.GraniteCount >= DataCtrl.dataCtrl.GraniteAddCount && DataCtrl.dataCtrl.GraniteLv < 3)
            {
                CallIconForThingNum = 1;
            }
            else if (DataCtrl.dataCtrl.thingStage > 7 && DataCtrl.dataCtrl.SteelCount >= DataCtrl.dataCtrl.SteelAddCount && DataCtrl.dataCtrl.SteelLv < 4)
            {
                CallIconForThingNum = 1;
            }
            else if (DataCtrl.dataCtrl.thingStage > 8 && DataCtrl.dataCtrl.AlloyCount >= DataCtrl.dataCtrl.AlloyAddCount && DataCtrl.dataCtrl.AlloyLv < 4)
            {
                CallIconForThingNum = 1;
            }
            else if (DataCtrl.dataCtrl.thingStage > 9 && DataCtrl.dataCtrl.DiamondCount >= DataCtrl.dataCtrl.DiamondAddCount && DataCtrl.dataCtrl.DiamondLv < 2)
            {
                CallIconForThingNum = 1;
            }
            else if (DataCtrl.dataCtrl.thingStage > 10 && DataCtrl.dataCtrl.TitaniumCount >= DataCtrl.dataCtrl.TitaniumAddCount && DataCtrl.dataCtrl.TitaniumLv < 10)
            {
                CallIconForThingNum = 1;
            }
            else if (DataCtrl.dataCtrl.thingStage > 11 && DataCtrl.dataCtrl.ChromSteelCount >= DataCtrl.dataCtrl.ChromSteelAddCount && DataCtrl.dataCtrl.ChromSteelLv < 5)
            {
                CallIconForThingNum = 1;
            }
            else if (DataCtrl.dataCtrl.thingStage > 12 && DataCtrl.dataCtrl.EnemitaniumCount >= DataCtrl.dataCtrl.EnemitaniumAddCount && DataCtrl.dataCtrl.EnemitaniumLv < 2)
            {
                CallIconForThingNum = 1;
            }
            else
            {
                 CallIconForThingNum = 0;
            }
    
            if (CallIconForThingNum == 0)
            {
                CallIconForThing.SetActive(false);
            }
            else if (CallIconForThingNum == 1)
            {
                CallIconForThing.SetActive(true);
            }
        }
        else if (DataCtrl.dataCtrl.isChallange == 1)
        {
            CallIconForThing.SetActive(false);
        }
    }

    /// <summary>
    /// Outside challenge mode, lights the background icon while either background has its purchased
    /// flag at 0 and gem reaches its cost. Once both flags leave 0, the icon stays off whatever the
    /// gem count. Example: Bg02Purchased 1, Bg03Purchased 0, gem 50 and Bg03Cost 40 turn it on.
    /// </summary>
    void CallIconForBgSkinUpdate()
    {
        // 강화룸 구입 - Gem 확인
        // 전략룸 구입 - Gem 확인

        if(DataCtrl.dataCtrl.isChallange == 0)
        {
            if(DataCtrl.dataCtrl.Bg02Purchased == 0 && DataCtrl.dataCtrl.gem >= DataCtrl.dataCtrl.Bg02Cost)
            {
                    CallIconForBgSkinNum = 1;
            }
            else if(DataCtrl.dataCtrl.Bg03Purchased == 0 && DataCtrl.dataCtrl.gem >= DataCtrl.dataCtrl.Bg03Cost)
            {
                CallIconForBgSkinNum = 1;
            }
            else
            {
                CallIconForBgSkinNum = 0;
            }

            if (CallIconForBgSkinNum == 0)
            {
                CallIconForBgSkin.SetActive(false);
            }
            else if (CallIconForBgSkinNum == 1)
            {
                CallIconForBgSkin.SetActive(true);
            }
        }
        else if (DataCtrl.dataCtrl.isChallange == 1)
        {
            CallIconForBgSkin.SetActive(false);
        }
    }

    /// <summary>
    /// Runs every frame, so the icons follow DataCtrl changes within one frame with no reset
    /// between frames.
    /// </summary>
    void Update()
    {
        CallIconForAchieveUpdate();
        CallIconForUpgradeUpdate();
        CallIconForThingUpdate();
        CallIconForBgSkinUpdate();
    }
}
