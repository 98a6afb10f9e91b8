/*
 * Holds the game's persistent state in Unity PlayerPrefs behind one scene component. Awake sets
 * display and frame options and publishes the instance through the static field, so other scripts
 * reach the data as DataCtrl.dataCtrl. Each property reads its key with a default and writes
 * straight back, with no cached copy, so every read and every write goes to PlayerPrefs. Values
 * that can exceed int range are stored as decimal strings and parsed back to long. Most stats come
 * in per-material families (Lv, Damage, MaxHp, Reward, Count, AddCount, CountLv), and a parallel
 * saved* family repeats several of them with the same defaults under separate keys.
 */
using UnityEngine;

/// <summary>
/// The class declares no instance fields, so all of its state lives in PlayerPrefs. Two instances
/// in a scene would read and write the same keys. Awake only runs if the component sits on an
/// active GameObject in the loaded scene.
/// </summary>
public class DataCtrl : MonoBehaviour {

    /// <summary>
    /// Assigned only in Awake, so it stays null until that Awake has run. If several DataCtrl
    /// objects exist, the one whose Awake runs last is the one kept here. Unity does not guarantee
    /// Awake order across objects, so another script's Awake can still see null; Start or later is
    /// past every Awake in the scene.
    /// </summary>
    public static DataCtrl dataCtrl;

    void Awake()
    {
        // Requests a 1080 by 1920 window with fullscreen set to false, which is a 9:16 portrait
        // shape.
        Screen.SetResolution(1080, 1920, false);
        // Publishes this instance before the frame-rate and sleep settings run. Any code reached
        // through dataCtrl depends on this line having executed.
        dataCtrl = this;
        // Asks the engine for 60 frames per second. This is a target, not a guarantee, and
        // platform vsync settings can override it.
        Application.targetFrameRate = 60;
        // NeverSleep keeps the device display from dimming or locking while the app is running.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    /// <summary>
    /// Reads 1 on a fresh install because the key does not exist yet. It stays 1 until something
    /// writes a different value.
    /// </summary>
    public int UpdateInfo113
    {
        get { return PlayerPrefs.GetInt("UpdateInfo113", 1); }
        set { PlayerPrefs.SetInt("UpdateInfo113", value); }
    }

    /// <summary>
    /// Like most int keys here without an explicit default, this reads 0 until it is first written.
    /// </summary>
    public int AllAds
    {
        get { return PlayerPrefs.GetInt("AllAds"); }
        set { PlayerPrefs.SetInt("AllAds", value); }
    }
    /// <summary>
    /// isCritical, isReview and isFever are int flags read with PlayerPrefs' implicit default of 0.
    /// </summary>
    public int isCritical
    {
        get { return PlayerPrefs.GetInt("isCritical"); }
        set { PlayerPrefs.SetInt("isCritical", value); }
    }
    /// <summary>
    /// isBGM and isEffectSound default to 1, so both read as on for a new install until a setter
    /// stores 0 or another value.
    /// </summary>
    public int isBGM
    {
        get { return PlayerPrefs.GetInt("isBGM", 1); }
        set { PlayerPrefs.SetInt("isBGM", value); }
    }
    public int isEffectSound
    {
        get { return PlayerPrefs.GetInt("isEffectSound", 1); }
        set { PlayerPrefs.SetInt("isEffectSound",value); }
    }
    public int isReview
    {
        get { return PlayerPrefs.GetInt("isReview"); }
        set { PlayerPrefs.SetInt("isReview",value); }
    }
    public int isFever
    {
        get { return PlayerPrefs.GetInt("isFever"); }
        set { PlayerPrefs.SetInt("isFever", value); }
    }
    /// <summary>
    /// The stored key is "ShakingClick" with a capital S, unlike the property name. The key string,
    /// not the property name, identifies the saved value, so renaming the property keeps old saves
    /// while editing the literal loses them.
    /// </summary>
    public float shakingClick
    {
        get { return PlayerPrefs.GetFloat("ShakingClick",0.01f); }
        set { PlayerPrefs.SetFloat("ShakingClick", value);}
    }
    /// <summary>
    /// The default 0.1 is ten times shakingClick's default of 0.01.
    /// </summary>
    public float shakingDestroy
    {
        get { return PlayerPrefs.GetFloat("shakingDestroy", 0.1f); }
        set { PlayerPrefs.SetFloat("shakingDestroy", value); }
    }



    /// <summary>
    /// Plain int storage, so gem is limited to int range (up to 2147483647), unlike gold below.
    /// </summary>
    public int gem
    {
        get { return PlayerPrefs.GetInt("gem"); }
        set { PlayerPrefs.SetInt("gem", value); }
    }

    /// <summary>
    /// PlayerPrefs has no 64-bit integer type, so gold is kept as its decimal text under the key
    /// "gold". For example, setting 5000000000, which is above int.MaxValue of 2147483647, stores
    /// the string "5000000000", and the getter parses it back to the same long.
    /// </summary>
    public long gold
    {
        get
        {
            // GetString on an absent key returns an empty string, and long.Parse of an empty
            // string throws FormatException. This check returns 0 first, so a new install reads
            // gold as 0 without an exception.
            if (PlayerPrefs.HasKey("gold") == false)
            {
                return 0;
            }

            // The key must only ever be written through the string setter below. Text that is not
            // a decimal integer in long range makes long.Parse throw FormatException or
            // OverflowException instead of returning a value.
            string strGold = PlayerPrefs.GetString("gold");
            return long.Parse(strGold);
        }
        // A compound update such as gold += 100 runs the getter (HasKey, GetString, Parse), adds,
        // then runs this setter, so each update re-reads and rewrites the whole string.
        set { PlayerPrefs.SetString("gold", value.ToString()); }
    }

    /// <summary>
    /// goldBarMode, goldBarHp and goldBarActivateCount all read 0 until written. goldBarHp is a
    /// float while goldBarMaxHp further down is an int.
    /// </summary>
    public int goldBarMode
    {
        get { return PlayerPrefs.GetInt("goldBarMode"); }
        set { PlayerPrefs.SetInt("goldBarMode", value); }
    }

    public float goldBarHp
    {
        get { return PlayerPrefs.GetFloat("goldBarHp"); }
        set { PlayerPrefs.SetFloat("goldBarHp", value); }
    }

    public int goldBarActivateCount
    {
        get { return PlayerPrefs.GetInt("goldBarActivateCount"); }
        set { PlayerPrefs.SetInt("goldBarActivateCount", value); }
    }

    /// <summary>
    /// Same string-backed long pattern as gold, but an absent key yields 1 rather than 0.
    /// </summary>
    public long power
    {
        get
        {
            if (PlayerPrefs.HasKey("power") == false)
            {
                return 1;
            }

            // Reached only when the key exists; a value written any other way than through this
            // setter may not parse.
            string strPower = PlayerPrefs.GetString("power");
            return long.Parse(strPower);
        }
        set { PlayerPrefs.SetString("power", value.ToString()); }
    }


    /// <summary>
    /// foldNum reads 1 until it is first written.
    /// </summary>
    public int foldNum
    {
        get { return PlayerPrefs.GetInt("foldNum", 1); }
        set { PlayerPrefs.SetInt("foldNum", value); }
    }
    /// <summary>
    /// BuffPower reads 1 when absent, while buffPowerTime, buffAutoTime and buffAutoKind below read
    /// 0.
    /// </summary>
    public int BuffPower
    {
        get { return PlayerPrefs.GetInt("BuffPower",1); }
        set { PlayerPrefs.SetInt("BuffPower", value); }
    }
    public int buffPowerTime
    {
        get { return PlayerPrefs.GetInt("buffPowerTime"); }
        set { PlayerPrefs.SetInt("buffPowerTime", value); }
    }
    public int buffAutoTime
    {
        get { return PlayerPrefs.GetInt("buffAutoTime"); }
        set { PlayerPrefs.SetInt("buffAutoTime", value); }
    }
    public int buffAutoKind
    {
        get { return PlayerPrefs.GetInt("buffAutoKind"); }
        set { PlayerPrefs.SetInt("buffAutoKind", value); }
    }

    /// <summary>
    /// Same string-backed long pattern as gold: absent key gives 0, otherwise the stored text is
    /// parsed.
    /// </summary>
    public long autoGold
    {
        get
        {
            if (PlayerPrefs.HasKey("autoGold") == false)
            {
                return 0;
            }

            string strAutoGold = PlayerPrefs.GetString("autoGold");
            return long.Parse(strAutoGold);
        }
        set { PlayerPrefs.SetString("autoGold", value.ToString()); }
    }


    /// <summary>
    /// addPowerLv starts at 1. Its companion keys are addPowerCost (long, default 1000) and
    /// addPowerCostPow (int, default 100), each stored and read independently.
    /// </summary>
    public int addPowerLv
    {
        get { return PlayerPrefs.GetInt("addPowerLv", 1); }
        set { PlayerPrefs.SetInt("addPowerLv", value); }
    }

    /// <summary>
    /// String-backed long. An absent key returns 1000 rather than 0, so the first read on a new
    /// install gives 1000.
    /// </summary>
    public long addPowerCost
    {
        get
        {
            if (PlayerPrefs.HasKey("addPowerCost") == false)
            {
                return 1000;
            }

            string strAddPowerCost = PlayerPrefs.GetString("addPowerCost");
            return long.Parse(strAddPowerCost);
        }
        set { PlayerPrefs.SetString("addPowerCost", value.ToString()); }
    }
    /// <summary>
    /// Stored as int with default 100; nothing in this class combines it with addPowerCost.
    /// </summary>
    public int addPowerCostPow
    {
        get { return PlayerPrefs.GetInt("addPowerCostPow", 100); }
        set { PlayerPrefs.SetInt("addPowerCostPow", value); }
    }

    /// <summary>
    /// Unlike most level keys here, which default to 1, autoGoldLv reads 0 on a fresh install.
    /// </summary>
    public int autoGoldLv
    {
        get { return PlayerPrefs.GetInt("autoGoldLv"); }
        set { PlayerPrefs.SetInt("autoGoldLv", value); }
    }

    /// <summary>
    /// String-backed long with a default of 1000 when the key is absent, matching addPowerCost.
    /// </summary>
    public long autoGoldCost
    {
        get
        {
            if (PlayerPrefs.HasKey("autoGoldCost") == false)
            {
                return 1000;
            }

            string strAutoGoldCost = PlayerPrefs.GetString("autoGoldCost");
            return long.Parse(strAutoGoldCost);

        }
        set { PlayerPrefs.SetString("autoGoldCost", value.ToString()); }
    }


    /// <summary>
    /// speed is a float defaulting to 1; speedLv defaults to 1 and speedCost to 10.
    /// </summary>
    public float speed
    {
        get { return PlayerPrefs.GetFloat("speed", 1); }
        set { PlayerPrefs.SetFloat("speed", value); }
    }

    public int speedLv
    {
        get { return PlayerPrefs.GetInt("speedLv", 1); }
        set { PlayerPrefs.SetInt("speedLv", value); }
    }

    public int speedCost
    {
        get { return PlayerPrefs.GetInt("speedCost", 10); }
        set { PlayerPrefs.SetInt("speedCost", value); }
    }

    /// <summary>
    /// handHpRestore reads as the float 1 on a new install.
    /// </summary>
    public float handHpRestore
    {
        get { return PlayerPrefs.GetFloat("handHpRestore", 1); }
        set { PlayerPrefs.SetFloat("handHpRestore", value); }
    }

    /// <summary>
    /// There are three separate cost keys for this stat: an int defaulting to 1000, a string-backed
    /// long defaulting to 0, and an int Pow defaulting to 100. Reading one never falls back to
    /// another, so the long version reads 0 even while the int version reads 1000.
    /// </summary>
    public int handHpRestoreCost
    {
        get { return PlayerPrefs.GetInt("handHpRestoreCost", 1000); }
        set { PlayerPrefs.SetInt("handHpRestoreCost", value); }
    }

    /// <summary>
    /// Uses the HasKey-then-parse pattern; an absent key returns 0.
    /// </summary>
    public long handHpRestoreCostLong
    {
        get
        {
            if (PlayerPrefs.HasKey("handHpRestoreCostLong") == false)
            {
                return 0;
            }

            string strHandHpRestoreCostLong = PlayerPrefs.GetString("handHpRestoreCostLong");
            return long.Parse(strHandHpRestoreCostLong);
        }
        set { PlayerPrefs.SetString("handHpRestoreCostLong", value.ToString()); }
    }

    public int handHpRestoreCostPow
    {
        get { return PlayerPrefs.GetInt("handHpRestoreCostPow", 100); }
        set { PlayerPrefs.SetInt("handHpRestoreCostPow", value); }
    }

    /// <summary>
    /// The key is spelled "handHpRestorLv" exactly as written; any code reading this level through
    /// PlayerPrefs directly has to use the same spelling.
    /// </summary>
    public int handHpRestorLv
    {
        get { return PlayerPrefs.GetInt("handHpRestorLv", 1); }
        set { PlayerPrefs.SetInt("handHpRestorLv", value); }
    }

    /// <summary>
    /// handHp, maxHandHp and savedHandHp all default to 100, so a new install reads them as equal.
    /// </summary>
    public float handHp
    {
        get { return PlayerPrefs.GetFloat("handHp", 100); }
        set { PlayerPrefs.SetFloat("handHp", value); }
    }

    /// <summary>
    /// Another int/long/Pow trio: handHpCost defaults to 1000, handHpCostLong to 0 and
    /// handHpCostPow to 1000.
    /// </summary>
    public int handHpCost
    {
        get { return PlayerPrefs.GetInt("handHpCost", 1000); }
        set { PlayerPrefs.SetInt("handHpCost", value); }
    }

    public long handHpCostLong
    {
        get
        {
            if (PlayerPrefs.HasKey("handHpCostLong") == false)
            {
                return 0;
            }

            string strHandHpCostLong = PlayerPrefs.GetString("handHpCostLong");
            return long.Parse(strHandHpCostLong);
        }
        set { PlayerPrefs.SetString("handHpCostLong", value.ToString()); }
    }

    /// <summary>
    /// This Pow default is 1000, ten times the 100 used by addPowerCostPow, handHpRestoreCostPow
    /// and the critical Pow keys.
    /// </summary>
    public int handHpCostPow
    {
        get { return PlayerPrefs.GetInt("handHpCostPow",1000); }
        set { PlayerPrefs.SetInt("handHpCostPow", value); }
    }

    public int handHpLv
    {
        get { return PlayerPrefs.GetInt("handHpLv", 1); }
        set { PlayerPrefs.SetInt("handHpLv", value); }
    }

    /// <summary>
    /// Stored as int while handHp is a float, so any fractional part of handHp has no counterpart
    /// here.
    /// </summary>
    public int maxHandHp
    {
        get { return PlayerPrefs.GetInt("maxHandHp",100); }
        set { PlayerPrefs.SetInt("maxHandHp", value); }
    }



    /// <summary>
    /// Stored as float with default 1.1f. A float holds 1.1 only approximately, about 1.10000002.
    /// </summary>
    public float criticalPower
    {
        get { return PlayerPrefs.GetFloat("criticalPower", 1.1f); }
        set { PlayerPrefs.SetFloat("criticalPower", value); }
    }

    /// <summary>
    /// criticalPowerLv and criticalPercentageLv both start at 1.
    /// </summary>
    public int criticalPowerLv
    {
        get { return PlayerPrefs.GetInt("criticalPowerLv", 1); }
        set { PlayerPrefs.SetInt("criticalPowerLv", value); }
    }

    /// <summary>
    /// criticalPercentage reads 10 until written.
    /// </summary>
    public int criticalPercentage
    {
        get { return PlayerPrefs.GetInt("criticalPercentage",10); }
        set { PlayerPrefs.SetInt("criticalPercentage", value); }
    }

    public int criticalPercentageLv
    {
        get { return PlayerPrefs.GetInt("criticalPercentageLv", 1); }
        set { PlayerPrefs.SetInt("criticalPercentageLv", value); }
    }

    /// <summary>
    /// criticalPowerCost follows the same int/long/Pow trio as the hand HP costs: int default 1000,
    /// long default 0, Pow default 100.
    /// </summary>
    public int criticalPowerCost
    {
        get { return PlayerPrefs.GetInt("criticalPowerCost", 1000); }
        set { PlayerPrefs.SetInt("criticalPowerCost", value); }
    }

    /// <summary>
    /// HasKey guards the parse; an absent key returns 0.
    /// </summary>
    public long criticalPowerCostLong
    {
        get
        {
            if (PlayerPrefs.HasKey("criticalPowerCostLong") == false)
            {
                return 0;
            }

            string strCriticalPowerCostLong = PlayerPrefs.GetString("criticalPowerCostLong");
            return long.Parse(strCriticalPowerCostLong);

        }
        set { PlayerPrefs.SetString("criticalPowerCostLong", value.ToString()); }
    }
    public int criticalPowerCostPow
    {
        get { return PlayerPrefs.GetInt("criticalPowerCostPow", 100); }
        set { PlayerPrefs.SetInt("criticalPowerCostPow", value); }
    }

    /// <summary>
    /// criticalPercentageCost has only the int and Pow forms, with defaults 1000 and 100; there is
    /// no string-backed long for it in this class.
    /// </summary>
    public int criticalPercentageCost
    {
        get { return PlayerPrefs.GetInt("criticalPercentageCost", 1000); }
        set { PlayerPrefs.SetInt("criticalPercentageCost", value); }
    }

    public int criticalPercentageCostPow
    {
        get { return PlayerPrefs.GetInt("criticalPercentageCostPow", 100); }
        set { PlayerPrefs.SetInt("criticalPercentageCostPow", value); }
    }

    /// <summary>
    /// feverHp and savedFeverHp are floats that read 0 until written.
    /// </summary>
    public float feverHp
    {
        get { return PlayerPrefs.GetFloat("feverHp"); }
        set { PlayerPrefs.SetFloat("feverHp", value); }
    }


    /// <summary>
    /// The key is spelled "isChallange" as shown. isChallange, ChallangeCoolTime and
    /// MeditationCoolTime all read 0 on a fresh install.
    /// </summary>
    public int isChallange
    {
        get { return PlayerPrefs.GetInt("isChallange"); }
        set { PlayerPrefs.SetInt("isChallange", value); }
    }

    public int ChallangeCoolTime
    {
        get { return PlayerPrefs.GetInt("ChallangeCoolTime"); }
        set { PlayerPrefs.SetInt("ChallangeCoolTime", value); }
    }

    public int MeditationCoolTime
    {
        get { return PlayerPrefs.GetInt("MeditationCoolTime"); }
        set { PlayerPrefs.SetInt("MeditationCoolTime", value); }
    }

    /// <summary>
    /// The current kind. It defaults to 1, like thingStage.
    /// </summary>
    public int thingCondition // 현재 종류
    {
        get { return PlayerPrefs.GetInt("thingCondition", 1); }
        set { PlayerPrefs.SetInt("thingCondition", value); }
    }
    /// <summary>
    /// thingStage reads 1 until first written.
    /// </summary>
    public int thingStage
    {
        get { return PlayerPrefs.GetInt("thingStage", 1); }
        set { PlayerPrefs.SetInt("thingStage", value); }
    }
    /// <summary>
    /// Returns the literal default text shown until the key is written. Code that compares the
    /// returned value against a kind has to use exactly the same characters.
    /// </summary>
    public string savedThingKind
    {
        get { return PlayerPrefs.GetString("savedThingKind", "나무젓가락"); }
        set { PlayerPrefs.SetString("savedThingKind", value); }
    }

    /// <summary>
    /// savedThingNum defaults to 1.
    /// </summary>
    public int savedThingNum
    {
        get { return PlayerPrefs.GetInt("savedThingNum", 1); }
        set { PlayerPrefs.SetInt("savedThingNum", value); }
    }

    /// <summary>
    /// savedHandHp defaults to 100, matching handHp.
    /// </summary>
    public float savedHandHp
    {
        get { return PlayerPrefs.GetFloat("savedHandHp",100); }
        set { PlayerPrefs.SetFloat("savedHandHp", value); }
    }

    public float savedFeverHp
    {
        get { return PlayerPrefs.GetFloat("savedFeverHp"); }
        set { PlayerPrefs.SetFloat("savedFeverHp", value); }
    }

    /// <summary>
    /// savedThingHp is a float defaulting to 0, while thingHp is an int with the same default.
    /// </summary>
    public float savedThingHp
    {
        get { return PlayerPrefs.GetFloat("savedThingHp"); }
        set { PlayerPrefs.SetFloat("savedThingHp", value); }
    }

    

    /// <summary>
    /// isBrokenPartsRemain defaults to 1, unlike the other is* flags that default to 0;
    /// brokenPartsRemainTime reads 0.
    /// </summary>
    public int isBrokenPartsRemain
    {
        get { return PlayerPrefs.GetInt("isBrokenPartsRemain",1); }
        set { PlayerPrefs.SetInt("isBrokenPartsRemain", value); }
    }

    public int brokenPartsRemainTime
    {
        get { return PlayerPrefs.GetInt("brokenPartsRemainTime"); }
        set { PlayerPrefs.SetInt("brokenPartsRemainTime", value); }
    }

 


    /// <summary>
    /// ThingLv and goldBarLv both start at 1.
    /// </summary>
    public int ThingLv
    {
        get { return PlayerPrefs.GetInt("ThingLv", 1); }
        set { PlayerPrefs.SetInt("ThingLv", value); }
    }

    public int goldBarLv
    {
        get { return PlayerPrefs.GetInt("goldBarLv", 1); }
        set { PlayerPrefs.SetInt("goldBarLv", value); }
    }

    /// <summary>
    /// The per-material level family starts here: fourteen materials from Chopstick through
    /// AlienSkull, each defaulting to 1. The same material order is reused in every family below.
    /// </summary>
    public int ChopstickLv
    {
        get { return PlayerPrefs.GetInt("ChopstickLv", 1); }
        set { PlayerPrefs.SetInt("ChopstickLv", value); }
    }

    public int LumberLv
    {
        get { return PlayerPrefs.GetInt("LumberLv", 1); }
        set { PlayerPrefs.SetInt("LumberLv", value); }
    }

    public int BambooLv
    {
        get { return PlayerPrefs.GetInt("BambooLv", 1); }
        set { PlayerPrefs.SetInt("BambooLv", value); }
    }

    public int TileLv
    {
        get { return PlayerPrefs.GetInt("TileLv", 1); }
        set { PlayerPrefs.SetInt("TileLv", value); }
    }

    public int BrickLv
    {
        get { return PlayerPrefs.GetInt("BrickLv", 1); }
        set { PlayerPrefs.SetInt("BrickLv", value); }
    }

    public int MarbleLv
    {
        get { return PlayerPrefs.GetInt("MarbleLv", 1); }
        set { PlayerPrefs.SetInt("MarbleLv", value); }
    }

    public int GraniteLv
    {
        get { return PlayerPrefs.GetInt("GraniteLv", 1); }
        set { PlayerPrefs.SetInt("GraniteLv", value); }
    }

    public int SteelLv
    {
        get { return PlayerPrefs.GetInt("SteelLv", 1); }
        set { PlayerPrefs.SetInt("SteelLv", value); }
    }

    public int AlloyLv
    {
        get { return PlayerPrefs.GetInt("AlloyLv", 1); }
        set { PlayerPrefs.SetInt("AlloyLv", value); }
    }

    public int DiamondLv
    {
        get { return PlayerPrefs.GetInt("DiamondLv", 1); }
        set { PlayerPrefs.SetInt("DiamondLv", value); }
    }

    public int TitaniumLv
    {
        get { return PlayerPrefs.GetInt("TitaniumLv", 1); }
        set { PlayerPrefs.SetInt("TitaniumLv", value); }
    }

    public int ChromSteelLv
    {
        get { return PlayerPrefs.GetInt("ChromSteelLv", 1); }
        set { PlayerPrefs.SetInt("ChromSteelLv", value); }
    }

    /// <summary>
    /// The key is "EnemitaniumLv" as written.
    /// </summary>
    public int EnemitaniumLv
    {
        get { return PlayerPrefs.GetInt("EnemitaniumLv", 1); }
        set { PlayerPrefs.SetInt("EnemitaniumLv", value); }
    }

    public int AlienSkullLv
    {
        get { return PlayerPrefs.GetInt("AlienSkullLv", 1); }
        set { PlayerPrefs.SetInt("AlienSkullLv", value); }
    }

    /// <summary>
    /// Upgrade cost defaults double per material: 1000, 2000, 4000 and so on up to Enemitanium. For
    /// example, Enemitanium is 1000·2^12 = 4096000. The family covers thirteen materials, Chopstick
    /// through Enemitanium.
    /// </summary>
    public int UpgradeCostChopstick
    {
        get { return PlayerPrefs.GetInt("UpgradeCostChopstick", 1000); }
        set { PlayerPrefs.SetInt("UpgradeCostChopstick", value); }
    }

    public int UpgradeCostLumber
    {
        get { return PlayerPrefs.GetInt("UpgradeCostLumber", 2000); }
        set { PlayerPrefs.SetInt("UpgradeCostLumber", value); }
    }

    public int UpgradeCostBamboo
    {
        get { return PlayerPrefs.GetInt("UpgradeCostBamboo", 4000); }
        set { PlayerPrefs.SetInt("UpgradeCostBamboo", value); }
    }

    public int UpgradeCostTile
    {
        get { return PlayerPrefs.GetInt("UpgradeCostTile", 8000); }
        set { PlayerPrefs.SetInt("UpgradeCostTile", value); }
    }

    public int UpgradeCostBrick
    {
        get { return PlayerPrefs.GetInt("UpgradeCostBrick", 16000); }
        set { PlayerPrefs.SetInt("UpgradeCostBrick", value); }
    }

    public int UpgradeCostMarble
    {
        get { return PlayerPrefs.GetInt("UpgradeCostMarble", 32000); }
        set { PlayerPrefs.SetInt("UpgradeCostMarble", value); }
    }

    public int UpgradeCostGranite
    {
        get { return PlayerPrefs.GetInt("UpgradeCostGranite", 64000); }
        set { PlayerPrefs.SetInt("UpgradeCostGranite", value); }
    }

    public int UpgradeCostSteel
    {
        get { return PlayerPrefs.GetInt("UpgradeCostSteel", 128000); }
        set { PlayerPrefs.SetInt("UpgradeCostSteel", value); }
    }

    public int UpgradeCostAlloy
    {
        get { return PlayerPrefs.GetInt("UpgradeCostAlloy", 256000); }
        set { PlayerPrefs.SetInt("UpgradeCostAlloy", value); }
    }

    public int UpgradeCostDiamond
    {
        get { return PlayerPrefs.GetInt("UpgradeCostDiamond", 512000); }
        set { PlayerPrefs.SetInt("UpgradeCostDiamond", value); }
    }

    public int UpgradeCostTitanium
    {
        get { return PlayerPrefs.GetInt("UpgradeCostTitanium", 1024000); }
        set { PlayerPrefs.SetInt("UpgradeCostTitanium", value); }
    }

    public int UpgradeCostChromSteel
    {
        get { return PlayerPrefs.GetInt("UpgradeCostChromSteel", 2048000); }
        set { PlayerPrefs.SetInt("UpgradeCostChromSteel", value); }
    }

    /// <summary>
    /// These are int keys with a ceiling of 2147483647. From the 4096000 default, nine doublings
    /// give 2097152000, and a tenth would pass the int limit.
    /// </summary>
    public int UpgradeCostEnemitanium
    {
        get { return PlayerPrefs.GetInt("UpgradeCostEnemitanium", 4096000); }
        set { PlayerPrefs.SetInt("UpgradeCostEnemitanium", value); }
    }




    /// <summary>
    /// damage reads 1 until written.
    /// </summary>
    public int damage
    {
        get { return PlayerPrefs.GetInt("damage", 1); }
        set { PlayerPrefs.SetInt("damage", value); }
    }

    /// <summary>
    /// goldBarDamage defaults to 5.
    /// </summary>
    public int goldBarDamage
    {
        get { return PlayerPrefs.GetInt("goldBarDamage", 5); }
        set { PlayerPrefs.SetInt("goldBarDamage", value); }
    }
    /// <summary>
    /// Material damage defaults rise by material: 1, 10, 20, 30, 40, 45, 55, 60, 65, 70, 75, 85, 90
    /// and 100 for AlienSkull.
    /// </summary>
    public int ChopstickDamage
    {
        get { return PlayerPrefs.GetInt("ChopstickDamage", 1); }
        set { PlayerPrefs.SetInt("ChopstickDamage", value); }
    }

    public int LumberDamage
    {
        get { return PlayerPrefs.GetInt("LumberDamage", 10); }
        set { PlayerPrefs.SetInt("LumberDamage", value); }
    }

    public int BambooDamage
    {
        get { return PlayerPrefs.GetInt("BambooDamage", 20); }
        set { PlayerPrefs.SetInt("BambooDamage", value); }
    }

    public int TileDamage
    {
        get { return PlayerPrefs.GetInt("TileDamage", 30); }
        set { PlayerPrefs.SetInt("TileDamage", value); }
    }

    public int BrickDamage
    {
        get { return PlayerPrefs.GetInt("BrickDamage", 40); }
        set { PlayerPrefs.SetInt("BrickDamage", value); }
    }

    public int MarbleDamage
    {
        get { return PlayerPrefs.GetInt("MarbleDamage", 45); }
        set { PlayerPrefs.SetInt("MarbleDamage", value); }
    }

    public int GraniteDamage
    {
        get { return PlayerPrefs.GetInt("GraniteDamage", 55); }
        set { PlayerPrefs.SetInt("GraniteDamage", value); }
    }

    public int SteelDamage
    {
        get { return PlayerPrefs.GetInt("SteelDamage", 60); }
        set { PlayerPrefs.SetInt("SteelDamage", value); }
    }

    public int AlloyDamage
    {
        get { return PlayerPrefs.GetInt("AlloyDamage", 65); }
        set { PlayerPrefs.SetInt("AlloyDamage", value); }
    }

    public int DiamondDamage
    {
        get { return PlayerPrefs.GetInt("DiamondDamage", 70); }
        set { PlayerPrefs.SetInt("DiamondDamage", value); }
    }

    public int TitaniumDamage
    {
        get { return PlayerPrefs.GetInt("TitaniumDamage", 75); }
        set { PlayerPrefs.SetInt("TitaniumDamage", value); }
    }

    public int ChromSteelDamage
    {
        get { return PlayerPrefs.GetInt("ChromSteelDamage", 85); }
        set { PlayerPrefs.SetInt("ChromSteelDamage", value); }
    }

    public int EnemitaniumDamage
    {
        get { return PlayerPrefs.GetInt("EnemitaniumDamage", 90); }
        set { PlayerPrefs.SetInt("EnemitaniumDamage", value); }
    }

    public int AlienSkullDamage
    {
        get { return PlayerPrefs.GetInt("AlienSkullDamage", 100); }
        set { PlayerPrefs.SetInt("AlienSkullDamage", value); }
    }

    /// <summary>
    /// maxHp defaults to 10, the same as chopstickMaxHp; thingHp below reads 0 until written.
    /// </summary>
    public int maxHp
    {
        get { return PlayerPrefs.GetInt("maxHp", 10); }
        set { PlayerPrefs.SetInt("maxHp", value); }
    }

    public int thingHp
    {
        get { return PlayerPrefs.GetInt("thingHp"); }
        set { PlayerPrefs.SetInt("thingHp", value); }
    }
    
    /// <summary>
    /// goldBarMaxHp defaults to 1000, while its counterpart goldBarHp above defaults to 0.
    /// </summary>
    public int goldBarMaxHp
    {
        get { return PlayerPrefs.GetInt("goldBarMaxHp", 1000); }
        set { PlayerPrefs.SetInt("goldBarMaxHp", value); }
    }

    /// <summary>
    /// The key begins with a lowercase "chopstick", unlike "LumberMaxHp" and the rest of this
    /// family. The exact casing matters to any code that builds these keys by name.
    /// </summary>
    public int chopstickMaxHp
    {
        get { return PlayerPrefs.GetInt("chopstickMaxHp", 10); }
        set { PlayerPrefs.SetInt("chopstickMaxHp", value); }
    }

    public int LumberMaxHp
    {
        get { return PlayerPrefs.GetInt("LumberMaxHp", 100); }
        set { PlayerPrefs.SetInt("LumberMaxHp", value); }
    }

    public int BambooMaxHp
    {
        get { return PlayerPrefs.GetInt("BambooMaxHp", 200); }
        set { PlayerPrefs.SetInt("BambooMaxHp", value); }
    }

    public int TileMaxHp
    {
        get { return PlayerPrefs.GetInt("TileMaxHp", 300); }
        set { PlayerPrefs.SetInt("TileMaxHp", value); }
    }

    public int BrickMaxHp
    {
        get { return PlayerPrefs.GetInt("BrickMaxHp", 1000); }
        set { PlayerPrefs.SetInt("BrickMaxHp", value); }
    }

    public int MarbleMaxHp
    {
        get { return PlayerPrefs.GetInt("MarbleMaxHp", 2000); }
        set { PlayerPrefs.SetInt("MarbleMaxHp", value); }
    }

    /// <summary>
    /// Max HP defaults grow unevenly: 7000 for Granite, 20000 for Steel, 70000 for Alloy.
    /// </summary>
    public int GraniteMaxHp
    {
        get { return PlayerPrefs.GetInt("GraniteMaxHp", 7000); }
        set { PlayerPrefs.SetInt("GraniteMaxHp", value); }
    }

    public int SteelMaxHp
    {
        get { return PlayerPrefs.GetInt("SteelMaxHp", 20000); }
        set { PlayerPrefs.SetInt("SteelMaxHp", value); }
    }

    public int AlloyMaxHp
    {
        get { return PlayerPrefs.GetInt("AlloyMaxHp", 70000); }
        set { PlayerPrefs.SetInt("AlloyMaxHp", value); }
    }

    public int DiamondMaxHp
    {
        get { return PlayerPrefs.GetInt("DiamondMaxHp", 250000); }
        set { PlayerPrefs.SetInt("DiamondMaxHp", value); }
    }

    public int TitaniumMaxHp
    {
        get { return PlayerPrefs.GetInt("TitaniumMaxHp", 400000); }
        set { PlayerPrefs.SetInt("TitaniumMaxHp", value); }
    }

    public int ChromSteelMaxHp
    {
        get { return PlayerPrefs.GetInt("ChromSteelMaxHp", 2000000); }
        set { PlayerPrefs.SetInt("ChromSteelMaxHp", value); }
    }

    public int EnemitaniumMaxHp
    {
        get { return PlayerPrefs.GetInt("EnemitaniumMaxHp", 15000000); }
        set { PlayerPrefs.SetInt("EnemitaniumMaxHp", value); }
    }

    /// <summary>
    /// The largest max HP default is 50000000, about 2.3 percent of int.MaxValue.
    /// </summary>
    public int AlienSkullMaxHp
    {
        get { return PlayerPrefs.GetInt("AlienSkullMaxHp", 50000000); }
        set { PlayerPrefs.SetInt("AlienSkullMaxHp", value); }
    }

    /// <summary>
    /// String-backed long whose absent-key default is 100, equal to chopstickReward's default.
    /// </summary>
    public long reward
    {
        get
        {
            if (PlayerPrefs.HasKey("reward") == false)
            {
                return 100;
            }

            string strReward = PlayerPrefs.GetString("reward");
            return long.Parse(strReward);

        }
        set { PlayerPrefs.SetString("reward", value.ToString()); }
    }

    /// <summary>
    /// goldBarReward is a string-backed long defaulting to 0. goldBarTouchReward and
    /// goldBarRewardActive are plain ints defaulting to 0.
    /// </summary>
    public long goldBarReward
    {
        get
        {
            if (PlayerPrefs.HasKey("goldBarReward") == false)
            {
                return 0;
            }

            string strGoldbarReward = PlayerPrefs.GetString("goldBarReward");
            return long.Parse(strGoldbarReward);

        }
        set { PlayerPrefs.SetString("goldBarReward", value.ToString()); }
    }
    public int goldBarTouchReward
    {
        get { return PlayerPrefs.GetInt("goldBarTouchReward"); }
        set { PlayerPrefs.SetInt("goldBarTouchReward", value); }
    }

    public int goldBarRewardActive
    {
        get { return PlayerPrefs.GetInt("goldBarRewardActive"); }
        set { PlayerPrefs.SetInt("goldBarRewardActive",value); }
    }
    /// <summary>
    /// Each material's default reward is ten times its default max HP, for example Lumber 1000
    /// against 100 and Diamond 2500000 against 250000. AlienSkull is the exception, at 200000000
    /// against 50000000, which is four times.
    /// </summary>
    public int chopstickReward
    {
        get { return PlayerPrefs.GetInt("chopstickReward",100); }
        set { PlayerPrefs.SetInt("chopstickReward", value); }
    }

    public int LumberReward
    {
        get { return PlayerPrefs.GetInt("LumberReward", 1000); }
        set { PlayerPrefs.SetInt("LumberReward", value); }
    }

    public int BambooReward
    {
        get { return PlayerPrefs.GetInt("BambooReward", 2000); }
        set { PlayerPrefs.SetInt("BambooReward", value); }
    }

    public int TileReward
    {
        get { return PlayerPrefs.GetInt("TileReward", 3000); }
        set { PlayerPrefs.SetInt("TileReward", value); }
    }

    public int BrickReward
    {
        get { return PlayerPrefs.GetInt("BrickReward", 10000); }
        set { PlayerPrefs.SetInt("BrickReward", value); }
    }

    public int MarbleReward
    {
        get { return PlayerPrefs.GetInt("MarbleReward", 20000); }
        set { PlayerPrefs.SetInt("MarbleReward", value); }
    }
    public int GraniteReward
    {
        get { return PlayerPrefs.GetInt("GraniteReward", 70000); }
        set { PlayerPrefs.SetInt("GraniteReward", value); }
    }

    public int SteelReward
    {
        get { return PlayerPrefs.GetInt("SteelReward", 200000); }
        set { PlayerPrefs.SetInt("SteelReward", value); }
    }

    public int AlloyReward
    {
        get { return PlayerPrefs.GetInt("AlloyReward", 700000); }
        set { PlayerPrefs.SetInt("AlloyReward", value); }
    }

    public int DiamondReward
    {
        get { return PlayerPrefs.GetInt("DiamondReward", 2500000); }
        set { PlayerPrefs.SetInt("DiamondReward", value); }
    }

    public int TitaniumReward
    {
        get { return PlayerPrefs.GetInt("TitaniumReward", 4000000); }
        set { PlayerPrefs.SetInt("TitaniumReward", value); }
    }

    public int ChromSteelReward
    {
        get { return PlayerPrefs.GetInt("ChromSteelReward", 20000000); }
        set { PlayerPrefs.SetInt("ChromSteelReward", value); }
    }

    /// <summary>
    /// Enemitanium's default reward, 150000000, is ten times its max HP default of 15000000.
    /// </summary>
    public int EnemitaniumReward
    {
        get { return PlayerPrefs.GetInt("EnemitaniumReward", 150000000); }
        set { PlayerPrefs.SetInt("EnemitaniumReward", value); }
    }

    /// <summary>
    /// Stored as int, so 200000000 leaves room to grow about 10.7 times (to 2147483647) before
    /// leaving int range.
    /// </summary>
    public int AlienSkullReward
    {
        get { return PlayerPrefs.GetInt("AlienSkullReward", 200000000); }
        set { PlayerPrefs.SetInt("AlienSkullReward", value); }
    }

    /// <summary>
    /// In the material unlock flags from here to isAlienSkull, only isChopstick defaults to 1;
    /// isGoldBar and every other material read 0 until set.
    /// </summary>
    public int isGoldBar
    {
        get { return PlayerPrefs.GetInt("isGoldBar"); }
        set { PlayerPrefs.SetInt("isGoldBar", value); }
    }

    /// <summary>
    /// The only material flag whose default is 1.
    /// </summary>
    public int isChopstick
    {
        get { return PlayerPrefs.GetInt("isChopstick",1); }
        set { PlayerPrefs.SetInt("isChopstick", value); }
    }

    public int isLumber
    {
        get { return PlayerPrefs.GetInt("isLumber"); }
        set { PlayerPrefs.SetInt("isLumber", value); }
    }

    public int isBamboo
    {
        get { return PlayerPrefs.GetInt("isBamboo"); }
        set { PlayerPrefs.SetInt("isBamboo", value); }
    }

    public int isTile
    {
        get { return PlayerPrefs.GetInt("isTile"); }
        set { PlayerPrefs.SetInt("isTile", value); }
    }

    public int isBrick
    {
        get { return PlayerPrefs.GetInt("isBrick"); }
        set { PlayerPrefs.SetInt("isBrick", value); }
    }

    public int isMarble
    {
        get { return PlayerPrefs.GetInt("isMarble"); }
        set { PlayerPrefs.SetInt("isMarble", value); }
    }

    public int isGranite
    {
        get { return PlayerPrefs.GetInt("isGranite"); }
        set { PlayerPrefs.SetInt("isGranite", value); }
    }

    public int isSteel
    {
        get { return PlayerPrefs.GetInt("isSteel"); }
        set { PlayerPrefs.SetInt("isSteel", value); }
    }

    public int isAlloy
    {
        get { return PlayerPrefs.GetInt("isAlloy"); }
        set { PlayerPrefs.SetInt("isAlloy", value); }
    }

    public int isDiamond
    {
        get { return PlayerPrefs.GetInt("isDiamond"); }
        set { PlayerPrefs.SetInt("isDiamond", value); }
    }

    public int isTitanium
    {
        get { return PlayerPrefs.GetInt("isTitanium"); }
        set { PlayerPrefs.SetInt("isTitanium", value); }
    }

    public int isChromSteel
    {
        get { return PlayerPrefs.GetInt("isChromSteel"); }
        set { PlayerPrefs.SetInt("isChromSteel", value); }
    }

    public int isEnemitanium
    {
        get { return PlayerPrefs.GetInt("isEnemitanium"); }
        set { PlayerPrefs.SetInt("isEnemitanium", value); }
    }

    public int isAlienSkull
    {
        get { return PlayerPrefs.GetInt("isAlienSkull"); }
        set { PlayerPrefs.SetInt("isAlienSkull", value); }
    }

    /// <summary>
    /// ThingCount, goldBarCount and every per-material count read 0 on a fresh install.
    /// </summary>
    public int ThingCount
    {
        get { return PlayerPrefs.GetInt("ThingCount"); }
        set { PlayerPrefs.SetInt("ThingCount", value); }
    }

    public int goldBarCount
    {
        get { return PlayerPrefs.GetInt("goldBarCount"); }
        set { PlayerPrefs.SetInt("goldBarCount", value); }
    }
    public int chopstickCount
    {
        get { return PlayerPrefs.GetInt("chopstickCount"); }
        set { PlayerPrefs.SetInt("chopstickCount", value); }
    }

    public int LumberCount
    {
        get { return PlayerPrefs.GetInt("LumberCount"); }
        set { PlayerPrefs.SetInt("LumberCount", value); }
    }

    public int BambooCount
    {
        get { return PlayerPrefs.GetInt("BambooCount"); }
        set { PlayerPrefs.SetInt("BambooCount", value); }
    }

    public int TileCount
    {
        get { return PlayerPrefs.GetInt("TileCount"); }
        set { PlayerPrefs.SetInt("TileCount", value); }
    }

    public int BrickCount
    {
        get { return PlayerPrefs.GetInt("BrickCount"); }
        set { PlayerPrefs.SetInt("BrickCount", value); }
    }

    public int MarbleCount
    {
        get { return PlayerPrefs.GetInt("MarbleCount"); }
        set { PlayerPrefs.SetInt("MarbleCount", value); }
    }

    public int GraniteCount
    {
        get { return PlayerPrefs.GetInt("GraniteCount"); }
        set { PlayerPrefs.SetInt("GraniteCount", value); }
    }

    public int SteelCount
    {
        get { return PlayerPrefs.GetInt("SteelCount"); }
        set { PlayerPrefs.SetInt("SteelCount", value); }
    }

    public int AlloyCount
    {
        get { return PlayerPrefs.GetInt("AlloyCount"); }
        set { PlayerPrefs.SetInt("AlloyCount", value); }
    }

    public int DiamondCount
    {
        get { return PlayerPrefs.GetInt("DiamondCount"); }
        set { PlayerPrefs.SetInt("DiamondCount", value); }
    }

    public int TitaniumCount
    {
        get { return PlayerPrefs.GetInt("TitaniumCount"); }
        set { PlayerPrefs.SetInt("TitaniumCount", value); }
    }

    public int ChromSteelCount
    {
        get { return PlayerPrefs.GetInt("ChromSteelCount"); }
        set { PlayerPrefs.SetInt("ChromSteelCount", value); }
    }

    public int EnemitaniumCount
    {
        get { return PlayerPrefs.GetInt("EnemitaniumCount"); }
        set { PlayerPrefs.SetInt("EnemitaniumCount", value); }
    }
    /// <summary>
    /// AlienSkullCount closes the count family with the same 0 default.
    /// </summary>
    public int AlienSkullCount
    {
        get { return PlayerPrefs.GetInt("AlienSkullCount"); }
        set { PlayerPrefs.SetInt("AlienSkullCount", value); }
    }
    /// <summary>
    /// Every AddCount key from Chopstick through AlienSkull defaults to 100.
    /// </summary>
    public int chopstickAddCount
    {
        get { return PlayerPrefs.GetInt("chopstickAddCount",100); }
        set { PlayerPrefs.SetInt("chopstickAddCount", value); }
    }

    public int LumberAddCount
    {
        get { return PlayerPrefs.GetInt("LumberAddCount", 100); }
        set { PlayerPrefs.SetInt("LumberAddCount", value); }
    }

    public int BambooAddCount
    {
        get { return PlayerPrefs.GetInt("BambooAddCount", 100); }
        set { PlayerPrefs.SetInt("BambooAddCount", value); }
    }

    public int TileAddCount
    {
        get { return PlayerPrefs.GetInt("TileAddCount", 100); }
        set { PlayerPrefs.SetInt("TileAddCount", value); }
    }

    public int BrickAddCount
    {
        get { return PlayerPrefs.GetInt("BrickAddCount", 100); }
        set { PlayerPrefs.SetInt("BrickAddCount", value); }
    }

    public int MarbleAddCount
    {
        get { return PlayerPrefs.GetInt("MarbleAddCount", 100); }
        set { PlayerPrefs.SetInt("MarbleAddCount", value); }
    }

    public int GraniteAddCount
    {
        get { return PlayerPrefs.GetInt("GraniteAddCount", 100); }
        set { PlayerPrefs.SetInt("GraniteAddCount", value); }
    }

    public int SteelAddCount
    {
        get { return PlayerPrefs.GetInt("SteelAddCount", 100); }
        set { PlayerPrefs.SetInt("SteelAddCount", value); }
    }

    public int AlloyAddCount
    {
        get { return PlayerPrefs.GetInt("AlloyAddCount", 100); }
        set { PlayerPrefs.SetInt("AlloyAddCount", value); }
    }

    public int DiamondAddCount
    {
        get { return PlayerPrefs.GetInt("DiamondAddCount", 100); }
        set { PlayerPrefs.SetInt("DiamondAddCount", value); }
    }

    public int TitaniumAddCount
    {
        get { return PlayerPrefs.GetInt("TitaniumAddCount", 100); }
        set { PlayerPrefs.SetInt("TitaniumAddCount", value); }
    }

    public int ChromSteelAddCount
    {
        get { return PlayerPrefs.GetInt("ChromSteelAddCount", 100); }
        set { PlayerPrefs.SetInt("ChromSteelAddCount", value); }
    }

    public int EnemitaniumAddCount
    {
        get { return PlayerPrefs.GetInt("EnemitaniumAddCount", 100); }
        set { PlayerPrefs.SetInt("EnemitaniumAddCount", value); }
    }

    public int AlienSkullAddCount
    {
        get { return PlayerPrefs.GetInt("AlienSkullAddCount", 100); }
        set { PlayerPrefs.SetInt("AlienSkullAddCount", value); }
    }

    /// <summary>
    /// myGloves, myClothes, myHealer and myTeacher read 0 until written.
    /// </summary>
    public int myGloves
    {
        get { return PlayerPrefs.GetInt("myGloves"); }
        set { PlayerPrefs.SetInt("myGloves", value); }
    }

    /// <summary>
    /// glovesBuff and clothesBuff are ints defaulting to 1.
    /// </summary>
    public int glovesBuff
    {
        get { return PlayerPrefs.GetInt("glovesBuff",1); }
        set { PlayerPrefs.SetInt("glovesBuff", value); }
    }

    public int myClothes
    {
        get { return PlayerPrefs.GetInt("myClothes"); }
        set { PlayerPrefs.SetInt("myClothes", value); }
    }

    public int clothesBuff
    {
        get { return PlayerPrefs.GetInt("clothesBuff",1); }
        set { PlayerPrefs.SetInt("clothesBuff", value); }
    }

    public int myHealer
    {
        get { return PlayerPrefs.GetInt("myHealer"); }
        set { PlayerPrefs.SetInt("myHealer", value); }
    }

    /// <summary>
    /// healerBuff is stored as a float, unlike the int gloves, clothes and teacher buffs; its
    /// default is 1.
    /// </summary>
    public float healerBuff
    {
        get { return PlayerPrefs.GetFloat("healerBuff",1); }
        set { PlayerPrefs.SetFloat("healerBuff", value); }
    }

    public int myTeacher
    {
        get { return PlayerPrefs.GetInt("myTeacher"); }
        set { PlayerPrefs.SetInt("myTeacher", value); }
    }

    /// <summary>
    /// teacherBuff defaults to 0 rather than the 1 used by the other buffs.
    /// </summary>
    public int teacherBuff
    {
        get { return PlayerPrefs.GetInt("teacherBuff"); }
        set { PlayerPrefs.SetInt("teacherBuff", value); }
    }

    /// <summary>
    /// The class cost defaults step alternately by five and by two, going up from G: 100000,
    /// 500000, 1000000, 5000000, 10000000, 50000000, 100000000, 500000000 and finally Legend at
    /// 1000000000. That last value is about 47 percent of int.MaxValue, so doubling it would leave
    /// int range.
    /// </summary>
    public int classLegendCost
    {
        get { return PlayerPrefs.GetInt("classLegendCost", 1000000000); }
        set { PlayerPrefs.SetInt("classLegendCost", value); }
    }

    public int classSCost
    {
        get { return PlayerPrefs.GetInt("classSCost", 500000000); }
        set { PlayerPrefs.SetInt("classSCost", value); }
    }

    public int classACost
    {
        get { return PlayerPrefs.GetInt("classACost", 100000000); }
        set { PlayerPrefs.SetInt("classACost", value); }
    }

    public int classBCost
    {
        get { return PlayerPrefs.GetInt("classBCost", 50000000); }
        set { PlayerPrefs.SetInt("classBCost", value); }
    }

    public int classCCost
    {
        get { return PlayerPrefs.GetInt("classCCost", 10000000); }
        set { PlayerPrefs.SetInt("classCCost", value); }
    }

    public int classDCost
    {
        get { return PlayerPrefs.GetInt("classDCost", 5000000); }
        set { PlayerPrefs.SetInt("classDCost", value); }
    }

    public int classECost
    {
        get { return PlayerPrefs.GetInt("classECost", 1000000); }
        set { PlayerPrefs.SetInt("classECost", value); }
    }

    public int classFCost
    {
        get { return PlayerPrefs.GetInt("classFCost", 500000); }
        set { PlayerPrefs.SetInt("classFCost", value); }
    }

    public int classGCost
    {
        get { return PlayerPrefs.GetInt("classGCost", 100000); }
        set { PlayerPrefs.SetInt("classGCost", value); }
    }

    /// <summary>
    /// The saved level family mirrors the live level family, with the same fourteen materials and
    /// default 1. These are separate keys, so writing ChopstickLv never changes savedChopstickLv;
    /// copying between the two families is left to callers.
    /// </summary>
    public int savedChopstickLv
    {
        get { return PlayerPrefs.GetInt("savedChopstickLv",1); }
        set { PlayerPrefs.SetInt("savedChopstickLv", value); }
    }

    public int savedLumberLv
    {
        get { return PlayerPrefs.GetInt("savedLumberLv", 1); }
        set { PlayerPrefs.SetInt("savedLumberLv", value); }
    }

    public int savedBambooLv
    {
        get { return PlayerPrefs.GetInt("savedBambooLv", 1); }
        set { PlayerPrefs.SetInt("savedBambooLv", value); }
    }

    public int savedTileLv
    {
        get { return PlayerPrefs.GetInt("savedTileLv", 1); }
        set { PlayerPrefs.SetInt("savedTileLv", value); }
    }

    public int savedBrickLv
    {
        get { return PlayerPrefs.GetInt("savedBrickLv", 1); }
        set { PlayerPrefs.SetInt("savedBrickLv", value); }
    }

    public int savedMarbleLv
    {
        get { return PlayerPrefs.GetInt("savedMarbleLv", 1); }
        set { PlayerPrefs.SetInt("savedMarbleLv", value); }
    }

    public int savedGraniteLv
    {
        get { return PlayerPrefs.GetInt("savedGraniteLv", 1); }
        set { PlayerPrefs.SetInt("savedGraniteLv", value); }
    }

    public int savedSteelLv
    {
        get { return PlayerPrefs.GetInt("savedSteelLv", 1); }
        set { PlayerPrefs.SetInt("savedSteelLv", value); }
    }

    public int savedAlloyLv
    {
        get { return PlayerPrefs.GetInt("savedAlloyLv", 1); }
        set { PlayerPrefs.SetInt("savedAlloyLv", value); }
    }

    public int savedDiamondLv
    {
        get { return PlayerPrefs.GetInt("savedDiamondLv", 1); }
        set { PlayerPrefs.SetInt("savedDiamondLv", value); }
    }

    public int savedTitaniumLv
    {
        get { return PlayerPrefs.GetInt("savedTitaniumLv", 1); }
        set { PlayerPrefs.SetInt("savedTitaniumLv", value); }
    }

    public int savedChromSteelLv
    {
        get { return PlayerPrefs.GetInt("savedChromSteelLv", 1); }
        set { PlayerPrefs.SetInt("savedChromSteelLv", value); }
    }

    public int savedEnemitaniumLv
    {
        get { return PlayerPrefs.GetInt("savedEnemitaniumLv", 1); }
        set { PlayerPrefs.SetInt("savedEnemitaniumLv", value); }
    }

    /// <summary>
    /// Last of the saved levels, again defaulting to 1.
    /// </summary>
    public int savedAlienSkullLv
    {
        get { return PlayerPrefs.GetInt("savedAlienSkullLv", 1); }
        set { PlayerPrefs.SetInt("savedAlienSkullLv", value); }
    }


    /// <summary>
    /// The saved damage defaults match the live damage family value for value, 1 through 100.
    /// </summary>
    public int savedChopstickDamage
    {
        get { return PlayerPrefs.GetInt("savedChopstickDamage", 1); }
        set { PlayerPrefs.SetInt("savedChopstickDamage", value); }
    }

    public int savedLumberDamage
    {
        get { return PlayerPrefs.GetInt("savedLumberDamage", 10); }
        set { PlayerPrefs.SetInt("savedLumberDamage", value); }
    }

    public int savedBambooDamage
    {
        get { return PlayerPrefs.GetInt("savedBambooDamage", 20); }
        set { PlayerPrefs.SetInt("savedBambooDamage", value); }
    }

    public int savedTileDamage
    {
        get { return PlayerPrefs.GetInt("savedTileDamage", 30); }
        set { PlayerPrefs.SetInt("savedTileDamage", value); }
    }

    public int savedBrickDamage
    {
        get { return PlayerPrefs.GetInt("savedBrickDamage", 40); }
        set { PlayerPrefs.SetInt("savedBrickDamage", value); }
    }

    public int savedMarbleDamage
    {
        get { return PlayerPrefs.GetInt("savedMarbleDamage", 45); }
        set { PlayerPrefs.SetInt("savedMarbleDamage", value); }
    }

    public int savedGraniteDamage
    {
        get { return PlayerPrefs.GetInt("savedGraniteDamage", 55); }
        set { PlayerPrefs.SetInt("savedGraniteDamage", value); }
    }

    public int savedSteelDamage
    {
        get { return PlayerPrefs.GetInt("savedSteelDamage", 60); }
        set { PlayerPrefs.SetInt("savedSteelDamage", value); }
    }

    public int savedAlloyDamage
    {
        get { return PlayerPrefs.GetInt("savedAlloyDamage", 65); }
        set { PlayerPrefs.SetInt("savedAlloyDamage", value); }
    }

    public int savedDiamondDamage
    {
        get { return PlayerPrefs.GetInt("savedDiamondDamage", 70); }
        set { PlayerPrefs.SetInt("savedDiamondDamage", value); }
    }

    public int savedTitaniumDamage
    {
        get { return PlayerPrefs.GetInt("savedTitaniumDamage", 75); }
        set { PlayerPrefs.SetInt("savedTitaniumDamage", value); }
    }

    public int savedChromSteelDamage
    {
        get { return PlayerPrefs.GetInt("savedChromSteelDamage", 85); }
        set { PlayerPrefs.SetInt("savedChromSteelDamage", value); }
    }

    public int savedEnemitaniumDamage
    {
        get { return PlayerPrefs.GetInt("savedEnemitaniumDamage", 90); }
        set { PlayerPrefs.SetInt("savedEnemitaniumDamage", value); }
    }

    /// <summary>
    /// AlienSkull's saved damage defaults to 100, the same as AlienSkullDamage.
    /// </summary>
    public int savedAlienSkullDamage
    {
        get { return PlayerPrefs.GetInt("savedAlienSkullDamage", 100); }
        set { PlayerPrefs.SetInt("savedAlienSkullDamage", value); }
    }



    /// <summary>
    /// savedGoldBarMaxHp defaults to 1000, equal to goldBarMaxHp. There is no saved counterpart to
    /// goldBarHp in this class.
    /// </summary>
    public int savedGoldBarMaxHp
    {
        get { return PlayerPrefs.GetInt("savedGoldBarMaxHp", 1000); }
        set { PlayerPrefs.SetInt("savedGoldBarMaxHp", value); }
    }

    /// <summary>
    /// The key is "savedchopstickMaxHp" with a lowercase c, matching the casing of
    /// "chopstickMaxHp".
    /// </summary>
    public int savedchopstickMaxHp
    {
        get { return PlayerPrefs.GetInt("savedchopstickMaxHp", 10); }
        set { PlayerPrefs.SetInt("savedchopstickMaxHp", value); }
    }

    public int savedLumberMaxHp
    {
        get { return PlayerPrefs.GetInt("savedLumberMaxHp", 100); }
        set { PlayerPrefs.SetInt("savedLumberMaxHp", value); }
    }

    public int savedBambooMaxHp
    {
        get { return PlayerPrefs.GetInt("savedBambooMaxHp", 200); }
        set { PlayerPrefs.SetInt("savedBambooMaxHp", value); }
    }

    public int savedTileMaxHp
    {
        get { return PlayerPrefs.GetInt("savedTileMaxHp", 300); }
        set { PlayerPrefs.SetInt("savedTileMaxHp", value); }
    }

    public int savedBrickMaxHp
    {
        get { return PlayerPrefs.GetInt("savedBrickMaxHp", 1000); }
        set { PlayerPrefs.SetInt("savedBrickMaxHp", value); }
    }

    public int savedMarbleMaxHp
    {
        get { return PlayerPrefs.GetInt("savedMarbleMaxHp", 2000); }
        set { PlayerPrefs.SetInt("savedMarbleMaxHp", value); }
    }

    public int savedGraniteMaxHp
    {
        get { return PlayerPrefs.GetInt("savedGraniteMaxHp", 7000); }
        set { PlayerPrefs.SetInt("savedGraniteMaxHp", value); }
    }

    public int savedSteelMaxHp
    {
        get { return PlayerPrefs.GetInt("savedSteelMaxHp", 20000); }
        set { PlayerPrefs.SetInt("savedSteelMaxHp", value); }
    }

    public int savedAlloyMaxHp
    {
        get { return PlayerPrefs.GetInt("savedAlloyMaxHp", 70000); }
        set { PlayerPrefs.SetInt("savedAlloyMaxHp", value); }
    }

    public int savedDiamondMaxHp
    {
        get { return PlayerPrefs.GetInt("savedDiamondMaxHp", 250000); }
        set { PlayerPrefs.SetInt("savedDiamondMaxHp", value); }
    }

    public int savedTitaniumMaxHp
    {
        get { return PlayerPrefs.GetInt("savedTitaniumMaxHp", 400000); }
        set { PlayerPrefs.SetInt("savedTitaniumMaxHp", value); }
    }

    public int savedChromSteelMaxHp
    {
        get { return PlayerPrefs.GetInt("savedChromSteelMaxHp", 2000000); }
        set { PlayerPrefs.SetInt("savedChromSteelMaxHp", value); }
    }

    public int savedEnemitaniumMaxHp
    {
        get { return PlayerPrefs.GetInt("savedEnemitaniumMaxHp", 15000000); }
        set { PlayerPrefs.SetInt("savedEnemitaniumMaxHp", value); }
    }

    /// <summary>
    /// The saved max HP defaults equal the live ones, ending at 50000000 for AlienSkull.
    /// </summary>
    public int savedAlienSkullMaxHp
    {
        get { return PlayerPrefs.GetInt("savedAlienSkullMaxHp", 50000000); }
        set { PlayerPrefs.SetInt("savedAlienSkullMaxHp", value); }
    }


    /// <summary>
    /// The key is "savedchopstickReward", lowercase like "chopstickReward". The saved reward
    /// defaults repeat the live reward defaults.
    /// </summary>
    public int savedchopstickReward
    {
        get { return PlayerPrefs.GetInt("savedchopstickReward",100); }
        set { PlayerPrefs.SetInt("savedchopstickReward", value); }
    }

    public int savedLumberReward
    {
        get { return PlayerPrefs.GetInt("savedLumberReward", 1000); }
        set { PlayerPrefs.SetInt("savedLumberReward", value); }
    }

    public int savedBambooReward
    {
        get { return PlayerPrefs.GetInt("savedBambooReward", 2000); }
        set { PlayerPrefs.SetInt("savedBambooReward", value); }
    }

    public int savedTileReward
    {
        get { return PlayerPrefs.GetInt("savedTileReward", 3000); }
        set { PlayerPrefs.SetInt("savedTileReward", value); }
    }

    public int savedBrickReward
    {
        get { return PlayerPrefs.GetInt("savedBrickReward", 10000); }
        set { PlayerPrefs.SetInt("savedBrickReward", value); }
    }

    public int savedMarbleReward
    {
        get { return PlayerPrefs.GetInt("savedMarbleReward", 20000); }
        set { PlayerPrefs.SetInt("savedMarbleReward", value); }
    }

    public int savedGraniteReward
    {
        get { return PlayerPrefs.GetInt("savedGraniteReward", 70000); }
        set { PlayerPrefs.SetInt("savedGraniteReward", value); }
    }

    public int savedSteelReward
    {
        get { return PlayerPrefs.GetInt("savedSteelReward", 200000); }
        set { PlayerPrefs.SetInt("savedSteelReward", value); }
    }

    public int savedAlloyReward
    {
        get { return PlayerPrefs.GetInt("savedAlloyReward", 700000); }
        set { PlayerPrefs.SetInt("savedAlloyReward", value); }
    }

    public int savedDiamondReward
    {
        get { return PlayerPrefs.GetInt("savedDiamondReward", 2500000); }
        set { PlayerPrefs.SetInt("savedDiamondReward", value); }
    }

    public int savedTitaniumReward
    {
        get { return PlayerPrefs.GetInt("savedTitaniumReward", 4000000); }
        set { PlayerPrefs.SetInt("savedTitaniumReward", value); }
    }

    public int savedChromSteelReward
    {
        get { return PlayerPrefs.GetInt("savedChromSteelReward", 20000000); }
        set { PlayerPrefs.SetInt("savedChromSteelReward", value); }
    }
    public int savedEnemitaniumReward
    {
        get { return PlayerPrefs.GetInt("savedEnemitaniumReward", 150000000); }
        set { PlayerPrefs.SetInt("savedEnemitaniumReward", value); }
    }
    /// <summary>
    /// Ends the saved reward family at 200000000, which has the same int headroom as
    /// AlienSkullReward.
    /// </summary>
    public int savedAlienSkullReward
    {
        get { return PlayerPrefs.GetInt("savedAlienSkullReward", 200000000); }
        set { PlayerPrefs.SetInt("savedAlienSkullReward", value); }
    }

    /// <summary>
    /// DestroyerLv defaults to 0, while DestroyerPow defaults to 1.
    /// </summary>
    public int DestroyerLv
    {
        get { return PlayerPrefs.GetInt("DestroyerLv"); }
        set { PlayerPrefs.SetInt("DestroyerLv", value); }
    }

    public int DestroyerPow
    {
        get { return PlayerPrefs.GetInt("DestroyerPow",1); }
        set { PlayerPrefs.SetInt("DestroyerPow", value); }
    }

    /// <summary>
    /// The Achive* keys are spelled as written, and AchivePowerLv, AchiveHandHpLv and
    /// AchiveRestoreHpLv all start at 1.
    /// </summary>
    public int AchivePowerLv
    {
        get { return PlayerPrefs.GetInt("AchivePowerLv",1); }
        set { PlayerPrefs.SetInt("AchivePowerLv", value); }
    }

    public int AchiveHandHpLv
    {
        get { return PlayerPrefs.GetInt("AchiveHandHpLv",1); }
        set { PlayerPrefs.SetInt("AchiveHandHpLv", value); }
    }

    public int AchiveRestoreHpLv
    {
        get { return PlayerPrefs.GetInt("AchiveRestoreHpLv",1); }
        set { PlayerPrefs.SetInt("AchiveRestoreHpLv", value); }
    }

    /// <summary>
    /// Every count-level key from chopstickCountLv through AlienSkullCountLv starts at 1; the first
    /// key uses a lowercase c.
    /// </summary>
    public int chopstickCountLv
    {
        get { return PlayerPrefs.GetInt("chopstickCountLv",1); }
        set { PlayerPrefs.SetInt("chopstickCountLv", value); }
    }

    public int LumberCountLv
    {
        get { return PlayerPrefs.GetInt("LumberCountLv",1); }
        set { PlayerPrefs.SetInt("LumberCountLv", value); }
    }

    public int BambooCountLv
    {
        get { return PlayerPrefs.GetInt("BambooCountLv",1); }
        set { PlayerPrefs.SetInt("BambooCountLv", value); }
    }

    public int TileCountLv
    {
        get { return PlayerPrefs.GetInt("TileCountLv",1); }
        set { PlayerPrefs.SetInt("TileCountLv", value); }
    }

    public int BrickCountLv
    {
        get { return PlayerPrefs.GetInt("BrickCountLv",1); }
        set { PlayerPrefs.SetInt("BrickCountLv", value); }
    }

    public int MarbleCountLv
    {
        get { return PlayerPrefs.GetInt("MarbleCountLv",1); }
        set { PlayerPrefs.SetInt("MarbleCountLv", value); }
    }

    public int GraniteCountLv
    {
        get { return PlayerPrefs.GetInt("GraniteCountLv",1); }
        set { PlayerPrefs.SetInt("GraniteCountLv", value); }
    }

    public int SteelCountLv
    {
        get { return PlayerPrefs.GetInt("SteelCountLv",1); }
        set { PlayerPrefs.SetInt("SteelCountLv", value); }
    }

    public int AlloyCountLv
    {
        get { return PlayerPrefs.GetInt("AlloyCountLv",1); }
        set { PlayerPrefs.SetInt("AlloyCountLv", value); }
    }

    public int DiamondCountLv
    {
        get { return PlayerPrefs.GetInt("DiamondCountLv",1); }
        set { PlayerPrefs.SetInt("DiamondCountLv", value); }
    }

    public int TitaniumCountLv
    {
        get { return PlayerPrefs.GetInt("TitaniumCountLv",1); }
        set { PlayerPrefs.SetInt("TitaniumCountLv", value); }
    }

    public int ChromSteelCountLv
    {
        get { return PlayerPrefs.GetInt("ChromSteelCountLv", 1); }
        set { PlayerPrefs.SetInt("ChromSteelCountLv", value); }
    }

    public int EnemitaniumCountLv
    {
        get { return PlayerPrefs.GetInt("EnemitaniumCountLv",1); }
        set { PlayerPrefs.SetInt("EnemitaniumCountLv", value); }
    }

    public int AlienSkullCountLv
    {
        get { return PlayerPrefs.GetInt("AlienSkullCountLv",1); }
        set { PlayerPrefs.SetInt("AlienSkullCountLv", value); }
    }

    /// <summary>
    /// BG defaults to 1, while Bg02Purchased and Bg03Purchased read 0 until written.
    /// </summary>
    public int BG
    {
        get { return PlayerPrefs.GetInt("BG",1); }
        set { PlayerPrefs.SetInt("BG", value); }
    }

    public int Bg02Purchased
    {
        get { return PlayerPrefs.GetInt("Bg02Purchased"); }
        set { PlayerPrefs.SetInt("Bg02Purchased", value); }
    }

    public int Bg03Purchased
    {
        get { return PlayerPrefs.GetInt("Bg03Purchased"); }
        set { PlayerPrefs.SetInt("Bg03Purchased", value); }
    }

    /// <summary>
    /// Bg02Cost defaults to 100 and Bg03Cost to 300.
    /// </summary>
    public int Bg02Cost
    {
        get { return PlayerPrefs.GetInt("Bg02Cost",100); }
        set { PlayerPrefs.SetInt("Bg02Cost", value); }
    }

    public int Bg03Cost
    {
        get { return PlayerPrefs.GetInt("Bg03Cost",300); }
        set { PlayerPrefs.SetInt("Bg03Cost", value); }
    }

    /// <summary>
    /// randomBoxProbability reads 1 until written.
    /// </summary>
    public int randomBoxProbability
    {
        get { return PlayerPrefs.GetInt("randomBoxProbability",1); }
        set { PlayerPrefs.SetInt("randomBoxProbability", value); }
    }

    /// <summary>
    /// A float that reads 0 on a fresh install.
    /// </summary>
    public float RestoreHpBgBuff
    {
        get { return PlayerPrefs.GetFloat("RestoreHpBgBuff"); }
        set { PlayerPrefs.SetFloat("RestoreHpBgBuff", value); }
    }

}
