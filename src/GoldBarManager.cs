/*
 * Holds a single shared instance that swaps the game between the normal thing being hit and a
 * gold-bar stage, all by reading and writing fields on DataCtrl.dataCtrl and one HP slider. On
 * entry the current kind label, slider HP and every kind's level, max HP, damage and reward are
 * copied into saved fields, the kind flags are cleared and the gold-bar flag is raised. On exit
 * the flags are cleared again and the saved label, stats, count and HP are written back. The order
 * of those calls matters because clearing zeroes the flags and the slider that saving reads.
 * Separately, each frame recomputes the gold bar's damage, reward, touch reward and max HP from
 * the current stage.
 */
using UnityEngine;
using UnityEngine.UI;

public class GoldBarManager : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake and read by GoldBarModeDataManager, so this component must have awoken
    /// before that one is enabled.
    /// </summary>
    public static GoldBarManager goldBarManager;
    /// <summary>
    /// Its Slider carries the thing's HP: SaveThingKind reads its value, LvAllZeo and GoldStageLoad
    /// zero it, and HpSliderSetting sets both maxValue and value.
    /// </summary>
    public GameObject HpSlider;

    private void Awake()
    {
        goldBarManager = this;
    }
    /// <summary>
    /// Must run before LvAllZeo, which zeroes both the slider and the kind flags this reads.
    /// </summary>
    public void SaveThingKind()
    {
        DataCtrl.dataCtrl.savedThingHp = HpSlider.GetComponent<Slider>().value;
        // The first flag equal to 1 in this order picks the label, so if two flags were set the
        // earlier kind wins. If no flag is 1, savedThingKind keeps whatever it held before.
        // isGoldBar is not checked, so this has to run before GoldStageLoad raises it.
        if (DataCtrl.dataCtrl.isChopstick == 1)
            DataCtrl.dataCtrl.savedThingKind = "나무젓가락";
        else if (DataCtrl.dataCtrl.isLumber == 1)
            DataCtrl.dataCtrl.savedThingKind = "각목";
        else if (DataCtrl.dataCtrl.isBamboo == 1)
            DataCtrl.dataCtrl.savedThingKind = "대나무";
        else if (DataCtrl.dataCtrl.isTile == 1)
            DataCtrl.dataCtrl.savedThingKind = "기왓장";
        else if (DataCtrl.dataCtrl.isBrick == 1)
            DataCtrl.dataCtrl.savedThingKind = "벽돌";
        else if (DataCtrl.dataCtrl.isMarble == 1)
            DataCtrl.dataCtrl.savedThingKind = "대리석";
        else if (DataCtrl.dataCtrl.isGranite == 1)
            DataCtrl.dataCtrl.savedThingKind = "화강암";
        else if (DataCtrl.dataCtrl.isSteel == 1)
            DataCtrl.dataCtrl.savedThingKind = "강철";
        else if (DataCtrl.dataCtrl.isAlloy == 1)
            DataCtrl.dataCtrl.savedThingKind = "합금";
        else if (DataCtrl.dataCtrl.isDiamond == 1)
            DataCtrl.dataCtrl.savedThingKind = "다이아몬드";
        else if (DataCtrl.dataCtrl.isTitanium == 1)
            DataCtrl.dataCtrl.savedThingKind = "티타늄";
        else if (DataCtrl.dataCtrl.isChromSteel == 1)
            DataCtrl.dataCtrl.savedThingKind = "크롬강";
        else if (DataCtrl.dataCtrl.isEnemitanium == 1)
            DataCtrl.dataCtrl.savedThingKind = "에네미타늄";
    }
    /// <summary>
    /// Copies level, max HP, damage and reward for each of the 13 kinds into matching saved fields;
    /// LoadThingDatas copies the same fields back one for one, so a kind or stat added here needs
    /// the mirror line there.
    /// </summary>
    public void SavedThingDatas()
    {
        DataCtrl.dataCtrl.savedChopstickLv = DataCtrl.dataCtrl.ChopstickLv;
        DataCtrl.dataCtrl.savedchopstickMaxHp = DataCtrl.dataCtrl.chopstickMaxHp;
        DataCtrl.dataCtrl.savedChopstickDamage = DataCtrl.dataCtrl.ChopstickDamage;
        DataCtrl.dataCtrl.savedchopstickReward = DataCtrl.dataCtrl.chopstickReward;
        DataCtrl.dataCtrl.savedLumberLv = DataCtrl.dataCtrl.LumberLv;
        DataCtrl.dataCtrl.savedLumberMaxHp = DataCtrl.dataCtrl.LumberMaxHp;
        DataCtrl.dataCtrl.savedLumberDamage = DataCtrl.dataCtrl.LumberDamage;
        DataCtrl.dataCtrl.savedLumberReward = DataCtrl.dataCtrl.LumberReward;
        DataCtrl.dataCtrl.savedBambooLv = DataCtrl.dataCtrl.BambooLv;
        DataCtrl.dataCtrl.savedBambooMaxHp = DataCtrl.dataCtrl.BambooMaxHp;
        DataCtrl.dataCtrl.savedBambooDamage = DataCtrl.dataCtrl.BambooDamage;
        DataCtrl.dataCtrl.savedBambooReward = DataCtrl.dataCtrl.BambooReward;
        DataCtrl.dataCtrl.savedTileLv = DataCtrl.dataCtrl.TileLv;
        DataCtrl.dataCtrl.savedTileMaxHp = DataCtrl.dataCtrl.TileMaxHp;
        DataCtrl.dataCtrl.savedTileDamage = DataCtrl.dataCtrl.TileDamage;
        DataCtrl.dataCtrl.savedTileReward = DataCtrl.dataCtrl.TileReward;
        DataCtrl.dataCtrl.savedBrickLv = DataCtrl.dataCtrl.BrickLv;
        DataCtrl.dataCtrl.savedBrickMaxHp = DataCtrl.dataCtrl.BrickMaxHp;
        DataCtrl.dataCtrl.savedBrickDamage = DataCtrl.dataCtrl.BrickDamage;
        DataCtrl.dataCtrl.savedBrickReward = DataCtrl.dataCtrl.BrickReward;
        DataCtrl.dataCtrl.savedMarbleLv = DataCtrl.dataCtrl.MarbleLv;
        DataCtrl.dataCtrl.savedMarbleMaxHp = DataCtrl.dataCtrl.MarbleMaxHp;
        DataCtrl.dataCtrl.savedMarbleDamage = DataCtrl.dataCtrl.MarbleDamage;
        DataCtrl.dataCtrl.savedMarbleReward = DataCtrl.dataCtrl.MarbleReward;
        DataCtrl.dataCtrl.savedGraniteLv = DataCtrl.dataCtrl.GraniteLv;
        DataCtrl.dataCtrl.savedGraniteMaxHp = DataCtrl.dataCtrl.GraniteMaxHp;
        DataCtrl.dataCtrl.savedGraniteDamage = DataCtrl.dataCtrl.GraniteDamage;
        DataCtrl.dataCtrl.savedGraniteReward = DataCtrl.dataCtrl.GraniteReward;
        DataCtrl.dataCtrl.savedSteelLv = DataCtrl.dataCtrl.SteelLv;
        DataCtrl.dataCtrl.savedSteelMaxHp = DataCtrl.dataCtrl.SteelMaxHp;
        DataCtrl.dataCtrl.savedSteelDamage = DataCtrl.dataCtrl.SteelDamage;
        DataCtrl.dataCtrl.savedSteelReward = DataCtrl.dataCtrl.SteelReward;
        DataCtrl.dataCtrl.savedAlloyLv = DataCtrl.dataCtrl.AlloyLv;
        DataCtrl.dataCtrl.savedAlloyMaxHp = DataCtrl.dataCtrl.AlloyMaxHp;
        DataCtrl.dataCtrl.savedAlloyDamage = DataCtrl.dataCtrl.AlloyDamage;
        DataCtrl.dataCtrl.savedAlloyReward = DataCtrl.dataCtrl.AlloyReward;
        DataCtrl.dataCtrl.savedDiamondLv = DataCtrl.dataCtrl.DiamondLv;
        DataCtrl.dataCtrl.savedDiamondMaxHp = DataCtrl.dataCtrl.DiamondMaxHp;
        DataCtrl.dataCtrl.savedDiamondDamage = DataCtrl.dataCtrl.DiamondDamage;
        DataCtrl.dataCtrl.savedDiamondReward = DataCtrl.dataCtrl.DiamondReward;
        DataCtrl.dataCtrl.savedTitaniumLv = DataCtrl.dataCtrl.TitaniumLv;
        DataCtrl.dataCtrl.savedTitaniumMaxHp = DataCtrl.dataCtrl.TitaniumMaxHp;
        DataCtrl.dataCtrl.savedTitaniumDamage = DataCtrl.dataCtrl.TitaniumDamage;
        DataCtrl.dataCtrl.savedTitaniumReward = DataCtrl.dataCtrl.TitaniumReward;
        DataCtrl.dataCtrl.savedChromSteelLv = DataCtrl.dataCtrl.ChromSteelLv;
        DataCtrl.dataCtrl.savedChromSteelMaxHp = DataCtrl.dataCtrl.ChromSteelMaxHp;
        DataCtrl.dataCtrl.savedChromSteelDamage = DataCtrl.dataCtrl.ChromSteelDamage;
        DataCtrl.dataCtrl.savedChromSteelReward = DataCtrl.dataCtrl.ChromSteelReward;
        DataCtrl.dataCtrl.savedEnemitaniumLv = DataCtrl.dataCtrl.EnemitaniumLv;
        DataCtrl.dataCtrl.savedEnemitaniumMaxHp = DataCtrl.dataCtrl.EnemitaniumMaxHp;
        DataCtrl.dataCtrl.savedEnemitaniumDamage = DataCtrl.dataCtrl.EnemitaniumDamage;
        DataCtrl.dataCtrl.savedEnemitaniumReward = DataCtrl.dataCtrl.EnemitaniumReward;
    }


    /// <summary>
    /// Only ever sets a flag to 1 and never clears the others, so it relies on LvAllZeo running
    /// first, as in GoldBarModeDataManager.OnDisable. A label matching none of these strings raises
    /// no flag.
    /// </summary>
    public void LoadThingKind()
    {
        // This value is written before maxValue is updated; HpSliderSetting writes the same saved
        // HP again after setting the max.
        HpSlider.GetComponent<Slider>().value = DataCtrl.dataCtrl.savedThingHp;
        // The labels must match exactly the strings written in SaveThingKind, since == on strings
        // is an ordinal comparison.
        if (DataCtrl.dataCtrl.savedThingKind == "나무젓가락")
        {
            DataCtrl.dataCtrl.isChopstick = 1;
        }
        else if (DataCtrl.dataCtrl.savedThingKind == "각목")
        {
            DataCtrl.dataCtrl.isLumber = 1;
        }
        else if (DataCtrl.dataCtrl.savedThingKind == "대나무")
        {
            DataCtrl.dataCtrl.isBamboo = 1;
        }
        else if (DataCtrl.dataCtrl.savedThingKind == "기왓장")
        {
            DataCtrl.dataCtrl.isTile = 1;
        }
        else if (DataCtrl.dataCtrl.savedThingKind == "벽돌")
        {
            DataCtrl.dataCtrl.isBrick = 1;
        }
        else if (DataCtrl.dataCtrl.savedThingKind == "대리석")
        {
            DataCtrl.dataCtrl.isMarble = 1;
        }
        else if (DataCtrl.dataCtrl.savedThingKind == "화강암")
        {
            DataCtrl.dataCtrl.isGranite = 1;
        }
        else if (DataCtrl.dataCtrl.savedThingKind == "강철")
        {
            DataCtrl.dataCtrl.isSteel = 1;
        }
        else if (DataCtrl.dataCtrl.savedThingKind == "합금")
        {
            DataCtrl.dataCtrl.isAlloy = 1;
        }
        else if (DataCtrl.dataCtrl.savedThingKind == "다이아몬드")
        {
            DataCtrl.dataCtrl.isDiamond = 1;
        }
        else if (DataCtrl.dataCtrl.savedThingKind == "티타늄")
        {
            DataCtrl.dataCtrl.isTitanium = 1;
        }
        else if (DataCtrl.dataCtrl.savedThingKind == "크롬강")
        {
            DataCtrl.dataCtrl.isChromSteel = 1;
        }
        else if (DataCtrl.dataCtrl.savedThingKind == "에네미타늄")
        {
            DataCtrl.dataCtrl.isEnemitanium = 1;
        }
    }
    /// <summary>
    /// Reverses SavedThingDatas; stats changed during the gold-bar stage are overwritten by the
    /// values saved on entry.
    /// </summary>
    public void LoadThingDatas()
    {
        DataCtrl.dataCtrl.ChopstickLv = DataCtrl.dataCtrl.savedChopstickLv;
        DataCtrl.dataCtrl.chopstickMaxHp = DataCtrl.dataCtrl.savedchopstickMaxHp;
        DataCtrl.dataCtrl.ChopstickDamage = DataCtrl.dataCtrl.savedChopstickDamage;
        DataCtrl.dataCtrl.chopstickReward = DataCtrl.dataCtrl.savedchopstickReward;
        DataCtrl.dataCtrl.LumberLv = DataCtrl.dataCtrl.savedLumberLv;
        DataCtrl.dataCtrl.LumberMaxHp = DataCtrl.dataCtrl.savedLumberMaxHp;
        DataCtrl.dataCtrl.LumberDamage = DataCtrl.dataCtrl.savedLumberDamage;
        DataCtrl.dataCtrl.LumberReward = DataCtrl.dataCtrl.savedLumberReward;
        DataCtrl.dataCtrl.BambooLv = DataCtrl.dataCtrl.savedBambooLv;
        DataCtrl.dataCtrl.BambooMaxHp = DataCtrl.dataCtrl.savedBambooMaxHp;
        DataCtrl.dataCtrl.BambooDamage = DataCtrl.dataCtrl.savedBambooDamage;
        DataCtrl.dataCtrl.BambooReward = DataCtrl.dataCtrl.savedBambooReward;
        DataCtrl.dataCtrl.TileLv = DataCtrl.dataCtrl.savedTileLv;
        DataCtrl.dataCtrl.TileMaxHp = DataCtrl.dataCtrl.savedTileMaxHp;
        DataCtrl.dataCtrl.TileDamage = DataCtrl.dataCtrl.savedTileDamage;
        DataCtrl.dataCtrl.TileReward = DataCtrl.dataCtrl.savedTileReward;
        DataCtrl.dataCtrl.BrickLv = DataCtrl.dataCtrl.savedBrickLv;
        DataCtrl.dataCtrl.BrickMaxHp = DataCtrl.dataCtrl.savedBrickMaxHp;
        DataCtrl.dataCtrl.BrickDamage = DataCtrl.dataCtrl.savedBrickDamage;
        DataCtrl.dataCtrl.BrickReward = DataCtrl.dataCtrl.savedBrickReward;
        DataCtrl.dataCtrl.MarbleLv = DataCtrl.dataCtrl.savedMarbleLv;
        DataCtrl.dataCtrl.MarbleMaxHp = DataCtrl.dataCtrl.savedMarbleMaxHp;
        DataCtrl.dataCtrl.MarbleDamage = DataCtrl.dataCtrl.savedMarbleDamage;
        DataCtrl.dataCtrl.MarbleReward = DataCtrl.dataCtrl.savedMarbleReward;
        DataCtrl.dataCtrl.GraniteLv = DataCtrl.dataCtrl.savedGraniteLv;
        DataCtrl.dataCtrl.GraniteMaxHp = DataCtrl.dataCtrl.savedGraniteMaxHp;
        DataCtrl.dataCtrl.GraniteDamage = DataCtrl.dataCtrl.savedGraniteDamage;
        DataCtrl.dataCtrl.GraniteReward = DataCtrl.dataCtrl.savedGraniteReward;
        DataCtrl.dataCtrl.SteelLv = DataCtrl.dataCtrl.savedSteelLv;
        DataCtrl.dataCtrl.SteelMaxHp = DataCtrl.dataCtrl.savedSteelMaxHp;
        DataCtrl.dataCtrl.SteelDamage = DataCtrl.dataCtrl.savedSteelDamage;
        DataCtrl.dataCtrl.SteelReward = DataCtrl.dataCtrl.savedSteelReward;
        DataCtrl.dataCtrl.AlloyLv = DataCtrl.dataCtrl.savedAlloyLv;
        DataCtrl.dataCtrl.AlloyMaxHp = DataCtrl.dataCtrl.savedAlloyMaxHp;
        DataCtrl.dataCtrl.AlloyDamage = DataCtrl.dataCtrl.savedAlloyDamage;
        DataCtrl.dataCtrl.AlloyReward = DataCtrl.dataCtrl.savedAlloyReward;
        DataCtrl.dataCtrl.DiamondLv = DataCtrl.dataCtrl.savedDiamondLv;
        DataCtrl.dataCtrl.DiamondMaxHp = DataCtrl.dataCtrl.savedDiamondMaxHp;
        DataCtrl.dataCtrl.DiamondDamage = DataCtrl.dataCtrl.savedDiamondDamage;
        DataCtrl.dataCtrl.DiamondReward = DataCtrl.dataCtrl.savedDiamondReward;
        DataCtrl.dataCtrl.TitaniumLv = DataCtrl.dataCtrl.savedTitaniumLv;
        DataCtrl.dataCtrl.TitaniumMaxHp = DataCtrl.dataCtrl.savedTitaniumMaxHp;
        DataCtrl.dataCtrl.TitaniumDamage = DataCtrl.dataCtrl.savedTitaniumDamage;
        DataCtrl.dataCtrl.TitaniumReward = DataCtrl.dataCtrl.savedTitaniumReward;
        DataCtrl.dataCtrl.ChromSteelLv = DataCtrl.dataCtrl.savedChromSteelLv;
        DataCtrl.dataCtrl.ChromSteelMaxHp = DataCtrl.dataCtrl.savedChromSteelMaxHp;
        DataCtrl.dataCtrl.ChromSteelDamage = DataCtrl.dataCtrl.savedChromSteelDamage;
        DataCtrl.dataCtrl.ChromSteelReward = DataCtrl.dataCtrl.savedChromSteelReward;
        DataCtrl.dataCtrl.EnemitaniumLv = DataCtrl.dataCtrl.savedEnemitaniumLv;
        DataCtrl.dataCtrl.EnemitaniumMaxHp = DataCtrl.dataCtrl.savedEnemitaniumMaxHp;
        DataCtrl.dataCtrl.EnemitaniumDamage = DataCtrl.dataCtrl.savedEnemitaniumDamage;
        DataCtrl.dataCtrl.EnemitaniumReward = DataCtrl.dataCtrl.savedEnemitaniumReward;
    }
    /// <summary>
    /// Clears all 14 flags, the gold-bar flag included, so at most one flag is raised afterwards by
    /// GoldStageLoad or LoadThingKind.
    /// </summary>
    public void LvAllZeo()
    {
        DataCtrl.dataCtrl.isGoldBar = 0;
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
        // Zeroing here is why SaveThingKind must capture the HP before this call.
        HpSlider.GetComponent<Slider>().value = 0;
    }
    /// <summary>
    /// Raises only the gold-bar flag; it expects LvAllZeo to have cleared the kind flags first so
    /// ThingCountSetting picks the gold bar.
    /// </summary>
    public void GoldStageLoad()
    {
        DataCtrl.dataCtrl.isGoldBar = 1;
        // A snapshot at entry; GoldBarRewardUpdate rewrites the same field every frame.
        DataCtrl.dataCtrl.goldBarReward = GemManager.gemManager.gemToGoldReward;
        HpSlider.GetComponent<Slider>().value = 0;
    }
    public void ThingCountSetting()
    {
        // isGoldBar is tested first, so during the gold-bar stage the gold bar's count wins over
        // any kind flag. If no flag is 1, ThingCount is left unchanged.
        if (DataCtrl.dataCtrl.isGoldBar == 1)
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.goldBarCount;
        else if (DataCtrl.dataCtrl.isChopstick == 1)
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.chopstickCount;
        else if (DataCtrl.dataCtrl.isLumber == 1)
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.LumberCount;
        else if (DataCtrl.dataCtrl.isBamboo == 1)
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.BambooCount;
        else if (DataCtrl.dataCtrl.isTile == 1)
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.TileCount;
        else if (DataCtrl.dataCtrl.isBrick == 1)
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.BrickCount;
        else if (DataCtrl.dataCtrl.isMarble == 1)
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.MarbleCount;
        else if (DataCtrl.dataCtrl.isGranite == 1)
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.GraniteCount;
        else if (DataCtrl.dataCtrl.isSteel == 1)
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.SteelCount;
        else if (DataCtrl.dataCtrl.isAlloy == 1)
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.AlloyCount;
        else if (DataCtrl.dataCtrl.isDiamond == 1)
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.DiamondCount;
        else if (DataCtrl.dataCtrl.isTitanium == 1)
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.TitaniumCount;
        else if (DataCtrl.dataCtrl.isChromSteel == 1)
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.ChromSteelCount;
        else if (DataCtrl.dataCtrl.isEnemitanium == 1)
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.EnemitaniumCount;
    }
    /// <summary>
    /// Restores the HP captured in SaveThingKind. It must run after LvAllZeo, which zeroes the
    /// slider, and after the kind, its data and its count are back, so the max is the restored
    /// kind's. As in ThingHpHandHpSetup, the max is set before the value.
    /// </summary>
    public void HpSliderSetting()
    {
        // maxHp is read from DataCtrl only after HpRewardSetting has run; putting the maxValue
        // line first would use whatever maxHp held before that call.
        ClickScreen.clickScreen.HpRewardSetting();
        HpSlider.GetComponent<Slider>().maxValue = DataCtrl.dataCtrl.maxHp;
        HpSlider.GetComponent<Slider>().value = DataCtrl.dataCtrl.savedThingHp;
    }
    /// <summary>
    /// Runs every frame whether or not the gold-bar stage is active, so these gold-bar fields
    /// always follow thingStage and the gem manager's current value.
    /// </summary>
    void GoldBarRewardUpdate()
    {
        // Damage grows linearly with the stage: stage 5 gives 10.
        DataCtrl.dataCtrl.goldBarDamage = DataCtrl.dataCtrl.thingStage * 2;
        DataCtrl.dataCtrl.goldBarReward = GemManager.gemManager.gemToGoldReward;
        // The cast binds to gemToGoldReward before the division, so this is integer division that
        // truncates: 1999 gives 9 and anything under 200 gives 0.
        DataCtrl.dataCtrl.goldBarTouchReward = (int)GemManager.gemManager.gemToGoldReward / 200;
        // Max HP doubles per stage from 1000, i.e. 1000 × 2^(stage − 1): stage 4 gives 8000 and
        // stage 13 gives 4,096,000. A stage outside 1 to 13 leaves goldBarMaxHp at its previous
        // value.
        if (DataCtrl.dataCtrl.thingStage == 1)
            DataCtrl.dataCtrl.goldBarMaxHp = 1000;
        else if (DataCtrl.dataCtrl.thingStage == 2)
            DataCtrl.dataCtrl.goldBarMaxHp = 2000;
        else if (DataCtrl.dataCtrl.thingStage == 3)
            DataCtrl.dataCtrl.goldBarMaxHp = 4000;
        else if (DataCtrl.dataCtrl.thingStage == 4)
            DataCtrl.dataCtrl.goldBarMaxHp = 8000;
        else if (DataCtrl.dataCtrl.thingStage == 5)
            DataCtrl.dataCtrl.goldBarMaxHp = 16000;
        else if (DataCtrl.dataCtrl.thingStage == 6)
            DataCtrl.dataCtrl.goldBarMaxHp = 32000;
        else if (DataCtrl.dataCtrl.thingStage == 7)
            DataCtrl.dataCtrl.goldBarMaxHp = 64000;
        else if (DataCtrl.dataCtrl.thingStage == 8)
            DataCtrl.dataCtrl.goldBarMaxHp = 128000;
        else if (DataCtrl.dataCtrl.thingStage == 9)
            DataCtrl.dataCtrl.goldBarMaxHp = 256000;
        else if (DataCtrl.dataCtrl.thingStage == 10)
            DataCtrl.dataCtrl.goldBarMaxHp = 512000;
        else if (DataCtrl.dataCtrl.thingStage == 11)
            DataCtrl.dataCtrl.goldBarMaxHp = 1024000;
        else if (DataCtrl.dataCtrl.thingStage == 12)
            DataCtrl.dataCtrl.goldBarMaxHp = 2048000;
        else if (DataCtrl.dataCtrl.thingStage == 13)
            DataCtrl.dataCtrl.goldBarMaxHp = 4096000;
    }
    /// <summary>
    /// Keeps the gold-bar values current for every other script that reads them in the same frame.
    /// </summary>
    private void Update()
    {
        GoldBarRewardUpdate();
    }
}
