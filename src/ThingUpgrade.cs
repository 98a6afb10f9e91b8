/*
 * Runs a Unity shop panel for thirteen things, from chopstick to enemitanium. Each thing has a
 * button that adds one unit of it, and a button that selects it as the current target. All game
 * state lives in the shared DataCtrl.dataCtrl instance. A Purchase method checks goldBarMode, a
 * thingStage gate, a per-thing level cap and whether the break count has reached the AddCount
 * threshold; it then raises the level and stats and makes that thing the selection through
 * LvAllZeo. Select methods only move the selection. Update redraws every caption, highlight,
 * readout and lock overlay from that data on every frame, so the handlers change only data and the
 * HP slider.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every UI reference below is a public field filled in the Unity inspector. Update reads many of
/// them on every frame, so an unassigned reference makes Update throw on every frame.
/// </summary>
public class ThingUpgrade : MonoBehaviour
{
    // 텍스트 변경
    public Text ChopstickText;
    public Text LumberText;
    public Text BambooText;
    public Text TileText;
    public Text BrickText;
    public Text MarbleText;
    public Text GraniteText;
    public Text SteelText;
    public Text AlloyText;
    public Text DiamondText;
    public Text TitaniumText;
    public Text ChromSteelText;
    public Text EnemitaniumText;
    public Text AlienSkullText;
    //버튼 텍스트 변경
    public Text ChopstickSelectText;
    public Text LumberSelectText;
    public Text BambooSelectText;
    public Text TileSelectText;
    public Text BrickSelectText;
    public Text MarbleSelectText;
    public Text GraniteSelectText;
    public Text SteelSelectText;
    public Text AlloySelectText;
    public Text DiamondSelectText;
    public Text TitaniumSelectText;
    public Text ChromsteelSelectText;
    public Text EnemitaniumSelectText;
    public Text AlienSkullSelectText;
    //버튼 선택 시 갯수 변경
    public Text ChopstickNumText;
    public Text LumberNumText;
    public Text BambooNumText;
    public Text TileNumText;
    public Text BrickNumText;
    public Text MarbleNumText;
    public Text GraniteNumText;
    public Text SteelNumText;
    public Text AlloyNumText;
    public Text DiamondNumText;
    public Text TitaniumNumText;
    public Text ChromsteelNumText;
    public Text EnemitaniumNumText;
    public Text AlienSkullNumText;
    //버튼 선택 시 이미지 On/Off
    public GameObject ChopstickSelectImage;
    public GameObject LumberSelectImage;
    public GameObject BambooSelectImage;
    public GameObject TileSelectImage;
    public GameObject BrickSelectImage;
    public GameObject MarbleSelectImage;
    public GameObject GraniteSelectImage;
    public GameObject SteelSelectImage;
    public GameObject AlloySelectImage;
    public GameObject DiamondSelectImage;
    public GameObject TitaniumSelectImage;
    public GameObject ChromsteelSelectImage;
    public GameObject EnemitaniumSelectImage;
    public GameObject AlienSkullSelectImage;
    /// <summary>
    /// Fetched with GetComponent&lt;Slider&gt; in LvAllZeo, so the object assigned here must carry
    /// a Slider component.
    /// </summary>
    public GameObject HpSlider;
    //버튼 해금 이미지
    public GameObject LockImage01;
    public GameObject LockImage02;
    public GameObject LockImage03;
    public GameObject LockImage04;
    public GameObject LockImage05;
    public GameObject LockImage06;
    public GameObject LockImage07;
    public GameObject LockImage08;
    public GameObject LockImage09;
    public GameObject LockImage10;
    public GameObject LockImage11;
    public GameObject LockImage12;
    //버튼 해금 이미지 추가분
    public GameObject AddLockImage01;
    public GameObject AddLockImage02;
    public GameObject AddLockImage03;
    public GameObject AddLockImage04;
    public GameObject AddLockImage05;
    public GameObject AddLockImage06;
    public GameObject AddLockImage07;
    public GameObject AddLockImage08;
    public GameObject AddLockImage09;
    public GameObject AddLockImage10;
    public GameObject AddLockImage11;
    public GameObject AddLockImage12;
    public GameObject AddLockImage13;
    public GameObject AddUniLockImage01;
    //버튼해금 텍스트
    public Text LockImageText01;
    public Text LockImageText02;
    public Text LockImageText03;
    public Text LockImageText04;
    public Text LockImageText05;
    public Text LockImageText06;
    public Text LockImageText07;
    public Text LockImageText08;
    public Text LockImageText09;
    public Text LockImageText10;
    public Text LockImageText11;
    public Text LockImageText12;
    public Text UniLockImageText01;
    // 지구물건창
    public GameObject EarthThingContents;
    public GameObject UniverseThingContents;
    public GameObject GodThingContents;
    public GameObject UniverseThingText;
    public GameObject GodThingText;
    /// <summary>
    /// Set to a value from 1 to 13 just before MessageForThingAdd is called. The value says which
    /// thing the failed purchase was for, in the order chopstick = 1 through enemitanium = 13.
    /// Because it is static, it is shared by every instance and can be read as
    /// ThingUpgrade.thingAddCountNum without a reference to this component.
    /// </summary>
    public static int thingAddCountNum;


    // Use this for initialization
    void Start()
    {
    }

    //나무젓가락 구입
    public void PurchaseChopStickUpgrade()
    {
        // Chopstick purchase. The branches are checked in order: gold bar mode refuses; under the
        // cap of 10 with enough breaks, it buys; under the cap without enough breaks, it shows the
        // add message; otherwise, at the cap, it only plays the refusal sound. Chopstick has no
        // thingStage gate. Example: with ChopstickLv 3, chopstickCount 450 and chopstickAddCount
        // 400, the second branch runs, giving level 4 and a new threshold of 500.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.ChopstickLv < 10 && DataCtrl.dataCtrl.chopstickCount >= DataCtrl.dataCtrl.chopstickAddCount)
        {
            // Clears every selection flag and zeroes the HP slider before the next line sets
            // isChopstick. Afterward, chopstick is the only selected thing.
            LvAllZeo();
            DataCtrl.dataCtrl.isChopstick = 1;
            // Copies the thing's current break count into the shared ThingCount at the moment of
            // selection. Later changes to chopstickCount are not reflected here until the thing is
            // selected again.
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.chopstickCount;
            // Unlike the other twelve things, chopstick raises its stats on every purchase, the
            // first one included. Each purchase adds 1 damage, 10 max HP, 100 reward and 1000
            // upgrade cost.
            DataCtrl.dataCtrl.ChopstickDamage += 1;
            DataCtrl.dataCtrl.ChopstickLv += 1;
            DataCtrl.dataCtrl.chopstickMaxHp += 10;
            DataCtrl.dataCtrl.chopstickReward += 100;
            DataCtrl.dataCtrl.UpgradeCostChopstick += 1000;
            // The break threshold rises by 100 per purchase. The next purchase therefore needs 100
            // more breaks than this one did: a threshold of 100 becomes 200, then 300.
            DataCtrl.dataCtrl.chopstickAddCount += 100;
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.ChopstickLv < 10 && DataCtrl.dataCtrl.chopstickCount < DataCtrl.dataCtrl.chopstickAddCount)
        {
            // Records which thing was refused. The message shown next can then refer to chopstick
            // (1).
            thingAddCountNum = 1;
            // Looks up the manager by the tag "challangeManager" on every call. This differs from
            // the gold-bar refusal, which uses the static ChallangeMananger.challangeManager. If
            // no object carries the tag, FindWithTag returns null and the GetComponent call
            // throws.
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageForThingAdd();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else
        {
            // Reached only when ChopstickLv is 10 or more, because the two branches above cover
            // every case below the cap.
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    private void UpdateChopStickBtnUI()
    {
        // Chooses the chopstick purchase caption: "add one" below level 10, "max quantity" at 10
        // or more. The cap here must match the cap in PurchaseChopStickUpgrade and
        // AddLockImageOnOff, or the caption will disagree with what a click does.
        if (DataCtrl.dataCtrl.ChopstickLv < 10)
        {
            ChopstickText.text = "1개 추가";
        }
        else if (DataCtrl.dataCtrl.ChopstickLv >= 10)
        {
            ChopstickText.text = "최대수량!";
        }
    }

    //각목 구입
    public void PurchaseLumberUpgrade()
    {
        // Lumber purchase. Unlike the other Purchase methods, this one enters its inner checks
        // only when goldBarMode is exactly 0. Any goldBarMode other than 0 or 1 makes the click do
        // nothing at all, with no sound.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.goldBarMode == 0)
        {
            // All three conditions must hold: thingStage above 1, breaks at or past
            // LumberAddCount, and level under the cap of 10. The else-if below repeats the stage
            // and cap tests but inverts the break test.
            if (DataCtrl.dataCtrl.thingStage > 1 && DataCtrl.dataCtrl.LumberCount >= DataCtrl.dataCtrl.LumberAddCount && DataCtrl.dataCtrl.LumberLv < 10)
            {
                LvAllZeo();
                DataCtrl.dataCtrl.isLumber = 1;
                DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.LumberCount;
                DataCtrl.dataCtrl.LumberLv += 1;
                DataCtrl.dataCtrl.LumberAddCount += 100;
                // Stats rise only when the new level is above 1, so the purchase that takes a
                // level from 0 to 1 raises just the level and the threshold. Example: LumberLv 0 →
                // 1 leaves LumberDamage unchanged; 1 → 2 adds 1 damage, 100 max HP, 1000 reward
                // and 2000 upgrade cost.
                if (DataCtrl.dataCtrl.LumberLv > 1)
                {
                    DataCtrl.dataCtrl.LumberDamage += 1;
                    DataCtrl.dataCtrl.LumberMaxHp += 100;
                    DataCtrl.dataCtrl.LumberReward += 1000;
                    DataCtrl.dataCtrl.UpgradeCostLumber += 2000;
                }
                AudioManager.audioManager.btnOKEffectPlay();
            }
            else if (DataCtrl.dataCtrl.thingStage > 1 && DataCtrl.dataCtrl.LumberCount < DataCtrl.dataCtrl.LumberAddCount && DataCtrl.dataCtrl.LumberLv < 10)
            {
                // Marks lumber (2) as the thing whose threshold was not met.
                thingAddCountNum = 2;
                GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageForThingAdd();
                AudioManager.audioManager.btnNoEffectPlay();
            }
            else
            {
                // Reached when thingStage is 1 or below, or when LumberLv has reached 10. Only the
                // refusal sound plays.
                AudioManager.audioManager.btnNoEffectPlay();
            }
        }
    }

    private void UpdateLumberBtnUI()
    {
        // Below thingStage 2 the caption says lumber becomes available after the chopstick
        // "breaking king" stage. That is the same gate (thingStage > 1) that PurchaseLumberUpgrade
        // uses.
        if (DataCtrl.dataCtrl.thingStage > 1)
        {
            // Cap 10, the same value PurchaseLumberUpgrade tests.
            if (DataCtrl.dataCtrl.LumberLv < 10)
            {
                LumberText.text = "1개 추가";
            }
            else if (DataCtrl.dataCtrl.LumberLv >= 10)
            {
                LumberText.text = "최대수량!";
            }
        }
        else
        {
            LumberText.text = "나무젓가락 격파왕\n이용 가능";
        }
    }

    //대나무 구입
    public void PurchaseBambooUpgrade()
    {
        // Bamboo purchase. It needs thingStage above 2 and caps at level 10. Any goldBarMode other
        // than 1 reaches these checks.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.thingStage > 2 && DataCtrl.dataCtrl.BambooCount >= DataCtrl.dataCtrl.BambooAddCount && DataCtrl.dataCtrl.BambooLv < 10)
        {
            LvAllZeo();
            DataCtrl.dataCtrl.isBamboo = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.BambooCount;
            DataCtrl.dataCtrl.BambooLv += 1;
            DataCtrl.dataCtrl.BambooAddCount += 100;
            // As with lumber, the first level gives no stats. Each later level adds 1 damage, 200
            // max HP, 2000 reward and 4000 upgrade cost. Over levels 1 to 10 that comes to 9
            // increments, for example 1800 extra max HP.
            if (DataCtrl.dataCtrl.BambooLv > 1)
            {
                DataCtrl.dataCtrl.BambooDamage += 1;
                DataCtrl.dataCtrl.BambooMaxHp += 200;
                DataCtrl.dataCtrl.BambooReward += 2000;
                DataCtrl.dataCtrl.UpgradeCostBamboo += 4000;
            }
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.thingStage > 2 && DataCtrl.dataCtrl.BambooCount < DataCtrl.dataCtrl.BambooAddCount && DataCtrl.dataCtrl.BambooLv < 10)
        {
            // Marks bamboo (3) as refused for lack of breaks.
            thingAddCountNum = 3;
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageForThingAdd();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else
        {
            // Stage not yet above 2, or BambooLv already at 10.
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    private void UpdateBambooBtnUI()
    {
        // The stage gate here (thingStage > 2) and the cap (10) must stay equal to the ones in
        // PurchaseBambooUpgrade.
        if (DataCtrl.dataCtrl.thingStage > 2)
        {
            if (DataCtrl.dataCtrl.BambooLv < 10)
            {
                BambooText.text = "1개 추가";
            }
            else if (DataCtrl.dataCtrl.BambooLv >= 10)
            {
                BambooText.text = "최대수량!";
            }
        }
        else
        {
            BambooText.text = "각목 격파왕\n이용 가능";
        }
    }

    //기왓장 구입
    public void PurchaseTileUpgrade()
    {
        // Tile purchase. It needs thingStage above 3 and caps at level 10.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.thingStage > 3 && DataCtrl.dataCtrl.TileCount >= DataCtrl.dataCtrl.TileAddCount && DataCtrl.dataCtrl.TileLv < 10)
        {
            LvAllZeo();
            DataCtrl.dataCtrl.isTile = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.TileCount;
            DataCtrl.dataCtrl.TileLv += 1;
            DataCtrl.dataCtrl.TileAddCount += 100;
            // Levels after the first each add 1 damage, 300 max HP, 3000 reward and 8000 upgrade
            // cost.
            if (DataCtrl.dataCtrl.TileLv > 1)
            {
                DataCtrl.dataCtrl.TileDamage += 1;
                DataCtrl.dataCtrl.TileMaxHp += 300;
                DataCtrl.dataCtrl.TileReward += 3000;
                DataCtrl.dataCtrl.UpgradeCostTile += 8000;
            }
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.thingStage > 3 && DataCtrl.dataCtrl.TileCount < DataCtrl.dataCtrl.TileAddCount && DataCtrl.dataCtrl.TileLv < 10)
        {
            // Marks tile (4) as refused for lack of breaks.
            thingAddCountNum = 4;
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageForThingAdd();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    private void UpdateTileBtnUI()
    {
        // The gate is thingStage > 3. The locked caption names bamboo, the preceding thing.
        if (DataCtrl.dataCtrl.thingStage > 3)
        {
            if (DataCtrl.dataCtrl.TileLv < 10)
            {
                TileText.text = "1개 추가";
            }
            else if (DataCtrl.dataCtrl.TileLv >= 10)
            {
                TileText.text = "최대수량!";
            }
        }
        else
        {
            TileText.text = "대나무 격파왕\n이용 가능";
        }
    }

    //벽돌 구입
    public void PurchaseBrickUpgrade()
    {
        // Brick purchase. It needs thingStage above 4 and caps at level 4, lower than the earlier
        // things.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.thingStage > 4 && DataCtrl.dataCtrl.BrickCount >= DataCtrl.dataCtrl.BrickAddCount && DataCtrl.dataCtrl.BrickLv < 4)
        {
            LvAllZeo();
            DataCtrl.dataCtrl.isBrick = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.BrickCount;
            DataCtrl.dataCtrl.BrickLv += 1;
            DataCtrl.dataCtrl.BrickAddCount += 100;
            // Levels after the first each add 1 damage, 1000 max HP, 10000 reward and 16000
            // upgrade cost. With the cap of 4, at most three increments happen: 3000 max HP and
            // 30000 reward in total.
            if (DataCtrl.dataCtrl.BrickLv > 1)
            {
                DataCtrl.dataCtrl.BrickDamage += 1;
                DataCtrl.dataCtrl.BrickMaxHp += 1000;
                DataCtrl.dataCtrl.BrickReward += 10000;
                DataCtrl.dataCtrl.UpgradeCostBrick += 16000;
            }
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.thingStage > 4 && DataCtrl.dataCtrl.BrickCount < DataCtrl.dataCtrl.BrickAddCount && DataCtrl.dataCtrl.BrickLv < 4)
        {
            // Marks brick (5) as refused for lack of breaks.
            thingAddCountNum = 5;
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageForThingAdd();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    private void UpdateBrickBtnUI()
    {
        // The cap here is 4 and must match PurchaseBrickUpgrade. A mismatch would show "add one"
        // on a button that only plays the refusal sound.
        if (DataCtrl.dataCtrl.thingStage > 4)
        {
            if (DataCtrl.dataCtrl.BrickLv < 4)
            {
                BrickText.text = "1개 추가";
            }
            else if (DataCtrl.dataCtrl.BrickLv >= 4)
            {
                BrickText.text = "최대수량!";
            }
        }
        else
        {
            BrickText.text = "기왓장 격파왕\n이용 가능";
        }
    }

    //대리석 구입
    public void PurchaseMarbleUpgrade()
    {
        // Marble purchase. It needs thingStage above 5 and caps at level 7.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.thingStage > 5 && DataCtrl.dataCtrl.MarbleCount >= DataCtrl.dataCtrl.MarbleAddCount && DataCtrl.dataCtrl.MarbleLv < 7)
        {
            LvAllZeo();
            DataCtrl.dataCtrl.isMarble = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.MarbleCount;
            DataCtrl.dataCtrl.MarbleLv += 1;
            DataCtrl.dataCtrl.MarbleAddCount += 100;
            // Levels after the first each add 1 damage, 2000 max HP, 20000 reward and 32000
            // upgrade cost. That is up to six increments.
            if (DataCtrl.dataCtrl.MarbleLv > 1)
            {
                DataCtrl.dataCtrl.MarbleDamage += 1;
                DataCtrl.dataCtrl.MarbleMaxHp += 2000;
                DataCtrl.dataCtrl.MarbleReward += 20000;
                DataCtrl.dataCtrl.UpgradeCostMarble += 32000;
            }
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.thingStage > 5 && DataCtrl.dataCtrl.MarbleCount < DataCtrl.dataCtrl.MarbleAddCount && DataCtrl.dataCtrl.MarbleLv < 7)
        {
            // Marks marble (6) as refused for lack of breaks.
            thingAddCountNum = 6;
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageForThingAdd();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    private void UpdateMarbleBtnUI()
    {
        // The gate is thingStage > 5 and the cap is 7, the same as PurchaseMarbleUpgrade.
        if (DataCtrl.dataCtrl.thingStage > 5)
        {
            if (DataCtrl.dataCtrl.MarbleLv < 7)
            {
                MarbleText.text = "1개 추가";
            }
            else if (DataCtrl.dataCtrl.MarbleLv >= 7)
            {
                MarbleText.text = "최대수량!";
            }
        }
        else
        {
            MarbleText.text = "벽돌 격파왕\n이용 가능";
        }
    }

    //화강암 구입
    public void PurchaseGraniteUpgrade()
    {
        // Granite purchase. It needs thingStage above 6 and caps at level 3.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.thingStage > 6 && DataCtrl.dataCtrl.GraniteCount >= DataCtrl.dataCtrl.GraniteAddCount && DataCtrl.dataCtrl.GraniteLv < 3)
        {
            LvAllZeo();
            DataCtrl.dataCtrl.isGranite = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.GraniteCount;
            DataCtrl.dataCtrl.GraniteLv += 1;
            DataCtrl.dataCtrl.GraniteAddCount += 100;
            // Levels after the first each add 1 damage, 7000 max HP, 70000 reward and 64000
            // upgrade cost. With the cap of 3, only two increments are possible.
            if (DataCtrl.dataCtrl.GraniteLv > 1)
            {
                DataCtrl.dataCtrl.GraniteDamage += 1;
                DataCtrl.dataCtrl.GraniteMaxHp += 7000;
                DataCtrl.dataCtrl.GraniteReward += 70000;
                DataCtrl.dataCtrl.UpgradeCostGranite += 64000;
            }
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.thingStage > 6 && DataCtrl.dataCtrl.GraniteCount < DataCtrl.dataCtrl.GraniteAddCount && DataCtrl.dataCtrl.GraniteLv < 3)
        {
            // Marks granite (7) as refused for lack of breaks.
            thingAddCountNum = 7;
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageForThingAdd();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    private void UpdateGraniteBtnUI()
    {
        // The gate is thingStage > 6 and the cap is 3. The locked caption names marble.
        if (DataCtrl.dataCtrl.thingStage > 6)
        {
            if (DataCtrl.dataCtrl.GraniteLv < 3)
            {
                GraniteText.text = "1개 추가";
            }
            else if (DataCtrl.dataCtrl.GraniteLv >= 3)
            {
                GraniteText.text = "최대수량!";
            }
        }
        else
        {
            GraniteText.text = "대리석 격파왕\n이용 가능";
        }
    }

    //강철 구입
    public void PurchaseSteelUpgrade()
    {
        // Steel purchase. It needs thingStage above 7 and caps at level 4.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.thingStage > 7 && DataCtrl.dataCtrl.SteelCount >= DataCtrl.dataCtrl.SteelAddCount && DataCtrl.dataCtrl.SteelLv < 4)
        {
            LvAllZeo();
            DataCtrl.dataCtrl.isSteel = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.SteelCount;
            DataCtrl.dataCtrl.SteelLv += 1;
            DataCtrl.dataCtrl.SteelAddCount += 100;
            // Levels after the first each add 1 damage, 20000 max HP, 200000 reward and 128000
            // upgrade cost.
            if (DataCtrl.dataCtrl.SteelLv > 1)
            {
                DataCtrl.dataCtrl.SteelDamage += 1;
                DataCtrl.dataCtrl.SteelMaxHp += 20000;
                DataCtrl.dataCtrl.SteelReward += 200000;
                DataCtrl.dataCtrl.UpgradeCostSteel += 128000;
            }
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.thingStage > 7 && DataCtrl.dataCtrl.SteelCount < DataCtrl.dataCtrl.SteelAddCount && DataCtrl.dataCtrl.SteelLv < 4)
        {
            // Marks steel (8) as refused for lack of breaks.
            thingAddCountNum = 8;
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageForThingAdd();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    private void UpdateSteelBtnUI()
    {
        // The gate is thingStage > 7 and the cap is 4. The locked caption names granite.
        if (DataCtrl.dataCtrl.thingStage > 7)
        {
            if (DataCtrl.dataCtrl.SteelLv < 4)
            {
                SteelText.text = "1개 추가";
            }
            else if (DataCtrl.dataCtrl.SteelLv >= 4)
            {
                SteelText.text = "최대수량!";
            }
        }
        else
        {
            SteelText.text = "화강암 격파왕\n이용 가능";
        }
    }

    //합금 구입
    public void PurchaseAlloyUpgrade()
    {
        // Alloy purchase. It needs thingStage above 8 and caps at level 4.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.thingStage > 8 && DataCtrl.dataCtrl.AlloyCount >= DataCtrl.dataCtrl.AlloyAddCount && DataCtrl.dataCtrl.AlloyLv < 4)
        {
            LvAllZeo();
            DataCtrl.dataCtrl.isAlloy = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.AlloyCount;
            DataCtrl.dataCtrl.AlloyLv += 1;
            DataCtrl.dataCtrl.AlloyAddCount += 100;
            // Levels after the first each add 1 damage, 70000 max HP, 700000 reward and 256000
            // upgrade cost.
            if (DataCtrl.dataCtrl.AlloyLv > 1)
            {
                DataCtrl.dataCtrl.AlloyDamage += 1;
                DataCtrl.dataCtrl.AlloyMaxHp += 70000;
                DataCtrl.dataCtrl.AlloyReward += 700000;
                DataCtrl.dataCtrl.UpgradeCostAlloy += 256000;
            }
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.thingStage > 8 && DataCtrl.dataCtrl.AlloyCount < DataCtrl.dataCtrl.AlloyAddCount && DataCtrl.dataCtrl.AlloyLv < 4)
        {
            // Marks alloy (9) as refused for lack of breaks.
            thingAddCountNum = 9;
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageForThingAdd();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    private void UpdateAlloyBtnUI()
    {
        // The gate is thingStage > 8 and the cap is 4. The locked caption names steel.
        if (DataCtrl.dataCtrl.thingStage > 8)
        {
            if (DataCtrl.dataCtrl.AlloyLv < 4)
            {
                AlloyText.text = "1개 추가";
            }
            else if (DataCtrl.dataCtrl.AlloyLv >= 4)
            {
                AlloyText.text = "최대수량!";
            }
        }
        else
        {
            AlloyText.text = "강철 격파왕\n이용 가능";
        }
    }

    //다이아몬드 구입
    public void PurchaseDiamondUpgrade()
    {
        // Diamond purchase. It needs thingStage above 9 and caps at level 2, so at most two
        // purchases succeed.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.thingStage > 9 && DataCtrl.dataCtrl.DiamondCount >= DataCtrl.dataCtrl.DiamondAddCount && DataCtrl.dataCtrl.DiamondLv < 2)
        {
            LvAllZeo();
            DataCtrl.dataCtrl.isDiamond = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.DiamondCount;
            DataCtrl.dataCtrl.DiamondLv += 1;
            DataCtrl.dataCtrl.DiamondAddCount += 100;
            // Because the first level gives no stats and the cap is 2, this block runs at most
            // once: on the step from 1 to 2. It adds 250000 max HP, 2500000 reward and 512000
            // upgrade cost.
            if (DataCtrl.dataCtrl.DiamondLv > 1)
            {
                DataCtrl.dataCtrl.DiamondDamage += 1;
                DataCtrl.dataCtrl.DiamondMaxHp += 250000;
                DataCtrl.dataCtrl.DiamondReward += 2500000;
                DataCtrl.dataCtrl.UpgradeCostDiamond += 512000;
            }
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.thingStage > 9 && DataCtrl.dataCtrl.DiamondCount < DataCtrl.dataCtrl.DiamondAddCount && DataCtrl.dataCtrl.DiamondLv < 2)
        {
            // Marks diamond (10) as refused for lack of breaks.
            thingAddCountNum = 10;
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageForThingAdd();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    private void UpdateDiamondBtnUI()
    {
        // The gate is thingStage > 9 and the cap is 2. The locked caption names alloy.
        if (DataCtrl.dataCtrl.thingStage > 9)
        {
            if (DataCtrl.dataCtrl.DiamondLv < 2)
            {
                DiamondText.text = "1개 추가";
            }
            else if (DataCtrl.dataCtrl.DiamondLv >= 2)
            {
                DiamondText.text = "최대수량!";
            }
        }
        else
        {
            DiamondText.text = "합금 격파왕\n이용 가능";
        }
    }

    //티타늄 구입
    public void PurchaseTitaniumUpgrade()
    {
        // Titanium purchase. It needs thingStage above 10 and caps at level 10 again.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.thingStage > 10 && DataCtrl.dataCtrl.TitaniumCount >= DataCtrl.dataCtrl.TitaniumAddCount && DataCtrl.dataCtrl.TitaniumLv < 10)
        {
            LvAllZeo();
            DataCtrl.dataCtrl.isTitanium = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.TitaniumCount;
            DataCtrl.dataCtrl.TitaniumLv += 1;
            DataCtrl.dataCtrl.TitaniumAddCount += 100;
            // Levels after the first each add 1 damage, 400000 max HP, 4000000 reward and 1024000
            // upgrade cost. Over nine increments, reward grows by 36000000. That only fits if the
            // DataCtrl field type can hold it.
            if (DataCtrl.dataCtrl.TitaniumLv > 1)
            {
                DataCtrl.dataCtrl.TitaniumDamage += 1;
                DataCtrl.dataCtrl.TitaniumMaxHp += 400000;
                DataCtrl.dataCtrl.TitaniumReward += 4000000;
                DataCtrl.dataCtrl.UpgradeCostTitanium += 1024000;
            }
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.thingStage > 10 && DataCtrl.dataCtrl.TitaniumCount < DataCtrl.dataCtrl.TitaniumAddCount && DataCtrl.dataCtrl.TitaniumLv < 10)
        {
            // Marks titanium (11) as refused for lack of breaks.
            thingAddCountNum = 11;
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageForThingAdd();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    private void UpdateTitaniumBtnUI()
    {
        // The gate is thingStage > 10 and the cap is 10. The locked caption names diamond.
        if (DataCtrl.dataCtrl.thingStage > 10)
        {
            if (DataCtrl.dataCtrl.TitaniumLv < 10)
            {
                TitaniumText.text = "1개 추가";
            }
            else if (DataCtrl.dataCtrl.TitaniumLv >= 10)
            {
                TitaniumText.text = "최대수량!";
            }
        }
        else
        {
            TitaniumText.text = "다이아몬드 격파왕\n이용 가능";
        }
    }

    //크롬강 구입
    public void PurchaseChromSteelUpgrade()
    {
        // Chrome-steel purchase. It needs thingStage above 11 and caps at level 5.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.thingStage > 11 && DataCtrl.dataCtrl.ChromSteelCount >= DataCtrl.dataCtrl.ChromSteelAddCount && DataCtrl.dataCtrl.ChromSteelLv < 5)
        {
            LvAllZeo();
            DataCtrl.dataCtrl.isChromSteel = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.ChromSteelCount;
            DataCtrl.dataCtrl.ChromSteelLv += 1;
            DataCtrl.dataCtrl.ChromSteelAddCount += 100;
            // Levels after the first each add 1 damage, 2000000 max HP, 20000000 reward and
            // 2048000 upgrade cost. That is four increments at most.
            if (DataCtrl.dataCtrl.ChromSteelLv > 1)
            {
                DataCtrl.dataCtrl.ChromSteelDamage += 1;
                DataCtrl.dataCtrl.ChromSteelMaxHp += 2000000;
                DataCtrl.dataCtrl.ChromSteelReward += 20000000;
                DataCtrl.dataCtrl.UpgradeCostChromSteel += 2048000;
            }
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.thingStage > 11 && DataCtrl.dataCtrl.ChromSteelCount < DataCtrl.dataCtrl.ChromSteelAddCount && DataCtrl.dataCtrl.ChromSteelLv < 5)
        {
            // Marks chrome steel (12) as refused for lack of breaks.
            thingAddCountNum = 12;
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageForThingAdd();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    private void UpdateChromSteelBtnUI()
    {
        // The gate is thingStage > 11 and the cap is 5. The locked caption names titanium.
        if (DataCtrl.dataCtrl.thingStage > 11)
        {
            if (DataCtrl.dataCtrl.ChromSteelLv < 5)
            {
                ChromSteelText.text = "1개 추가";
            }
            else if (DataCtrl.dataCtrl.ChromSteelLv >= 5)
            {
                ChromSteelText.text = "최대수량!";
            }
        }
        else
        {
            ChromSteelText.text = "티타늄 격파왕\n이용 가능";
        }
    }

    //에네미타늄 구입
    public void PurchaseEnemitaniumUpgrade()
    {
        // Enemitanium purchase. It needs thingStage above 12 and caps at level 2.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.thingStage > 12 && DataCtrl.dataCtrl.EnemitaniumCount >= DataCtrl.dataCtrl.EnemitaniumAddCount && DataCtrl.dataCtrl.EnemitaniumLv < 2)
        {
            LvAllZeo();
            DataCtrl.dataCtrl.isEnemitanium = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.EnemitaniumCount;
            DataCtrl.dataCtrl.EnemitaniumLv += 1;
            DataCtrl.dataCtrl.EnemitaniumAddCount += 100;
            // This runs only on the step from level 1 to 2. It adds 15000000 max HP, 150000000
            // reward and 4096000 upgrade cost.
            if (DataCtrl.dataCtrl.EnemitaniumLv > 1)
            {
                DataCtrl.dataCtrl.EnemitaniumDamage += 1;
                DataCtrl.dataCtrl.EnemitaniumMaxHp += 15000000;
                DataCtrl.dataCtrl.EnemitaniumReward += 150000000;
                DataCtrl.dataCtrl.UpgradeCostEnemitanium += 4096000;
            }
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else if (DataCtrl.dataCtrl.thingStage > 12 && DataCtrl.dataCtrl.EnemitaniumCount < DataCtrl.dataCtrl.EnemitaniumAddCount && DataCtrl.dataCtrl.EnemitaniumLv < 2)
        {
            // Marks enemitanium (13) as refused for lack of breaks.
            thingAddCountNum = 13;
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageForThingAdd();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    private void UpdateEnemitaniumBtnUI()
    {
        // The gate is thingStage > 12 and the cap is 2. The locked caption names chrome steel.
        if (DataCtrl.dataCtrl.thingStage > 12)
        {
            if (DataCtrl.dataCtrl.EnemitaniumLv < 2)
            {
                EnemitaniumText.text = "1개 추가";
            }
            else if (DataCtrl.dataCtrl.EnemitaniumLv >= 2)
            {
                EnemitaniumText.text = "최대수량!";
            }
        }
        else
        {
            EnemitaniumText.text = "크롬강 격파왕\n이용 가능";
        }
    }

    //선택 상태와 체력 슬라이더 초기화
    private void LvAllZeo()
    {
        // Zeroes the HP slider's value, so switching or buying a thing starts its bar from 0. It
        // also clears all thirteen is* flags. Every caller sets exactly one flag right afterward,
        // which keeps at most one thing selected.
        HpSlider.GetComponent<Slider>().value = 0;
        // A thing added to this class needs its flag cleared here too. Otherwise two highlights
        // could be active at once in SelectText.
        DataCtrl.dataCtrl.isChopstick = 0;
        DataCtrl.dataCtrl.isLumber = 0;
        DataCtrl.dataCtrl.isBamboo = 0;
        DataCtrl.dataCtrl.isTile = 0;
        DataCtrl.dataCtrl.isBrick = 0;
        DataCtrl.dataCtrl.isMarble = 0;
        DataCtrl.dataCtrl.isGranite = 0;
        DataCtrl.dataCtrl.isSteel = 0;
        DataCtrl.dataCtrl.isAlloy = 0;
        DataCtrl.dataCtrl.isDiamond = 0;
        DataCtrl.dataCtrl.isTitanium = 0;
        DataCtrl.dataCtrl.isChromSteel = 0;
        DataCtrl.dataCtrl.isEnemitanium = 0;
    }

    //나무젓가락 선택
    public void SelectChopstick()
    {
        // Selecting chopstick has no level check, so outside gold bar mode it always succeeds. The
        // other Select methods require their level to be above 0.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else
        {
            // Reset first, then set the single flag and copy the break count into ThingCount. The
            // same sequence as the successful Purchase branch, minus the stat changes.
            LvAllZeo();
            DataCtrl.dataCtrl.isChopstick = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.chopstickCount;
            AudioManager.audioManager.btnClick02EffectPlay();
        }
    }
    //각목 선택
    public void SelectLumber()
    {
        // Lumber can be selected only once at least one unit has been bought (LumberLv > 0). With
        // level 0, the click does nothing and plays no sound.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.LumberLv > 0)
        {
            LvAllZeo();
            DataCtrl.dataCtrl.isLumber = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.LumberCount;
            AudioManager.audioManager.btnClick02EffectPlay();
        }
    }
    //대나무 선택
    public void SelectBamboo()
    {
        // Same rule as lumber: selection needs BambooLv above 0. Otherwise the click is ignored
        // silently.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.BambooLv > 0)
        {
            LvAllZeo();
            DataCtrl.dataCtrl.isBamboo = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.BambooCount;
            AudioManager.audioManager.btnClick02EffectPlay();
        }
    }
    //기왓장 선택
    public void SelectTile()
    {
        // Tile selection needs TileLv above 0. It does not check thingStage, because a positive
        // level can only come from a purchase that passed the stage gate.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.TileLv > 0)
        {
            LvAllZeo();
            DataCtrl.dataCtrl.isTile = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.TileCount;
            AudioManager.audioManager.btnClick02EffectPlay();
        }
    }
    //벽돌 선택
    public void SelectBrick()
    {
        // Brick selection needs BrickLv above 0.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.BrickLv > 0)
        {
            LvAllZeo();
            DataCtrl.dataCtrl.isBrick = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.BrickCount;
            AudioManager.audioManager.btnClick02EffectPlay();
        }
    }
    //대리석 선택
    public void SelectMarble()
    {
        // Marble selection needs MarbleLv above 0.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.MarbleLv > 0)
        {
            LvAllZeo();
            DataCtrl.dataCtrl.isMarble = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.MarbleCount;
            AudioManager.audioManager.btnClick02EffectPlay();
        }
    }
    //화강암 선택
    public void SelectGranite()
    {
        // Granite selection needs GraniteLv above 0.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.GraniteLv > 0)
        {
            LvAllZeo();
            DataCtrl.dataCtrl.isGranite = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.GraniteCount;
            AudioManager.audioManager.btnClick02EffectPlay();
        }
    }
    //강철 선택
    public void SelectSteel()
    {
        // Steel selection needs SteelLv above 0.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.SteelLv > 0)
        {
            LvAllZeo();
            DataCtrl.dataCtrl.isSteel = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.SteelCount;
            AudioManager.audioManager.btnClick02EffectPlay();
        }
    }
    //합금 선택
    public void SelectAlloy()
    {
        // Alloy selection needs AlloyLv above 0.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.AlloyLv > 0)
        {
            LvAllZeo();
            DataCtrl.dataCtrl.isAlloy = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.AlloyCount;
            AudioManager.audioManager.btnClick02EffectPlay();
        }
    }
    //다이아몬드 선택
    public void SelectDiamond()
    {
        // Diamond selection needs DiamondLv above 0.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.DiamondLv > 0)
        {
            LvAllZeo();
            DataCtrl.dataCtrl.isDiamond = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.DiamondCount;
            AudioManager.audioManager.btnClick02EffectPlay();
        }
    }
    //티타늄 선택
    public void SelectTitanium()
    {
        // Titanium selection needs TitaniumLv above 0.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.TitaniumLv > 0)
        {
            LvAllZeo();
            DataCtrl.dataCtrl.isTitanium = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.TitaniumCount;
            AudioManager.audioManager.btnClick02EffectPlay();
        }
    }
    //크롬강 선택
    public void SelectChromSteel()
    {
        // Chrome-steel selection needs ChromSteelLv above 0.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.ChromSteelLv > 0)
        {
            LvAllZeo();
            DataCtrl.dataCtrl.isChromSteel = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.ChromSteelCount;
            AudioManager.audioManager.btnClick02EffectPlay();
        }
    }
    //에네미타늄 선택
    public void SelectEnemitanium()
    {
        // Enemitanium selection needs EnemitaniumLv above 0.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            ChallangeMananger.challangeManager.MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (DataCtrl.dataCtrl.EnemitaniumLv > 0)
        {
            LvAllZeo();
            DataCtrl.dataCtrl.isEnemitanium = 1;
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.EnemitaniumCount;
            AudioManager.audioManager.btnClick02EffectPlay();
        }
    }
    //버튼 선택 시 아이템갯수 변경 텍스트
    private void SelectText()
    {
        // Shows each thing's level as its owned count. Example: ChopstickLv 4 renders as the name,
        // a newline, then "4개". Values are concatenated with default ToString, without grouping.
        ChopstickSelectText.text = "나무젓가락" + "\n" + DataCtrl.dataCtrl.ChopstickLv + "개";
        LumberSelectText.text = "각목" + "\n" + DataCtrl.dataCtrl.LumberLv + "개";
        BambooSelectText.text = "대나무" + "\n" + DataCtrl.dataCtrl.BambooLv + "개";
        TileSelectText.text = "기왓장" + "\n" + DataCtrl.dataCtrl.TileLv + "개";
        BrickSelectText.text = "벽돌" + "\n" + DataCtrl.dataCtrl.BrickLv + "개";
        MarbleSelectText.text = "대리석" + "\n" + DataCtrl.dataCtrl.MarbleLv + "개";
        GraniteSelectText.text = "화강암" + "\n" + DataCtrl.dataCtrl.GraniteLv + "개";
        SteelSelectText.text = "강철" + "\n" + DataCtrl.dataCtrl.SteelLv + "개";
        AlloySelectText.text = "합금" + "\n" + DataCtrl.dataCtrl.AlloyLv + "개";
        DiamondSelectText.text = "다이아몬드" + "\n" + DataCtrl.dataCtrl.DiamondLv + "개";
        TitaniumSelectText.text = "티타늄" + "\n" + DataCtrl.dataCtrl.TitaniumLv + "개";
        ChromsteelSelectText.text = "크롬강" + "\n" + DataCtrl.dataCtrl.ChromSteelLv + "개";
        EnemitaniumSelectText.text = "에네미타늄" + "\n" + DataCtrl.dataCtrl.EnemitaniumLv + "개";



        // Each highlight mirrors its flag. Because LvAllZeo leaves at most one flag at 1, at most
        // one of these thirteen highlights is active after any selection.
        if (DataCtrl.dataCtrl.isChopstick == 1)
        {
            ChopstickSelectImage.SetActive(true);
        }
        else
        {
            ChopstickSelectImage.SetActive(false);
        }
        if (DataCtrl.dataCtrl.isLumber == 1)
        {
            LumberSelectImage.SetActive(true);
        }
        else
        {
            LumberSelectImage.SetActive(false);
        }
        if (DataCtrl.dataCtrl.isBamboo == 1)
        {
            BambooSelectImage.SetActive(true);
        }
        else
        {
            BambooSelectImage.SetActive(false);
        }
        if (DataCtrl.dataCtrl.isTile == 1)
        {
            TileSelectImage.SetActive(true);
        }
        else
        {
            TileSelectImage.SetActive(false);
        }
        if (DataCtrl.dataCtrl.isBrick == 1)
        {
            BrickSelectImage.SetActive(true);
        }
        else
        {
            BrickSelectImage.SetActive(false);
        }
        if (DataCtrl.dataCtrl.isMarble == 1)
        {
            MarbleSelectImage.SetActive(true);
        }
        else
        {
            MarbleSelectImage.SetActive(false);
        }
        if (DataCtrl.dataCtrl.isGranite == 1)
        {
            GraniteSelectImage.SetActive(true);
        }
        else
        {
            GraniteSelectImage.SetActive(false);
        }
        if (DataCtrl.dataCtrl.isSteel == 1)
        {
            SteelSelectImage.SetActive(true);
        }
        else
        {
            SteelSelectImage.SetActive(false);
        }
        if (DataCtrl.dataCtrl.isAlloy == 1)
        {
            AlloySelectImage.SetActive(true);
        }
        else
        {
            AlloySelectImage.SetActive(false);
        }
        if (DataCtrl.dataCtrl.isDiamond == 1)
        {
            DiamondSelectImage.SetActive(true);
        }
        else
        {
            DiamondSelectImage.SetActive(false);
        }
        if (DataCtrl.dataCtrl.isTitanium == 1)
        {
            TitaniumSelectImage.SetActive(true);
        }
        else
        {
            TitaniumSelectImage.SetActive(false);
        }
        if (DataCtrl.dataCtrl.isChromSteel == 1)
        {
            ChromsteelSelectImage.SetActive(true);
        }
        else
        {
            ChromsteelSelectImage.SetActive(false);
        }
        if (DataCtrl.dataCtrl.isEnemitanium == 1)
        {
            EnemitaniumSelectImage.SetActive(true);
        }
        else
        {
            EnemitaniumSelectImage.SetActive(false);
        }
    }

    //선택한 아이템에서의 격파수     
    private void ThingNumText()
    {
        // Builds a three-line rich-text readout: break count, reward and hand damage, each wrapped
        // in a color tag. The "{0:#,###0}" format groups thousands with the current culture's
        // separator and always prints at least one digit. For example, 1234567 becomes "1,234,567"
        // and 0 becomes "0". Damage is not formatted and is shown with a leading minus sign.
        ChopstickNumText.text = "격파갯수: " + "<color=#FF3C3CFF>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.chopstickCount) + "개" + "</color>" + "\n" + "격파보상: " + "<color=#ffd500ff>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.chopstickReward) + "원" + "</color>" + "\n" + "손에 입는 데미지: " + "<color=#1ADF00FF>" + "-" + DataCtrl.dataCtrl.ChopstickDamage + "</color>";
        LumberNumText.text = "격파갯수: " + "<color=#FF3C3CFF>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.LumberCount) + "개" + "</color>" + "\n" + "격파보상: " + "<color=#ffd500ff>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.LumberReward) + "원" + "</color>" + "\n" + "손에 입는 데미지: " + "<color=#1ADF00FF>" + "-" + DataCtrl.dataCtrl.LumberDamage + "</color>";
        BambooNumText.text = "격파갯수: " + "<color=#FF3C3CFF>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.BambooCount) + "개" + "</color>" + "\n" + "격파보상: " + "<color=#ffd500ff>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.BambooReward) + "원" + "</color>" + "\n" + "손에 입는 데미지: " + "<color=#1ADF00FF>" + "-" + DataCtrl.dataCtrl.BambooDamage + "</color>";
        TileNumText.text = "격파갯수: " + "<color=#FF3C3CFF>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.TileCount) + "개" + "</color>" + "\n" + "격파보상: " + "<color=#ffd500ff>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.TileReward) + "원" + "</color>" + "\n" + "손에 입는 데미지: " + "<color=#1ADF00FF>" + "-" + DataCtrl.dataCtrl.TileDamage + "</color>";
        BrickNumText.text = "격파갯수: " + "<color=#FF3C3CFF>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.BrickCount) + "개" + "</color>" + "\n" + "격파보상: " + "<color=#ffd500ff>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.BrickReward) + "원" + "</color>" + "\n" + "손에 입는 데미지: " + "<color=#1ADF00FF>" + "-" + DataCtrl.dataCtrl.BrickDamage + "</color>";
        MarbleNumText.text = "격파갯수: " + "<color=#FF3C3CFF>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.MarbleCount) + "개" + "</color>" + "\n" + "격파보상: " + "<color=#ffd500ff>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.MarbleReward) + "원" + "</color>" + "\n" + "손에 입는 데미지: " + "<color=#1ADF00FF>" + "-" + DataCtrl.dataCtrl.MarbleDamage + "</color>";
        GraniteNumText.text = "격파갯수: " + "<color=#FF3C3CFF>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.GraniteCount) + "개" + "</color>" + "\n" + "격파보상: " + "<color=#ffd500ff>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.GraniteReward) + "원" + "</color>" + "\n" + "손에 입는 데미지: " + "<color=#1ADF00FF>" + "-" + DataCtrl.dataCtrl.GraniteDamage + "</color>";
        SteelNumText.text = "격파갯수: " + "<color=#FF3C3CFF>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.SteelCount) + "개" + "</color>" + "\n" + "격파보상: " + "<color=#ffd500ff>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.SteelReward) + "원" + "</color>" + "\n" + "손에 입는 데미지: " + "<color=#1ADF00FF>" + "-" + DataCtrl.dataCtrl.SteelDamage + "</color>";
        AlloyNumText.text = "격파갯수: " + "<color=#FF3C3CFF>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.AlloyCount) + "개" + "</color>" + "\n" + "격파보상: " + "<color=#ffd500ff>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.AlloyReward) + "원" + "</color>" + "\n" + "손에 입는 데미지: " + "<color=#1ADF00FF>" + "-" + DataCtrl.dataCtrl.AlloyDamage + "</color>";
        DiamondNumText.text = "격파갯수: " + "<color=#FF3C3CFF>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.DiamondCount) + "개" + "</color>" + "\n" + "격파보상: " + "<color=#ffd500ff>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.DiamondReward) + "원" + "</color>" + "\n" + "손에 입는 데미지: " + "<color=#1ADF00FF>" + "-" + DataCtrl.dataCtrl.DiamondDamage + "</color>";
        TitaniumNumText.text = "격파갯수: " + "<color=#FF3C3CFF>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.TitaniumCount) + "개" + "</color>" + "\n" + "격파보상: " + "<color=#ffd500ff>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.TitaniumReward) + "원" + "</color>" + "\n" + "손에 입는 데미지: " + "<color=#1ADF00FF>" + "-" + DataCtrl.dataCtrl.TitaniumDamage + "</color>";
        ChromsteelNumText.text = "격파갯수: " + "<color=#FF3C3CFF>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.ChromSteelCount) + "개" + "</color>" + "\n" + "격파보상: " + "<color=#ffd500ff>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.ChromSteelReward) + "원" + "</color>" + "\n" + "손에 입는 데미지: " + "<color=#1ADF00FF>" + "-" + DataCtrl.dataCtrl.ChromSteelDamage + "</color>";
        EnemitaniumNumText.text = "격파갯수: " + "<color=#FF3C3CFF>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.EnemitaniumCount) + "개" + "</color>" + "\n" + "격파보상: " + "<color=#ffd500ff>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.EnemitaniumReward) + "원" + "</color>" + "\n" + "손에 입는 데미지: " + "<color=#1ADF00FF>" + "-" + DataCtrl.dataCtrl.EnemitaniumDamage + "</color>";
    }

    //지구물건창 on
    public void EarthThingOn()
    {
        // Shows the earth contents and hides both headers and the other two content objects.
        EarthThingContents.SetActive(true);
        UniverseThingText.SetActive(false);
        UniverseThingContents.SetActive(false);
        GodThingText.SetActive(false);
        GodThingContents.SetActive(false);
        AudioManager.audioManager.btnClick02EffectPlay();
    }

    // 우주물건창 on
    public void UniverseThingOn()
    {
        // Turns on only the universe header. All three content objects, the universe contents
        // included, are set inactive.
        EarthThingContents.SetActive(false);
        UniverseThingText.SetActive(true);
        UniverseThingContents.SetActive(false);
        GodThingText.SetActive(false);
        GodThingContents.SetActive(false);
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    // 신물건창 on
    public void GodThingOn()
    {
        // Turns on only the god header. All three content objects are set inactive.
        EarthThingContents.SetActive(false);
        UniverseThingText.SetActive(false);
        UniverseThingContents.SetActive(false);
        GodThingText.SetActive(true);
        GodThingContents.SetActive(false);
        AudioManager.audioManager.btnClick02EffectPlay();
    }

    // 기본 해금 설정
    private void Unlock()
    {
        // Sets the twelve lock overlays from thingStage. The blocks are separate ifs, not
        // else-ifs, so every block whose test passes runs, and the last one wins. Example:
        // thingStage 4 runs the ≥2, ≥3 and ≥4 blocks. The ≥4 block leaves overlays 01–03 hidden
        // and 04–12 shown.
        int firstStage = 1;
        // At exactly stage 1, every overlay is shown. With thingStage 0 or below, no block runs
        // and the overlays keep whatever state they had.
        if (DataCtrl.dataCtrl.thingStage == firstStage)
        {
            LockImage01.SetActive(true);
            LockImage02.SetActive(true);
            LockImage03.SetActive(true);
            LockImage04.SetActive(true);
            LockImage05.SetActive(true);
            LockImage06.SetActive(true);
            LockImage07.SetActive(true);
            LockImage08.SetActive(true);
            LockImage09.SetActive(true);
            LockImage10.SetActive(true);
            LockImage11.SetActive(true);
            LockImage12.SetActive(true);
        }
        // Each later block hides one more overlay than the block before it. Overlay NN is
        // therefore hidden once thingStage is at least NN + 1.
        if (DataCtrl.dataCtrl.thingStage >= firstStage + 1)
        {
            LockImage01.SetActive(false);
            LockImage02.SetActive(true);
            LockImage03.SetActive(true);
            LockImage04.SetActive(true);
            LockImage05.SetActive(true);
            LockImage06.SetActive(true);
            LockImage07.SetActive(true);
            LockImage08.SetActive(true);
            LockImage09.SetActive(true);
            LockImage10.SetActive(true);
            LockImage11.SetActive(true);
            LockImage12.SetActive(true);
        }
        if (DataCtrl.dataCtrl.thingStage >= firstStage + 2)
        {
            LockImage01.SetActive(false);
            LockImage02.SetActive(false);
            LockImage03.SetActive(true);
            LockImage04.SetActive(true);
            LockImage05.SetActive(true);
            LockImage06.SetActive(true);
            LockImage07.SetActive(true);
            LockImage08.SetActive(true);
            LockImage09.SetActive(true);
            LockImage10.SetActive(true);
            LockImage11.SetActive(true);
            LockImage12.SetActive(true);
        }
        if (DataCtrl.dataCtrl.thingStage >= firstStage + 3)
        {
            LockImage01.SetActive(false);
            LockImage02.SetActive(false);
            LockImage03.SetActive(false);
            LockImage04.SetActive(true);
            LockImage05.SetActive(true);
            LockImage06.SetActive(true);
            LockImage07.SetActive(true);
            LockImage08.SetActive(true);
            LockImage09.SetActive(true);
            LockImage10.SetActive(true);
            LockImage11.SetActive(true);
            LockImage12.SetActive(true);
        }
        if (DataCtrl.dataCtrl.thingStage >= firstStage + 4)
        {
            LockImage01.SetActive(false);
            LockImage02.SetActive(false);
            LockImage03.SetActive(false);
            LockImage04.SetActive(false);
            LockImage05.SetActive(true);
            LockImage06.SetActive(true);
            LockImage07.SetActive(true);
            LockImage08.SetActive(true);
            LockImage09.SetActive(true);
            LockImage10.SetActive(true);
            LockImage11.SetActive(true);
            LockImage12.SetActive(true);
        }
        if (DataCtrl.dataCtrl.thingStage >= firstStage + 5)
        {
            LockImage01.SetActive(false);
            LockImage02.SetActive(false);
            LockImage03.SetActive(false);
            LockImage04.SetActive(false);
            LockImage05.SetActive(false);
            LockImage06.SetActive(true);
            LockImage07.SetActive(true);
            LockImage08.SetActive(true);
            LockImage09.SetActive(true);
            LockImage10.SetActive(true);
            LockImage11.SetActive(true);
            LockImage12.SetActive(true);
        }
        if (DataCtrl.dataCtrl.thingStage >= firstStage + 6)
        {
            LockImage01.SetActive(false);
            LockImage02.SetActive(false);
            LockImage03.SetActive(false);
            LockImage04.SetActive(false);
            LockImage05.SetActive(false);
            LockImage06.SetActive(false);
            LockImage07.SetActive(true);
            LockImage08.SetActive(true);
            LockImage09.SetActive(true);
            LockImage10.SetActive(true);
            LockImage11.SetActive(true);
            LockImage12.SetActive(true);
        }
        if (DataCtrl.dataCtrl.thingStage >= firstStage + 7)
        {
            LockImage01.SetActive(false);
            LockImage02.SetActive(false);
            LockImage03.SetActive(false);
            LockImage04.SetActive(false);
            LockImage05.SetActive(false);
            LockImage06.SetActive(false);
            LockImage07.SetActive(false);
            LockImage08.SetActive(true);
            LockImage09.SetActive(true);
            LockImage10.SetActive(true);
            LockImage11.SetActive(true);
            LockImage12.SetActive(true);
        }
        if (DataCtrl.dataCtrl.thingStage >= firstStage + 8)
        {
            LockImage01.SetActive(false);
            LockImage02.SetActive(false);
            LockImage03.SetActive(false);
            LockImage04.SetActive(false);
            LockImage05.SetActive(false);
            LockImage06.SetActive(false);
            LockImage07.SetActive(false);
            LockImage08.SetActive(false);
            LockImage09.SetActive(true);
            LockImage10.SetActive(true);
            LockImage11.SetActive(true);
            LockImage12.SetActive(true);
        }
        if (DataCtrl.dataCtrl.thingStage >= firstStage + 9)
        {
            LockImage01.SetActive(false);
            LockImage02.SetActive(false);
            LockImage03.SetActive(false);
            LockImage04.SetActive(false);
            LockImage05.SetActive(false);
            LockImage06.SetActive(false);
            LockImage07.SetActive(false);
            LockImage08.SetActive(false);
            LockImage09.SetActive(false);
            LockImage10.SetActive(true);
            LockImage11.SetActive(true);
            LockImage12.SetActive(true);
        }
        if (DataCtrl.dataCtrl.thingStage >= firstStage + 10)
        {
            LockImage01.SetActive(false);
            LockImage02.SetActive(false);
            LockImage03.SetActive(false);
            LockImage04.SetActive(false);
            LockImage05.SetActive(false);
            LockImage06.SetActive(false);
            LockImage07.SetActive(false);
            LockImage08.SetActive(false);
            LockImage09.SetActive(false);
            LockImage10.SetActive(false);
            LockImage11.SetActive(true);
            LockImage12.SetActive(true);
        }
        if (DataCtrl.dataCtrl.thingStage >= firstStage + 11)
        {
            LockImage01.SetActive(false);
            LockImage02.SetActive(false);
            LockImage03.SetActive(false);
            LockImage04.SetActive(false);
            LockImage05.SetActive(false);
            LockImage06.SetActive(false);
            LockImage07.SetActive(false);
            LockImage08.SetActive(false);
            LockImage09.SetActive(false);
            LockImage10.SetActive(false);
            LockImage11.SetActive(false);
            LockImage12.SetActive(true);
        }
        // From stage 13 on, all twelve overlays are hidden. The ≥14 and ≥15 blocks below write the
        // same state again, so higher stages look the same.
        if (DataCtrl.dataCtrl.thingStage >= firstStage + 12)
        {
            LockImage01.SetActive(false);
            LockImage02.SetActive(false);
            LockImage03.SetActive(false);
            LockImage04.SetActive(false);
            LockImage05.SetActive(false);
            LockImage06.SetActive(false);
            LockImage07.SetActive(false);
            LockImage08.SetActive(false);
            LockImage09.SetActive(false);
            LockImage10.SetActive(false);
            LockImage11.SetActive(false);
            LockImage12.SetActive(false);
        }
        if (DataCtrl.dataCtrl.thingStage >= firstStage + 13)
        {
            LockImage01.SetActive(false);
            LockImage02.SetActive(false);
            LockImage03.SetActive(false);
            LockImage04.SetActive(false);
            LockImage05.SetActive(false);
            LockImage06.SetActive(false);
            LockImage07.SetActive(false);
            LockImage08.SetActive(false);
            LockImage09.SetActive(false);
            LockImage10.SetActive(false);
            LockImage11.SetActive(false);
            LockImage12.SetActive(false);
        }
        if (DataCtrl.dataCtrl.thingStage >= firstStage + 14)
        {
            LockImage01.SetActive(false);
            LockImage02.SetActive(false);
            LockImage03.SetActive(false);
            LockImage04.SetActive(false);
            LockImage05.SetActive(false);
            LockImage06.SetActive(false);
            LockImage07.SetActive(false);
            LockImage08.SetActive(false);
            LockImage09.SetActive(false);
            LockImage10.SetActive(false);
            LockImage11.SetActive(false);
            LockImage12.SetActive(false);
        }
    }

    // 기본 해금 설정 텍스트
    private void UnlockText()
    {
        // Rewrites overlay captions only when thingStage equals one of the listed stages, using an
        // else-if chain. Each stage overwrites the captions from its own index upward with the
        // name of the thing whose "breaking king" stage is needed. Lower captions are left as they
        // were; their overlays are already hidden by Unlock.
        int firstStage = 1;
        if (DataCtrl.dataCtrl.thingStage == firstStage)
        {
            LockImageText01.text = "이용조건: 나무젓가락 격파왕";
            LockImageText02.text = "이용조건: 나무젓가락 격파왕";
            LockImageText03.text = "이용조건: 나무젓가락 격파왕";
            LockImageText04.text = "이용조건: 나무젓가락 격파왕";
            LockImageText05.text = "이용조건: 나무젓가락 격파왕";
            LockImageText06.text = "이용조건: 나무젓가락 격파왕";
            LockImageText07.text = "이용조건: 나무젓가락 격파왕";
            LockImageText08.text = "이용조건: 나무젓가락 격파왕";
            LockImageText09.text = "이용조건: 나무젓가락 격파왕";
            LockImageText10.text = "이용조건: 나무젓가락 격파왕";
            LockImageText11.text = "이용조건: 나무젓가락 격파왕";
            LockImageText12.text = "이용조건: 나무젓가락 격파왕";
        }
        else if (DataCtrl.dataCtrl.thingStage == firstStage + 1)
        {
            LockImageText02.text = "이용조건: 각목 격파왕";
            LockImageText03.text = "이용조건: 각목 격파왕";
            LockImageText04.text = "이용조건: 각목 격파왕";
            LockImageText05.text = "이용조건: 각목 격파왕";
            LockImageText06.text = "이용조건: 각목 격파왕";
            LockImageText07.text = "이용조건: 각목 격파왕";
            LockImageText08.text = "이용조건: 각목 격파왕";
            LockImageText09.text = "이용조건: 각목 격파왕";
            LockImageText10.text = "이용조건: 각목 격파왕";
            LockImageText11.text = "이용조건: 각목 격파왕";
            LockImageText12.text = "이용조건: 각목 격파왕";
        }
        else if (DataCtrl.dataCtrl.thingStage == firstStage + 2)
        {
            LockImageText03.text = "이용조건: 대나무 격파왕";
            LockImageText04.text = "이용조건: 대나무 격파왕";
            LockImageText05.text = "이용조건: 대나무 격파왕";
            LockImageText06.text = "이용조건: 대나무 격파왕";
            LockImageText07.text = "이용조건: 대나무 격파왕";
            LockImageText08.text = "이용조건: 대나무 격파왕";
            LockImageText09.text = "이용조건: 대나무 격파왕";
            LockImageText10.text = "이용조건: 대나무 격파왕";
            LockImageText11.text = "이용조건: 대나무 격파왕";
            LockImageText12.text = "이용조건: 대나무 격파왕";
        }
        else if (DataCtrl.dataCtrl.thingStage == firstStage + 3)
        {
            LockImageText04.text = "이용조건: 기왓장 격파왕";
            LockImageText05.text = "이용조건: 기왓장 격파왕";
            LockImageText06.text = "이용조건: 기왓장 격파왕";
            LockImageText07.text = "이용조건: 기왓장 격파왕";
            LockImageText08.text = "이용조건: 기왓장 격파왕";
            LockImageText09.text = "이용조건: 기왓장 격파왕";
            LockImageText10.text = "이용조건: 기왓장 격파왕";
            LockImageText11.text = "이용조건: 기왓장 격파왕";
            LockImageText12.text = "이용조건: 기왓장 격파왕";
        }
        else if (DataCtrl.dataCtrl.thingStage == firstStage + 4)
        {
            LockImageText05.text = "이용조건: 벽돌 격파왕";
            LockImageText06.text = "이용조건: 벽돌 격파왕";
            LockImageText07.text = "이용조건: 벽돌 격파왕";
            LockImageText08.text = "이용조건: 벽돌 격파왕";
            LockImageText09.text = "이용조건: 벽돌 격파왕";
            LockImageText10.text = "이용조건: 벽돌 격파왕";
            LockImageText11.text = "이용조건: 벽돌 격파왕";
            LockImageText12.text = "이용조건: 벽돌 격파왕";
        }
        else if (DataCtrl.dataCtrl.thingStage == firstStage + 5)
        {
            LockImageText06.text = "이용조건: 대리석 격파왕";
            LockImageText07.text = "이용조건: 대리석 격파왕";
            LockImageText08.text = "이용조건: 대리석 격파왕";
            LockImageText09.text = "이용조건: 대리석 격파왕";
            LockImageText10.text = "이용조건: 대리석 격파왕";
            LockImageText11.text = "이용조건: 대리석 격파왕";
            LockImageText12.text = "이용조건: 대리석 격파왕";
        }
        else if (DataCtrl.dataCtrl.thingStage == firstStage + 6)
        {
            LockImageText07.text = "이용조건: 화강암 격파왕";
            LockImageText08.text = "이용조건: 화강암 격파왕";
            LockImageText09.text = "이용조건: 화강암 격파왕";
            LockImageText10.text = "이용조건: 화강암 격파왕";
            LockImageText11.text = "이용조건: 화강암 격파왕";
            LockImageText12.text = "이용조건: 화강암 격파왕";
        }
        else if (DataCtrl.dataCtrl.thingStage == firstStage + 7)
        {
            LockImageText08.text = "이용조건: 강철 격파왕";
            LockImageText09.text = "이용조건: 강철 격파왕";
            LockImageText10.text = "이용조건: 강철 격파왕";
            LockImageText11.text = "이용조건: 강철 격파왕";
            LockImageText12.text = "이용조건: 강철 격파왕";
        }
        else if (DataCtrl.dataCtrl.thingStage == firstStage + 8)
        {
            LockImageText09.text = "이용조건: 합금 격파왕";
            LockImageText10.text = "이용조건: 합금 격파왕";
            LockImageText11.text = "이용조건: 합금 격파왕";
            LockImageText12.text = "이용조건: 합금 격파왕";
        }
        else if (DataCtrl.dataCtrl.thingStage == firstStage + 9)
        {
            LockImageText10.text = "이용조건: 다이아몬드 격파왕";
            LockImageText11.text = "이용조건: 다이아몬드 격파왕";
            LockImageText12.text = "이용조건: 다이아몬드 격파왕";
        }
        else if (DataCtrl.dataCtrl.thingStage == firstStage + 10)
        {
            LockImageText11.text = "이용조건: 티타늄 격파왕";
            LockImageText12.text = "이용조건: 티타늄 격파왕";
        }
        else if (DataCtrl.dataCtrl.thingStage == firstStage + 11)
        {
            // Stage 12 writes only caption 12. At stage 13 or above no branch matches, so all
            // captions keep their last values, while Unlock hides every overlay.
            LockImageText12.text = "이용조건: 크롬강 격파왕";
        }
    }
    // 물건 AddCount 해금
    private void AddLockImageOnOff()
    {
        // For each thing, the add-one overlay is hidden only when a purchase would succeed right
        // now: stage gate met, breaks at or past AddCount, and level under the cap. In every other
        // case the overlay is shown, at the cap included. These conditions repeat the Purchase
        // methods' checks, apart from goldBarMode, which is not tested here.
        if (DataCtrl.dataCtrl.ChopstickLv < 10 && DataCtrl.dataCtrl.chopstickCount >= DataCtrl.dataCtrl.chopstickAddCount)
        {
            AddLockImage01.SetActive(false);
        }
        else if (DataCtrl.dataCtrl.ChopstickLv >= 10)
        {
            AddLockImage01.SetActive(true);
        }
        else
        {
            AddLockImage01.SetActive(true);
        }
        // The lumber test mirrors PurchaseLumberUpgrade's success branch exactly. Changing a gate
        // or cap there without changing it here would hide the overlay on a button that then
        // refuses.
        if (DataCtrl.dataCtrl.thingStage > 1 && DataCtrl.dataCtrl.LumberCount >= DataCtrl.dataCtrl.LumberAddCount && DataCtrl.dataCtrl.LumberLv < 10)
        {
            AddLockImage02.SetActive(false);
        }
        else if (DataCtrl.dataCtrl.thingStage > 1 && DataCtrl.dataCtrl.LumberLv >= 10)
        {
            AddLockImage02.SetActive(true);
        }
        else
        {
            AddLockImage02.SetActive(true);
        }
        if (DataCtrl.dataCtrl.thingStage > 2 && DataCtrl.dataCtrl.BambooCount >= DataCtrl.dataCtrl.BambooAddCount && DataCtrl.dataCtrl.BambooLv < 10)
        {
            AddLockImage03.SetActive(false);
        }
        else if (DataCtrl.dataCtrl.thingStage > 2 && DataCtrl.dataCtrl.BambooLv >= 10)
        {
            AddLockImage03.SetActive(true);
        }
        else
        {
            AddLockImage03.SetActive(true);
        }
        if (DataCtrl.dataCtrl.thingStage > 3 && DataCtrl.dataCtrl.TileCount >= DataCtrl.dataCtrl.TileAddCount && DataCtrl.dataCtrl.TileLv < 10)
        {
            AddLockImage04.SetActive(false);
        }
        else if (DataCtrl.dataCtrl.thingStage > 3 && DataCtrl.dataCtrl.TileLv >= 10)
        {
            AddLockImage04.SetActive(true);
        }
        else
        {
            AddLockImage04.SetActive(true);
        }
        // Brick uses cap 4 here, as in PurchaseBrickUpgrade and UpdateBrickBtnUI.
        if (DataCtrl.dataCtrl.thingStage > 4 && DataCtrl.dataCtrl.BrickCount >= DataCtrl.dataCtrl.BrickAddCount && DataCtrl.dataCtrl.BrickLv < 4)
        {
            AddLockImage05.SetActive(false);
        }
        else if (DataCtrl.dataCtrl.thingStage > 4 && DataCtrl.dataCtrl.BrickLv >= 4)
        {
            AddLockImage05.SetActive(true);
        }
        else
        {
            AddLockImage05.SetActive(true);
        }
        // Marble uses cap 7 and gate thingStage > 5.
        if (DataCtrl.dataCtrl.thingStage > 5 && DataCtrl.dataCtrl.MarbleCount >= DataCtrl.dataCtrl.MarbleAddCount && DataCtrl.dataCtrl.MarbleLv < 7)
        {
            AddLockImage06.SetActive(false);
        }
        else if (DataCtrl.dataCtrl.thingStage > 5 && DataCtrl.dataCtrl.MarbleLv >= 7)
        {
            AddLockImage06.SetActive(true);
        }
        else
        {
            AddLockImage06.SetActive(true);
        }
        // Granite uses cap 3 and gate thingStage > 6.
        if (DataCtrl.dataCtrl.thingStage > 6 && DataCtrl.dataCtrl.GraniteCount >= DataCtrl.dataCtrl.GraniteAddCount && DataCtrl.dataCtrl.GraniteLv < 3)
        {
            AddLockImage07.SetActive(false);
        }
        else if (DataCtrl.dataCtrl.thingStage > 6 && DataCtrl.dataCtrl.GraniteLv >= 3)
        {
            AddLockImage07.SetActive(true);
        }
        else
        {
            AddLockImage07.SetActive(true);
        }
        if (DataCtrl.dataCtrl.thingStage > 7 && DataCtrl.dataCtrl.SteelCount >= DataCtrl.dataCtrl.SteelAddCount && DataCtrl.dataCtrl.SteelLv < 4)
        {
            AddLockImage08.SetActive(false);
        }
        else if (DataCtrl.dataCtrl.thingStage > 7 && DataCtrl.dataCtrl.SteelLv >= 4)
        {
            AddLockImage08.SetActive(true);
        }
        else
        {
            AddLockImage08.SetActive(true);
        }
        if (DataCtrl.dataCtrl.thingStage > 8 && DataCtrl.dataCtrl.AlloyCount >= DataCtrl.dataCtrl.AlloyAddCount && DataCtrl.dataCtrl.AlloyLv < 4)
        {
            AddLockImage09.SetActive(false);
        }
        else if (DataCtrl.dataCtrl.thingStage > 8 && DataCtrl.dataCtrl.AlloyLv >= 4)
        {
            AddLockImage09.SetActive(true);
        }
        else
        {
            AddLockImage09.SetActive(true);
        }
        // Diamond uses cap 2 and gate thingStage > 9.
        if (DataCtrl.dataCtrl.thingStage > 9 && DataCtrl.dataCtrl.DiamondCount >= DataCtrl.dataCtrl.DiamondAddCount && DataCtrl.dataCtrl.DiamondLv < 2)
        {
            AddLockImage10.SetActive(false);
        }
        else if (DataCtrl.dataCtrl.thingStage > 9 && DataCtrl.dataCtrl.DiamondLv >= 2)
        {
            AddLockImage10.SetActive(true);
        }
        else
        {
            AddLockImage10.SetActive(true);
        }
        // Titanium uses cap 10 and gate thingStage > 10.
        if (DataCtrl.dataCtrl.thingStage > 10 && DataCtrl.dataCtrl.TitaniumCount >= DataCtrl.dataCtrl.TitaniumAddCount && DataCtrl.dataCtrl.TitaniumLv < 10)
        {
            AddLockImage11.SetActive(false);
        }
        else if (DataCtrl.dataCtrl.thingStage > 10 && DataCtrl.dataCtrl.TitaniumLv >= 10)
        {
            AddLockImage11.SetActive(true);
        }
        else
        {
            AddLockImage11.SetActive(true);
        }
        if (DataCtrl.dataCtrl.thingStage > 11 && DataCtrl.dataCtrl.ChromSteelCount >= DataCtrl.dataCtrl.ChromSteelAddCount && DataCtrl.dataCtrl.ChromSteelLv < 5)
        {
            AddLockImage12.SetActive(false);
        }
        else if (DataCtrl.dataCtrl.thingStage > 11 && DataCtrl.dataCtrl.ChromSteelLv >= 5)
        {
            AddLockImage12.SetActive(true);
        }
        else
        {
            AddLockImage12.SetActive(true);
        }
        // Enemitanium uses cap 2 and gate thingStage > 12. It is the thirteenth overlay, while
        // Unlock covers only twelve, because chopstick has no stage lock.
        if (DataCtrl.dataCtrl.thingStage > 12 && DataCtrl.dataCtrl.EnemitaniumCount >= DataCtrl.dataCtrl.EnemitaniumAddCount && DataCtrl.dataCtrl.EnemitaniumLv < 2)
        {
            AddLockImage13.SetActive(false);
        }
        else if (DataCtrl.dataCtrl.thingStage > 12 && DataCtrl.dataCtrl.EnemitaniumLv >= 2)
        {
            AddLockImage13.SetActive(true);
        }
        else
        {
            AddLockImage13.SetActive(true);
        }
    }
    // Update is called once per frame
    void Update()
    {
        // Redraws the whole panel on every frame from DataCtrl, so any change made by a handler or
        // by code elsewhere shows up on the next frame without an explicit refresh call. The
        // thirteen caption methods come first; their order among themselves does not matter,
        // because each one writes only its own Text.
        UpdateChopStickBtnUI();
        UpdateLumberBtnUI();
        UpdateBambooBtnUI();
        UpdateTileBtnUI();
        UpdateBrickBtnUI();
        UpdateMarbleBtnUI();
        UpdateGraniteBtnUI();
        UpdateSteelBtnUI();
        UpdateAlloyBtnUI();
        UpdateDiamondBtnUI();
        UpdateTitaniumBtnUI();
        UpdateChromSteelBtnUI();
        UpdateEnemitaniumBtnUI();
        // Runs after the handlers of the current frame have set the flags, so the highlight
        // follows the latest selection.
        SelectText();
        ThingNumText();
        // Unlock and UnlockText both depend only on thingStage and touch separate objects, so
        // their relative order does not affect the result.
        Unlock();
        UnlockText();
        // Runs last and recomputes every add-one overlay from current counts, levels and
        // thingStage.
        AddLockImageOnOff();
    }

}
