/*
 * Builds each scene's objects for the engine stub in place of what a scene file would hold. For
 * Main, Build first creates the prefab templates. It then creates the table's scripted objects and
 * fills every null public GameObject or Component field of every script with the object named
 * after that field. Last, it deactivates the listed objects and sets a few fixed values. Objects
 * are created on first request through Get and kept in named, so every script naming the same
 * field shares one object. Program reads Covers and ButtonOn to decide where a click lands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// What the editor holds for the two scenes: the objects that carry scripts, their tags, the objects
/// that start inactive and the prefab templates. Every other public field is wired by name, except the
/// few that share a name with a different object (ObjectName).
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Per scene, the objects to create in this order, with the scripts to add and a tag; a null
    /// tag leaves the object's tag as it is. Entries with no scripts, such as GoldDestiPos, exist
    /// only to carry their tag, and one script type can sit on several objects, as CameraShake does
    /// on three.
    /// </summary>
    static readonly Dictionary<string, (string name, Type[] scripts, string tag)[]> Table = new Dictionary<string, (string, Type[], string)[]>
    {
        ["Title"] = new (string, Type[], string)[]
        {
            ("TitleAudioManager", new[] { typeof(TitleAudioManager) }, null),
            ("TitleManager", new[] { typeof(TitleManager) }, null),
        },
        ["Main"] = new (string, Type[], string)[]
        {
            ("DataCtrl", new[] { typeof(DataCtrl) }, null),
            ("AudioManager", new[] { typeof(AudioManager) }, null),
            ("GemManager", new[] { typeof(GemManager) }, null),
            ("GoldBarManager", new[] { typeof(GoldBarManager) }, null),
            ("ClickScreen", new[] { typeof(ClickScreen) }, "clickScreen"),
            ("challangeManager", new[] { typeof(ChallangeMananger) }, "challangeManager"),
            ("BuffBtnManager", new[] { typeof(BuffBtnManager) }, "buffBtnManager"),
            ("GoldBarModeSaveLoadDateObj", new[] { typeof(GoldBarModeDataManager) }, null),
            ("FeverEffectLine", new[] { typeof(FeverMusic) }, null),
            ("AdsMeditationManager", new[] { typeof(AdsMeditationManager) }, null),
            ("UnityAdsManager", new[] { typeof(UnityAdsManager) }, null),
            ("AchiveBtn", new[] { typeof(AchiveManager) }, null),
            ("HandHpUpgradeBtn", new[] { typeof(HandUpgrade) }, null),
            ("SpeedUpgradeBtn", new[] { typeof(SpeedUpgrade) }, null),
            ("CriticalPowerUpgradeBtn", new[] { typeof(CriticalUpgrade) }, null),
            ("CriticalPercentageUpgradeBtn", new[] { typeof(CriticalUpgrade) }, null),
            ("ShakingCamera", new[] { typeof(CameraShake) }, null),
            ("BGImage", new[] { typeof(CameraShake) }, null),
            ("PlayerAni", new[] { typeof(CameraShake) }, null),
            ("AddPower", new[] { typeof(AddPower) }, null),
            ("AutoGold", new[] { typeof(AutoGold) }, null),
            ("BgSkinPanelManager", new[] { typeof(BgSkinPanelManager) }, null),
            ("CallIconManager", new[] { typeof(CallIconManager) }, null),
            ("BugFixManager", new[] { typeof(BugFixManager) }, null),
            ("GachaManager", new[] { typeof(GachaManager) }, null),
            ("ItemManager", new[] { typeof(ItemManager) }, null),
            ("OptionCntl", new[] { typeof(OptionCntl) }, null),
            ("PanelOnOffManager", new[] { typeof(PanelOnOffManager) }, null),
            ("PlayerInfoManager", new[] { typeof(PlayerInfoManager) }, null),
            ("ShopManager", new[] { typeof(ShopManager) }, null),
            ("ThingUpgrade", new[] { typeof(ThingUpgrade) }, null),
            ("AchivePowerLvBtnClickContinue", new[] { typeof(AchivePowerLvBtnClickContinue) }, null),
            ("AchiveHandHpLvBtnClickContinue", new[] { typeof(AchiveHandHpLvBtnClickContinue) }, null),
            ("AchiveHandHpRestoreLvBtnClickContinue", new[] { typeof(AchiveHandHpRestoreLvBtnClickContinue) }, null),
            ("HandHpBtnClickContinue", new[] { typeof(HandHpBtnClickContinue) }, null),
            ("HandHpRestoreBtnClickContinue", new[] { typeof(HandHpRestoreBtnClickContinue) }, null),
            ("SpeedUpgradeBtnClickContinue", new[] { typeof(SpeedUpgradeBtnClickContinue) }, null),
            ("CriticalPowerBtnClickContinue", new[] { typeof(CriticalPowerBtnClickContinue) }, null),
            ("CriticalPercentageBtnClickContinue", new[] { typeof(CriticalPercentageBtnClickContinue) }, null),
            ("GoldDestiPos", new Type[0], "GoldDestiPos"),
            ("GemDestiPos", new Type[0], "GemDestiPos"),
        },
    };

    /// <summary>
    /// Names are matched only against objects this build created, so names missing from the scene,
    /// which for Title is all of them, are skipped.
    /// </summary>
    static readonly string[] Inactive =
    {
        "LoadingText", "GoldBarModeSaveLoadDateObj", "FeverEffectLine", "ExitPanel", "ResetPanel", "CheatBtns",
        "RandomBoxRewardPanel", "GoldReward", "GemReward", "ChllangeClearPanel", "ChllangeFailPanel", "ChallangeBGimage",
        "StageText", "TimeText", "Message", "PurchaseCheckPanel", "GachaBlack", "EquibBtn", "TrashBtn",
        "AdsMeditationPanel", "GoldBarReadyText", "UniverseThingText", "UniverseThingContents", "GodThingText",
        "GodThingContents", "ClothesPanel", "HealerPanel", "TeacherPanel",
    };

    /// <summary>
    /// Template objects for Main, built before everything else. Table and field lookups of these
    /// names then get the templates rather than new scene objects.
    /// </summary>
    static readonly string[] Prefabs =
    {
        "DamageText", "RewardText", "GoldObject", "GemObject", "RandomBox", "Chopstick", "Lumber01", "Lumber02",
        "Bamboo01", "Bamboo02", "Tile", "Brick01", "Brick02", "Marble01", "Marble02", "Granite01", "Granite02",
        "Steel01", "Steel02", "Alloy01", "Alloy02", "Diamond01", "Diamond02", "Titanium", "Chromsteel",
        "Enemitanium01", "Enemitanium02", "AlienSkull01", "AlienSkull02", "GoldBar01", "GoldBar02",
    };

    /// <summary>
    /// Panels laid over a button in the editor: while the panel is active, a click meant for the
    /// button lands on the panel's own button instead, or on nothing.
    /// </summary>
    public static readonly Dictionary<string, (string panel, string button)> Covers = new Dictionary<string, (string, string)>
    {
        // Keys use the Type.Method form that Program.Press receives, and a null button means the
        // click is swallowed. The lock image names match the names ObjectName gives ThingUpgrade's
        // LockImage fields.
        ["ClickScreen.ScreenClick"] = ("UIPanel", "PanelOnOffManager.CloseBtn"),
        ["ThingUpgrade.SelectLumber"] = ("ThingLockImage01", null),
        ["ThingUpgrade.SelectBamboo"] = ("ThingLockImage02", null),
        ["ThingUpgrade.SelectTile"] = ("ThingLockImage03", null),
        ["ThingUpgrade.SelectBrick"] = ("ThingLockImage04", null),
        ["ThingUpgrade.SelectMarble"] = ("ThingLockImage05", null),
        ["ThingUpgrade.SelectGranite"] = ("ThingLockImage06", null),
        ["ThingUpgrade.SelectSteel"] = ("ThingLockImage07", null),
        ["ThingUpgrade.SelectAlloy"] = ("ThingLockImage08", null),
        ["ThingUpgrade.SelectDiamond"] = ("ThingLockImage09", null),
        ["ThingUpgrade.SelectTitanium"] = ("ThingLockImage10", null),
        ["ThingUpgrade.SelectChromSteel"] = ("ThingLockImage11", null),
        ["ThingUpgrade.SelectEnemitanium"] = ("ThingLockImage12", null),
    };

    /// <summary>
    /// The object each button sits on: while it is hidden, the button takes no click.
    /// </summary>
    public static readonly Dictionary<string, string> ButtonOn = new Dictionary<string, string>
    {
        ["ChallangeMananger.RewardBtn"] = "ChllangeClearPanel",
        ["ChallangeMananger.ShowRewardAds"] = "ChllangeClearPanel",
        ["ChallangeMananger.FailOKBtn"] = "ChllangeFailPanel",
        ["ClickScreen.GetRandomBoxReward"] = "RandomBoxRewardPanel",
        ["ClickScreen.ShowRewardAds"] = "RandomBoxRewardPanel",
        ["ClickScreen.ExitGame"] = "ExitPanel",
        ["ClickScreen.CancleExit"] = "ExitPanel",
        ["AdsMeditationManager.ShowRewardAds"] = "AdsMeditationPanel",
        ["AdsMeditationManager.MeditationCancleBtn"] = "AdsMeditationPanel",
        ["BgSkinPanelManager.PurchaseOk"] = "PurchaseCheckPanel",
        ["BgSkinPanelManager.PurchaseCancle"] = "PurchaseCheckPanel",
        ["OptionCntl.ResetOK"] = "ResetPanel",
        ["OptionCntl.ResetCancle"] = "ResetPanel",
        ["GachaManager.EquibBtnClick"] = "EquibBtn",
        ["GachaManager.TrashBtnClick"] = "TrashBtn",
        ["PanelOnOffManager.HandUpgradeBtn"] = "HandUpgradeBtn",
        ["PanelOnOffManager.PlayerInfoBtn"] = "PlayerInfoBtn",
        ["PanelOnOffManager.ThingUpgradeBtn"] = "ThingUpgradeBtn",
        ["PanelOnOffManager.ShopBtn"] = "ShopBtn",
    };

    /// <summary>
    /// Name-to-object map for the scene being built. Build replaces it, so nothing carries over
    /// from the previous scene.
    /// </summary>
    static Dictionary<string, GameObject> named;

    public static void Build(string scene)
    {
        named = new Dictionary<string, GameObject>();
        if (scene == "Main")
        {
            foreach (string prefab in Prefabs)
            {
                named[prefab] = Engine.Template(prefab);
            }
            named["ThingKindText"] = Engine.Template("ThingKindText");
            // ThingKindText becomes a child of the RandomBox template with worldPositionStays
            // false, so it keeps its local values.
            named["ThingKindText"].transform.SetParent(named["RandomBox"].transform, false);
        }
        foreach ((string name, Type[] scripts, string tag) in Table[scene])
        {
            GameObject obj = Get(name);
            obj.tag = tag ?? obj.tag;
            foreach (Type script in scripts)
            {
                // Any wake-up is deferred: Engine.Wake returns at once while LoadScene has awake
                // false, and LoadScene wakes the active objects after Build returns.
                obj.AddComponent(script);
            }
        }
        // Wiring runs only after every table script is added, so a script can refer to an object
        // whose scripts come later in the table. Only public instance fields are wired, and fields
        // already holding a value are left as they are.
        foreach (MonoBehaviour script in Engine.Objects.SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList())
        {
            foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (field.GetValue(script) == null && (field.FieldType == typeof(GameObject) || typeof(Component).IsAssignableFrom(field.FieldType)))
                {
                    // A field with no matching object gets a new bare object of that name from
                    // Get. A Component-typed field takes that type's component from the object.
                    GameObject obj = Get(ObjectName(script, field.Name));
                    field.SetValue(script, field.FieldType == typeof(GameObject) ? obj : obj.GetComponent(field.FieldType));
                }
            }
        }
        // Deactivation comes after wiring, so scripts still get references to these objects.
        // LoadScene's wake pass then skips them because they are inactive.
        foreach (string name in Inactive.Where(named.ContainsKey))
        {
            named[name].SetActive(false);
        }
        if (scene == "Main")
        {
            // Values that wiring by field name cannot supply: the fever slider's range and the
            // fever line's starting sprite, loaded from Resources by name.
            named["FeverSlider"].GetComponent<Slider>().maxValue = 100;
            named["FeverEffectLine"].GetComponent<Image>().sprite = Resources.Load<Sprite>("fever01");
        }
    }

    /// <summary>
    /// Maps a field to the object it wires to when the field name does not match that object.
    /// ThingUpgrade's LockImage03 field becomes ThingLockImage03, the panel Covers checks.
    /// BgSkinPanelManager's GemText becomes BgPurchaseGemText rather than the object named GemText.
    /// </summary>
    static string ObjectName(MonoBehaviour script, string field)
    {
        if (script is BgSkinPanelManager && field == "GemText")
        {
            return "BgPurchaseGemText";
        }
        if (script is ChallangeMananger && field == "DestroyCountText")
        {
            return "DestroyCountUI";
        }
        return script is ThingUpgrade && field.StartsWith("LockImage") ? "Thing" + field : field;
    }

    static GameObject Get(string name)
    {
        // Lookup is by exact name. The first request creates the object and later requests return
        // it, so names are unique within a build.
        if (!named.TryGetValue(name, out GameObject obj))
        {
            obj = new GameObject(name);
            named[name] = obj;
        }
        return obj;
    }
}
