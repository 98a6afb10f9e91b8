/*
 * Runs the main tap-to-break screen. Each tap goes through ScreenClick, which pays gold, fills the
 * fever gauge, adds one hit to the thing's HP slider, drains hand HP and feeds the gold-bar gauge.
 * When the slider reaches maxHp, it plays a break animation and spawns flying pieces. Update then
 * works every frame: it turns a full slider into a paid break, redraws texts and sprites, runs the
 * fever, hand-regeneration and gold-bar timers, and copies the selected thing's stats out of the
 * shared DataCtrl.dataCtrl object. The sliders hold the live values and are copied back into
 * DataCtrl, while playerCondition and thingCondition form a small animation state that also blocks
 * taps until an Invoke of PlayerIdle returns both to idle.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
/// <summary>
/// Awake stores this component in the static clickScreen field, so other scripts can reach its
/// public methods, such as GoldSpawn, without a scene reference.
/// </summary>
public class ClickScreen : MonoBehaviour
{
    /// <summary>
    /// Its value is the damage dealt to the current thing so far, counting up from 0. Its maxValue
    /// is kept equal to DataCtrl.maxHp, and reaching it means the thing breaks. A Unity Slider
    /// clamps its value to its range, so damage beyond maxHp is cut off, and a break always reads
    /// as value equal to maxHp.
    /// </summary>
    public GameObject HpSlider; // 슬라이더
    /// <summary>
    /// Its Image is made opaque red by HpSliderIdle on each break, and ResetColor makes it
    /// transparent again 0.05 s later.
    /// </summary>
    public GameObject HpSliderBackground; // 빨간색 경고
    public GameObject HpSliderFill;
    public Text HpText;  // Hp 텍스트
    /// <summary>
    /// Holds current hand HP. HandHpDec lowers it on each non-fever tap and HandHpInc raises it
    /// every frame. Its value is what gets written back to DataCtrl.handHp.
    /// </summary>
    public GameObject HandHpSlider; // 손 체력 슬라이더
    public GameObject HandHpSliderFill;
    public Text HandHpText; // 손 체력 텍스트
    /// <summary>
    /// Fever gauge. FeverMode raises it per tap; IsFever turns fever on at 100, drains it each
    /// frame while fever lasts and saves it into DataCtrl.feverHp.
    /// </summary>
    public GameObject FeverSlider;
    public GameObject FeverSliderFill;
    /// <summary>
    /// Redrawn every frame by UpdateGoldText with group separators.
    /// </summary>
    public Text goldText; // 자산(골드) 텍스트
    public Text powerText; // 파워 텍스트

    /// <summary>
    /// Player sprite swapped every frame by PlayerAnimation, loaded by name from Resources.
    /// </summary>
    public Image Player; // 플레이어 이미지
    /// <summary>
    /// Thing sprite swapped every frame by ThingAnimation; the names it loads must exist under a
    /// Resources folder.
    /// </summary>
    public Image Thing; // 서류 이미지

    /// <summary>
    /// 1 = idle and ready for a tap, 2 = just hit, 3 = just broke the thing. It picks the 01/02/03
    /// player sprite in PlayerAnimation, and ScreenClick acts only on 1.
    /// </summary>
    public int playerCondition; // 플레이어 이미지 컨디션
    
    /// <summary>
    /// Gauge added by each non-fever tap. Start sets it to 0.5, so 200 taps fill an empty gauge to
    /// 100.
    /// </summary>
    private float feverPoint;
    /// <summary>
    /// Gauge removed every frame while fever is on. At 0.3 a gauge of 100 lasts about 334 frames,
    /// so the real length of fever depends on the frame rate.
    /// </summary>
    private float feverMinus;
    /// <summary>
    /// Static so other scripts can read it without a reference; IsCriticalIsFever also mirrors it
    /// as 0 or 1 into DataCtrl.isFever.
    /// </summary>
    public static bool isFever;

    /// <summary>
    /// Fever-time base damage. IsFever recomputes it every frame as power × glovesBuff × 2, and
    /// DamageHp uses it instead of power × glovesBuff while fever is on.
    /// </summary>
    private long feverPower;

    /// <summary>
    /// Anchors for pieces thrown to the right in normal play; BrokenRight through BrokenRight5 each
    /// use one of these five.
    /// </summary>
    public GameObject BrokenPosRight;
    public GameObject BrokenPosRight2;
    public GameObject BrokenPosRight3;
    public GameObject BrokenPosRight4;
    public GameObject BrokenPosRight5;
    /// <summary>
    /// Left-side counterparts, used by BrokenLeft through BrokenLeft5.
    /// </summary>
    public GameObject BrokenPosLeft;
    public GameObject BrokenPosLeft2;
    public GameObject BrokenPosLeft3;
    public GameObject BrokenPosLeft4;
    public GameObject BrokenPosLeft5;

    /// <summary>
    /// Second set of ten anchors that the Broken* methods use instead when DataCtrl.isChallange is
    /// 1.
    /// </summary>
    public GameObject ChallangeBrokenPosRight;
    public GameObject ChallangeBrokenPosRight2;
    public GameObject ChallangeBrokenPosRight3;
    public GameObject ChallangeBrokenPosRight4;
    public GameObject ChallangeBrokenPosRight5;
    public GameObject ChallangeBrokenPosLeft;
    public GameObject ChallangeBrokenPosLeft2;
    public GameObject ChallangeBrokenPosLeft3;
    public GameObject ChallangeBrokenPosLeft4;
    public GameObject ChallangeBrokenPosLeft5;

    /// <summary>
    /// Piece prefabs for each thing. BrokenPartsSelect copies the current thing's pair into
    /// BrokenParts01/02. Things with only one field here use that prefab for both slots.
    /// </summary>
    public GameObject Chopstick; //나무젓가락 파츠
    public GameObject Lumber01; //각목 파츠
    public GameObject Lumber02; //각목 파츠 (위)      
    public GameObject Bamboo01; //대나무 파츠
    public GameObject Bamboo02; //대나무 파츠 (위)
    public GameObject Tile;//기왓장 파츠
    public GameObject Brick01 ; // 벽돌 파츠
    public GameObject Brick02 ; // 벽돌 파츠 (위)
    public GameObject Marble01 ; // 대리석 파츠
    public GameObject Marble02 ; // 대리석 파츠 (위)
    public GameObject Granite01 ; // 화강암 파츠
    public GameObject Granite02 ; // 화강암 파츠 (위)
    public GameObject Steel01 ; // 철강 파츠
    public GameObject Steel02 ; // 철강 파츠 (위)
    public GameObject Alloy01 ; // 합금도구 파츠
    public GameObject Alloy02 ; // 합금도구 파츠 (위)
    public GameObject Diamond01;// 다이아몬드 파츠
    public GameObject Diamond02;// 다이아몬드 파츠 (위)
    public GameObject Titanium;// 티타늄 파츠
    public GameObject Chromsteel;// 크롬강 파츠
    public GameObject Enemitanium01;// 에네미타늄 파츠
    public GameObject Enemitanium02;// 에네미타늄 파츠 (위)
    public GameObject AlienSkull01;// 에일리언 파츠
    public GameObject AlienSkull02;// 에일리언 파츠 (위)
    public GameObject GoldBar01;
    public GameObject GoldBar02;

    /// <summary>
    /// Prefab that the running Broken* call instantiates, chosen from BrokenParts01 or
    /// BrokenParts02 just before spawning.
    /// </summary>
    GameObject BrokenParts;
    /// <summary>
    /// The two piece prefabs for the current thing, refreshed every frame by BrokenPartsSelect; if
    /// no thing flag is set they keep whatever they held before.
    /// </summary>
    GameObject BrokenParts01;
    GameObject BrokenParts02;


    /// <summary>
    /// Prefab spawned by RanadomBoxAppear; a RandomBoxMoveManager is added to each copy at runtime.
    /// </summary>
    public GameObject RandomBox; // 랜덤박스
    /// <summary>
    /// Parent and world position for each spawned box.
    /// </summary>
    public GameObject RandomBoxPos; // 랜덤박스 스폰 위치
    
    /// <summary>
    /// Result of Random.Range(1, 3), so 1 or 2 with even odds, picking BrokenParts01 or
    /// BrokenParts02 for one piece.
    /// </summary>
    int randomParts;
    
    /// <summary>
    /// Small icon beside the break counter; UpdateDestroyCountUI sets its sprite from the selected
    /// thing.
    /// </summary>
    public GameObject SeletedThingImage; // 선택한 물건 이미지
    /// <summary>
    /// Break counter text; UpdateDestroyCountUI sets its colour and number every frame.
    /// </summary>
    public Text DestroyCountUI; // 부신 물건 개수

    /// <summary>
    /// Shaken through its CameraShake component, together with BGImage and PlayerAni, on fever hits
    /// and on every break.
    /// </summary>
    public GameObject ShakingCamera; // 흔들림 패치

    /// <summary>
    /// Background, shaken alongside the camera and player with the same strength.
    /// </summary>
    public GameObject BGImage;

    /// <summary>
    /// Carries the Animator whose triggers ScreenClick and HandHpDec set, plus a CameraShake used
    /// for the same shakes as the camera.
    /// </summary>
    public GameObject PlayerAni;

    /// <summary>
    /// Hand state set by HandHpDec: 0 above 40% of maxHandHp, 1 from 20% to 40%, 2 below 20% but
    /// above 0, and 3 at 0 or below. While it is 3, taps are refused outside fever and HandHpInc
    /// stops regenerating, until HealingHand sets it to 1 three seconds later.
    /// </summary>
    int isHurt; // 손 아프다

    /// <summary>
    /// IsFever shows it only while fever is on; FeverLine keeps flipping its sprite even while it
    /// is hidden.
    /// </summary>
    public GameObject FeverEffectLine; // 피버 상태일 때 이펙트 라인

    /// <summary>
    /// Roll from 0 to 999 for the current hit; only DamageHp writes and reads it.
    /// </summary>
    int criticalRange;  // 크리티컬 확률        
    /// <summary>
    /// Outcome of the last hit's roll. It stays set until the next DamageHp rerolls it, and is
    /// copied into DataCtrl.isCritical as 0 or 1.
    /// </summary>
    bool isCritical; // 크리티컬 확률 결과    

    /// <summary>
    /// Spawned once per accepted tap, before the damage of that tap is applied.
    /// </summary>
    public GameObject DamageText; // 데미지 텍스트 프리팹
    public GameObject DamageTextSpawnPos; // 데미지 텍스트 스폰 위치

    /// <summary>
    /// Spawned on each break by HpSliderIdle, and on each non-final tap in gold-bar mode by
    /// GoldBarHpInc.
    /// </summary>
    public GameObject RewardText; // 파츠 부수고 얻는 골드 텍스트 프리팹
    public GameObject RewardTextSpawnPos; // 파츠 부수고 얻는 골드 텍스트 스폰 위치
    public GameObject RewardTextAppearPos; // 파츠 부수고 얻는 골드 텍스트 등장 위치

    /// <summary>
    /// Opened by RandomBoxRewardPanelOn. Whichever collect path runs first closes it.
    /// </summary>
    public GameObject RandomBoxRewardPanel; // 랜덤박스 보상 패널
    /// <summary>
    /// Only one of GoldReward and GemReward is active at a time, matching randomBoxRewardKind.
    /// </summary>
    public GameObject GoldReward;
    public GameObject GemReward;
    public Text GoldRewardText;
    public Text GemRewardText;

    /// <summary>
    /// Shows RandomBoxKind, refreshed on every normal-mode break.
    /// </summary>
    public Text ThingKindText;

    /// <summary>
    /// Display name set by RandomBoxKindDefine from the first thing flag that is 1. It keeps its
    /// previous value when no listed flag is set.
    /// </summary>
    string RandomBoxKind;

    /// <summary>
    /// Value from 1 to 10 drawn when the panel opens: 1 pays gems and 2 to 10 pay gold. It is read
    /// again when the reward is collected, so every collect path pays the same kind.
    /// </summary>
    int randomBoxRewardKind;

    /// <summary>
    /// Inspector reference used by ChallangeDestroyNumPlus, while GoldBarModeOn goes through the
    /// static ChallangeMananger.challangeManager instead.
    /// </summary>
    public ChallangeMananger challangeManager; // 도전모드 스크립트
    /// <summary>
    /// Hidden by Reset along with clearing isChallange.
    /// </summary>
    public GameObject ChallangeBGImage; // 도전모드 배경>  

    /// <summary>
    /// Confirmation panel opened by Escape or ExitPanelOn, and closed by ExitGame or CancleExit.
    /// </summary>
    public GameObject ExitPanel; // 나가기 패널

    /// <summary>
    /// Gold-bar gauge, treated as running from 0 to 1. Taps fill it through goldBarHp while
    /// goldBarMode is 0, and it drains each frame while goldBarMode is 1.
    /// </summary>
    public GameObject GoldBarSlider; // 골드바 슬라이더
    /// <summary>
    /// Scaled to 1.1 when the mode starts and back to 1 by GoldBarScaleReturn 0.1 s later.
    /// </summary>
    public GameObject GoldBarFill; // 골드바 슬라이더 Fill 스케일업으로 준비 완료를 알림
    
    /// <summary>
    /// GoldBarDataSaveLoad sets this object active exactly while goldBarMode is 1.
    /// </summary>
    public GameObject GoldBarModeSaveLoadDateObj; // 이 오브젝트에 DataSave, Load 스크립트f가 달려있음
    public GameObject GoldBarReadyText; // "READY!" 문자 출력


    /// <summary>
    /// Coin prefab. GoldSpawn adds a GoldSpawnMove to each copy and places it at GoldSpawnPos.
    /// </summary>
    public GameObject GoldObject; // 골드 스폰 시 나타날 오브젝트 (프리팹)
    public GameObject GoldSpawnPos; // 골드 스폰 위치

    
    /// <summary>
    /// GoldBarModeOn sets it to 1 and GoldBarScaleReturn sets it back to 0 after 0.1 s; ScreenClick
    /// ignores every tap while it is 1.
    /// </summary>
    private int GoldBarModeStartBarrierNum; // 골드바모드를 시작했을 때 오브젝트 참조가 전부 끝날 때까지 못건드리게 하기 위한 변수

    /// <summary>
    /// Set in Awake. If more than one ClickScreen woke, the one that woke last would be the one
    /// stored here.
    /// </summary>
    public static ClickScreen clickScreen;
    /// <summary>
    /// RandomBoxRewardPanelOn sets it to 1. The first of GetRandomBoxReward or ShowRewardAds to run
    /// resets it to 0, so a second press on either button pays nothing.
    /// </summary>
    private int btnClickNum; // 중복 클릭 방지를 위한 변수

    /// <summary>
    /// Shown at start when DataCtrl.UpdateInfo113 is 1.
    /// </summary>
    public GameObject UpdateInfoPanel; // 업데이트된 정보를 보여줄 패널

    /// <summary>
    /// Assigning in Awake rather than Start lets other scripts' Start methods in the same scene
    /// already find ClickScreen.clickScreen.
    /// </summary>
    void Awake() {
        clickScreen = this;
    }

    // Start is called before the first frame update
    void Start()
    {
        // After Start the alien-skull flag is always 0, whatever value was loaded.
        if(DataCtrl.dataCtrl.isAlienSkull == 1) {
            DataCtrl.dataCtrl.isAlienSkull = 0;
        }
        // Runs before the rest of the setup, so the notice panel state is fixed before the first
        // frame.
        UpdateInfo();
        // Start idle, so the first tap is accepted and the thing is drawn whole.
        playerCondition = 1;
        DataCtrl.dataCtrl.thingCondition = 1;
        // Fever begins off with these rates; the gauge value itself is restored from feverHp in
        // ThingHpHandHpSetup.
        feverPoint = 0.5f;
        feverMinus = 0.3f;
        isFever = false;

        // Runs before play so the long cost fields are never below the int costs while this screen
        // is in use.
        IntToLongSetting(); // 00091 추가

        // 골드바 모드 초기화 (08/06)
        DataCtrl.dataCtrl.goldBarMode = 0;
        // The gauge is full when goldBarHp reaches this value. GoldBarHpDec divides goldBarHp by
        // it, so 300 counted taps give a full bar of 1.
        DataCtrl.dataCtrl.goldBarActivateCount = 300;
        // Taps are accepted from the start; only GoldBarModeOn raises this barrier.
        GoldBarModeStartBarrierNum = 0;

        // Seeds the sliders from saved values before Update begins copying them back into
        // DataCtrl. Without this, the first frame would save the slider defaults over the saved
        // hand HP and fever.
        ThingHpHandHpSetup();
        // A gold bar still set here means the game was left during gold-bar mode, so the saved
        // object is put back as GoldBarModeDataManager.OnDisable does when the mode ends.
        if (DataCtrl.dataCtrl.isGoldBar == 1)
        {
            GoldBarManager.goldBarManager.LvAllZeo();
            GoldBarManager.goldBarManager.LoadThingKind();
            GoldBarManager.goldBarManager.LoadThingDatas();
            GoldBarManager.goldBarManager.ThingCountSetting();
            GoldBarManager.goldBarManager.HpSliderSetting();
        }
        // Started by name. Each run starts the next one, so the sprite flip continues for the life
        // of this component.
        StartCoroutine("FeverLine");
    }

    /// <summary>
    /// Shows the notice panel when UpdateInfo113 is 1 and hides it when it is 0; any other value
    /// leaves the panel as the scene set it.
    /// </summary>
    void UpdateInfo() {
        if(DataCtrl.dataCtrl.UpdateInfo113 == 1) {
            UpdateInfoPanel.SetActive(true);
        }else if (DataCtrl.dataCtrl.UpdateInfo113 == 0) {
            UpdateInfoPanel.SetActive(false);
        }
    }

    /// <summary>
    /// Button handler. Writing 0 makes the next Start take the hide branch of UpdateInfo, so the
    /// panel stays closed afterwards.
    /// </summary>
    public void UpdateInfoPanelOff() {
        DataCtrl.dataCtrl.UpdateInfo113 = 0;
        UpdateInfoPanel.SetActive(false);
        AudioManager.audioManager.btnClickEffectPlay();
    }

    /// <summary>
    /// Each of the three cost pairs goes through the same two steps. First, a negative int cost is
    /// made positive. Then the long copy is raised to the int value if it is lower, and never
    /// lowered. Example: criticalPowerCost -500 with criticalPowerCostLong 0 ends as 500 and 500;
    /// with criticalPowerCostLong 800 the long copy stays 800.
    /// </summary>
    void IntToLongSetting() { // 앱 업데이트로 long 변수 타입의 기본 값이 0이 되었을 때 기존 로드된 int 변수의 값으로 대입함
        if(DataCtrl.dataCtrl.criticalPowerCost < 0) { //앱 업데이트 등으로 값이 음수가 되었을 때 임시로 나오는 오류 수정 (01/14)
            DataCtrl.dataCtrl.criticalPowerCost *= -1;
        }

        // The comparison comes after the sign flip, so the long copy cannot pick up a negative
        // value from here.
        if(DataCtrl.dataCtrl.criticalPowerCostLong < DataCtrl.dataCtrl.criticalPowerCost) {
            DataCtrl.dataCtrl.criticalPowerCostLong = DataCtrl.dataCtrl.criticalPowerCost;
        }

        if(DataCtrl.dataCtrl.handHpCost < 0) { //앱 업데이트 등으로 값이 음수가 되었을 때 임시로 나오는 오류 수정 (01/14)
            DataCtrl.dataCtrl.handHpCost *= -1;
        }
        if(DataCtrl.dataCtrl.handHpCostLong < DataCtrl.dataCtrl.handHpCost) {
            DataCtrl.dataCtrl.handHpCostLong = DataCtrl.dataCtrl.handHpCost;
        }

        if(DataCtrl.dataCtrl.handHpRestoreCost < 0) { //앱 업데이트 등으로 값이 음수가 되었을 때 임시로 나오는 오류 수정 (01/14)
            DataCtrl.dataCtrl.handHpRestoreCost *= -1;
        }
        if(DataCtrl.dataCtrl.handHpRestoreCostLong < DataCtrl.dataCtrl.handHpRestoreCost) {
            DataCtrl.dataCtrl.handHpRestoreCostLong = DataCtrl.dataCtrl.handHpRestoreCost;
        }
    }

    /// <summary>
    /// On each slider, maxValue is set before value because a Slider clamps value to its current
    /// range. In the reverse order, a saved value above the old maximum would be cut down before
    /// the new maximum arrived.
    /// </summary>
    void ThingHpHandHpSetup() // 물건 및 손 체력 게임시작 초기 세팅
    {
        HandHpSlider.GetComponent<Slider>().maxValue = DataCtrl.dataCtrl.maxHandHp;
        HandHpSlider.GetComponent<Slider>().value = DataCtrl.dataCtrl.handHp;                
        // Only the value is restored for the fever gauge; its range comes from the slider's own
        // settings.
        FeverSlider.GetComponent<Slider>().value = DataCtrl.dataCtrl.feverHp;

        HpSlider.GetComponent<Slider>().maxValue = DataCtrl.dataCtrl.maxHp;
        // HpSlider holds damage dealt so far, so restoring thingHp resumes a half-broken thing
        // where it was left.
        HpSlider.GetComponent<Slider>().value = DataCtrl.dataCtrl.thingHp;
        
    }
    /// <summary>
    /// Handler for a tap on the screen. A tap counts only when the hand is not spent (isHurt 3),
    /// the player is idle (playerCondition 1) and the gold-bar barrier is down; anything else is
    /// dropped silently. playerCondition stays 2 or 3 until PlayerIdle runs, so taps inside the hit
    /// window (0.1 s) or the break window (DataCtrl.speed seconds) are ignored, which caps the tap
    /// rate.
    /// </summary>
    public void ScreenClick() {

        // During fever a spent hand is let through: isHurt 3 drops to 2. HandHpDec does nothing
        // during fever, so the value stays 2 until a later HandHpDec or the pending HealingHand
        // changes it.
        if (isFever && isHurt == 3) {
            isHurt = 2;
        }

        if (isHurt == 0 || isHurt == 1 || isHurt == 2) {

            // 버튼 터치 시 이미 파츠가 파괴된 상태면 데미지 안줌 (8/6 수정)
                if (playerCondition == 1 && GoldBarModeStartBarrierNum == 0)
                {
                    // The sound and floating damage text come before DamageHp, so they are created
                    // before this hit's critical roll happens.
                    AudioManager.audioManager.EffectHitPlay();
                    SpawnDamageText();

                    // Each tap pays power × BuffPower in gold, except while gold-bar mode is
                    // running. Example: power 10 and BuffPower 2 add 20 gold per tap.
                    if (DataCtrl.dataCtrl.goldBarMode == 0)
                    {
                        DataCtrl.dataCtrl.gold += DataCtrl.dataCtrl.power * DataCtrl.dataCtrl.BuffPower;
                    }
                                                                            
                    // Order matters. FeverMode fills the gauge first. DamageHp then applies damage
                    // using the isFever set by the last IsFever frame. GoldBarHpInc runs after
                    // DamageHp, so it can read the raised HpSlider value and tell whether this tap
                    // broke the gold bar.
                    FeverMode();
                    DamageHp();
                    HandHpDec();
                    GoldBarHpInc();

                    // Checked after DamageHp, so this tap's own damage decides between a plain hit
                    // and a break. Because of slider clamping, a break shows here as a value equal
                    // to maxHp.
                    if (HpSlider.GetComponent<Slider>().value < DataCtrl.dataCtrl.maxHp)
                    {
                        if ((isHurt == 0 || isHurt == 1 || isHurt == 2))
                        {
                            if (!isFever)
                            {
                                // These trigger names must exist as parameters on PlayerAni's
                                // Animator.
                                PlayerAni.GetComponent<Animator>().SetTrigger("Hit_t");
                            }
                            else if (isFever)
                            {
                                PlayerAni.GetComponent<Animator>().SetTrigger("FeverHit_t");
                            }
                        }
                        // Hit state: the 02 player sprite is shown and taps are blocked until
                        // PlayerIdle runs 0.1 s later, while the thing keeps its whole sprite.
                        playerCondition = 2;
                        DataCtrl.dataCtrl.thingCondition = 1;

                        Invoke("PlayerIdle", 0.1f);
                        // On an ordinary hit, the camera, background and player shake only during
                        // fever; on a break below they shake every time, with shakingDestroy
                        // strength.
                        if (isFever)
                        {
                            ShakingCamera.GetComponent<CameraShake>().ShakeCamera(DataCtrl.dataCtrl.shakingClick);
                            BGImage.GetComponent<CameraShake>().ShakeCamera(DataCtrl.dataCtrl.shakingClick);
                            PlayerAni.GetComponent<CameraShake>().ShakeCamera(DataCtrl.dataCtrl.shakingClick);
                        }
                    }
                    else
                    {
                        if ((isHurt == 0 || isHurt == 1 || isHurt == 2))
                        {
                            if (!isFever) // 피버 상태가 아니면
                            {
                                // The break animation tier follows speedLv from 1 to 10. Any other
                                // speedLv sets no trigger, but the break below still happens.
                                switch (DataCtrl.dataCtrl.speedLv)
                                {
                                    case 1:
                                        PlayerAni.GetComponent<Animator>().SetTrigger("DestroySpeedLv1_t");
                                        break;
                                    case 2:
                                        PlayerAni.GetComponent<Animator>().SetTrigger("DestroySpeedLv2_t");
                                        break;
                                    case 3:
                                        PlayerAni.GetComponent<Animator>().SetTrigger("DestroySpeedLv3_t");
                                        break;
                                    case 4:
                                        PlayerAni.GetComponent<Animator>().SetTrigger("DestroySpeedLv4_t");
                                        break;
                                    case 5:
                                        PlayerAni.GetComponent<Animator>().SetTrigger("DestroySpeedLv5_t");
                                        break;
                                    case 6:
                                        PlayerAni.GetComponent<Animator>().SetTrigger("DestroySpeedLv6_t");
                                        break;
                                    case 7:
                                        PlayerAni.GetComponent<Animator>().SetTrigger("DestroySpeedLv7_t");
                                        break;
                                    case 8:
                                        PlayerAni.GetComponent<Animator>().SetTrigger("DestroySpeedLv8_t");
                                        break;
                                    case 9:
                                        PlayerAni.GetComponent<Animator>().SetTrigger("DestroySpeedLv9_t");
                                        break;
                                    case 10:
                                        PlayerAni.GetComponent<Animator>().SetTrigger("DestroySpeedLv10_t");
                                        break;
                                }
                            }
                            else if (isFever) // 피버상태이면
                            {
                                // Same ten tiers, using the fever variants of the trigger names.
                                switch (DataCtrl.dataCtrl.speedLv)
                                {
                                    case 1:
                                        PlayerAni.GetComponent<Animator>().SetTrigger("FeverDestroyLv1_t");
                                        break;
                                    case 2:
                                        PlayerAni.GetComponent<Animator>().SetTrigger("FeverDestroyLv2_t");
                                        break;
                                    case 3:
                                        PlayerAni.GetComponent<Animator>().SetTrigger("FeverDestroyLv3_t");
                                        break;
                                    case 4:
                                        PlayerAni.GetComponent<Animator>().SetTrigger("FeverDestroyLv4_t");
                                        break;
                                    case 5:
                                        PlayerAni.GetComponent<Animator>().SetTrigger("FeverDestroyLv5_t");
                                        break;
                                    case 6:
                                        PlayerAni.GetComponent<Animator>().SetTrigger("FeverDestroyLv6_t");
                                        break;
                                    case 7:
                                        PlayerAni.GetComponent<Animator>().SetTrigger("FeverDestroyLv7_t");
                                        break;
                                    case 8:
                                        PlayerAni.GetComponent<Animator>().SetTrigger("FeverDestroyLv8_t");
                                        break;
                                    case 9:
                                        PlayerAni.GetComponent<Animator>().SetTrigger("FeverDestroyLv9_t");
                                        break;
                                    case 10:
                                        PlayerAni.GetComponent<Animator>().SetTrigger("FeverDestroyLv10_t");
                                        break;
                                }
                            }
                        }
                        // Broken spawns the pieces and raises ThingCount. The HP slider is not
                        // reset here; HpSliderIdle does that on its next Update pass and pays the
                        // reward.
                        Broken();
                        ShakingCamera.GetComponent<CameraShake>().ShakeCamera(DataCtrl.dataCtrl.shakingDestroy);
                        BGImage.GetComponent<CameraShake>().ShakeCamera(DataCtrl.dataCtrl.shakingDestroy);
                        PlayerAni.GetComponent<CameraShake>().ShakeCamera(DataCtrl.dataCtrl.shakingDestroy);
                        // Break state: thingCondition 2 makes ThingAnimation draw the broken
                        // sprite. Taps stay blocked for DataCtrl.speed seconds until PlayerIdle
                        // runs, so a smaller speed value lets the next thing be hit sooner.
                        playerCondition = 3;
                        DataCtrl.dataCtrl.thingCondition = 2;
                        Invoke("PlayerIdle", DataCtrl.dataCtrl.speed);
                    }
                }
        }
    }

    /// <summary>
    /// Lowers hand HP by DataCtrl.damage, the per-thing hand cost that HpRewardSetting copies in,
    /// then sorts the result into isHurt. Example with maxHandHp 100: 35 left gives 1, 15 gives 2,
    /// and 0 gives 3. During fever nothing changes, so fever taps cost no hand HP.
    /// </summary>
    void HandHpDec() // 손 체력 감소
    {
        if (!isFever)
        {
            HandHpSlider.GetComponent<Slider>().value -= DataCtrl.dataCtrl.damage;

            if (HandHpSlider.GetComponent<Slider>().value > 0.4f * DataCtrl.dataCtrl.maxHandHp)
            {
                isHurt = 0; // 멀쩡함
            }
            else if (HandHpSlider.GetComponent<Slider>().value <= 0.4f * DataCtrl.dataCtrl.maxHandHp && HandHpSlider.GetComponent<Slider>().value >= 0.2f * DataCtrl.dataCtrl.maxHandHp)
            {
                isHurt = 1; // 약간 다침
            }
            else if (HandHpSlider.GetComponent<Slider>().value < 0.2f * DataCtrl.dataCtrl.maxHandHp && HandHpSlider.GetComponent<Slider>().value > 0)
            {
                isHurt = 2; // 많이 다침
            }
            else if (HandHpSlider.GetComponent<Slider>().value <= 0) // 손 체력이 0 이하가 됐으면
            {
                isHurt = 3; // 두손 뻗음

                // DamageHp has already run for this tap, so the spent-hand animation can tell
                // whether the same tap also broke the thing.
                if (HpSlider.GetComponent<Slider>().value >= DataCtrl.dataCtrl.maxHp)
                {
                    PlayerAni.GetComponent<Animator>().SetTrigger("HurtDestroy_t");
                }
                else
                {
                    PlayerAni.GetComponent<Animator>().SetTrigger("HurtHit_t");
                }
                // Cancelling before scheduling keeps a single pending HealingHand, so the 3 s wait
                // restarts instead of stacking timers.
                CancelInvoke("HealingHand");
                Invoke("HealingHand", 3f);
            }
        }
    }

    /// <summary>
    /// Sets isHurt to 1 without touching hand HP. This reopens taps and lets HandHpInc regenerate
    /// again; the next tap then recomputes isHurt from the real value.
    /// </summary>
    void HealingHand() {
        isHurt = 1; //3초 경과 후 손 일부 회복
    }

    /// <summary>
    /// Flips FeverEffectLine between the fever01 and fever02 sprites every 0.05 s. Each run starts
    /// a new copy of itself by name and then ends, so one copy is active at a time. If the Image
    /// holds neither sprite, nothing is swapped and the loop keeps going unchanged.
    /// </summary>
    IEnumerator FeverLine()
    {
        // Resources.Load returns the already loaded Sprite for a path, so this reference
        // comparison can match the sprite currently on the Image.
        if (FeverEffectLine.GetComponent<Image>().sprite == Resources.Load<Sprite>("fever01")) {
            FeverEffectLine.GetComponent<Image>().sprite = Resources.Load<Sprite>("fever02");
        }else if(FeverEffectLine.GetComponent<Image>().sprite == Resources.Load<Sprite>("fever02")) {
            FeverEffectLine.GetComponent<Image>().sprite = Resources.Load<Sprite>("fever01");
        }
        // The wait sets the flip rate: 0.05 s gives about 20 swaps a second, independent of frame
        // rate.
        yield return new WaitForSeconds(0.05f);
        StartCoroutine("FeverLine");
    }

    /// <summary>
    /// Runs every frame and regenerates hand HP at handHpRestore × (1 + RestoreHpBgBuff) per
    /// second, scaled by Time.deltaTime so the rate does not depend on frame rate. Example: restore
    /// 10 and buff 0.5 give 15 per second, or 0.25 per frame at 60 fps. Nothing regenerates while
    /// isHurt is 3, and the slider clamp stops the value at maxHandHp.
    /// </summary>
    void HandHpInc()
    {
        // Refreshed every frame, so an upgraded maxHandHp takes effect at once.
        HandHpSlider.GetComponent<Slider>().maxValue = DataCtrl.dataCtrl.maxHandHp;

        if (isHurt == 0 || isHurt == 1 || isHurt == 2)
        {
            if (HandHpSlider.GetComponent<Slider>().value < DataCtrl.dataCtrl.maxHandHp)
            {
                // A frame may overshoot maxHandHp, but the slider clamps the sum to its maxValue.
                HandHpSlider.GetComponent<Slider>().value += (DataCtrl.dataCtrl.handHpRestore + (DataCtrl.dataCtrl.handHpRestore * DataCtrl.dataCtrl.RestoreHpBgBuff)) * Time.deltaTime;                
            }
            // Written back only while the hand is not spent, so during the 3 s wait
            // DataCtrl.handHp keeps the value from the last regenerating frame.
            DataCtrl.dataCtrl.handHp = HandHpSlider.GetComponent<Slider>().value;
        }       
    }

    /// <summary>
    /// The {0:#,###0} format rounds to a whole number with group separators. Example: value 1234.6,
    /// max 2000, restore 10 and buff 0.5 show as 1,235/2,000 (+15/초).
    /// </summary>
    void UpdateHandHpText() // 손 체력 텍스트 업데이트
    {
            HandHpText.text = string.Format("{0:#,###0}", HandHpSlider.GetComponent<Slider>().value) + "/" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.maxHandHp)
            + " (+" + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.handHpRestore + (DataCtrl.dataCtrl.handHpRestore * DataCtrl.dataCtrl.RestoreHpBgBuff ))) + "/초)";
    }

    /// <summary>
    /// Invoked after a hit or a break. It returns both the player and the thing to state 1, which
    /// re-enables taps in ScreenClick.
    /// </summary>
    void PlayerIdle() {
        playerCondition = 1;
        DataCtrl.dataCtrl.thingCondition = 1;
    }

    /// <summary>
    /// Rolls a critical, then adds one hit to HpSlider. Non-fever damage is power × BuffPower ×
    /// glovesBuff, fever damage is feverPower × BuffPower, and a critical multiplies either one by
    /// criticalPower. Example: power 10, BuffPower 2, glovesBuff 1.5 and criticalPower 3 give 30,
    /// or 90 on a critical; in fever they give 60, or 180.
    /// </summary>
    void DamageHp()
    {
        // Keeps the slider range in step with the current thing's maxHp before damage is added, so
        // the clamp uses the right limit.
        HpSlider.GetComponent<Slider>().maxValue = DataCtrl.dataCtrl.maxHp;

        // Random.Range with ints gives 0 to 999, so a criticalPercentage of 50 matches 50 of the
        // 1000 outcomes.
        criticalRange = Random.Range(0, 1000);
        // criticalPercentage therefore counts in tenths of a percent: 0 never crits, and 1000 or
        // more always does.
        if(criticalRange < DataCtrl.dataCtrl.criticalPercentage) {
            isCritical = true;
        }else {
            isCritical = false;
        }
        // Copied at once, so a damage number spawned by a tap outside Update shows this hit.
        IsCriticalIsFever();

        if(isCritical) { // 크리티컬이 터졌을 때
            if(!isFever) { // 크리티컬이 터졌고 피버 상태가 아닐 때
                HpSlider.GetComponent<Slider>().value += DataCtrl.dataCtrl.power * DataCtrl.dataCtrl.BuffPower * DataCtrl.dataCtrl.glovesBuff * DataCtrl.dataCtrl.criticalPower; // 크리티컬 피해
            }else if(isFever) { // 크리티컬이 터졌고 피버 상태일 때
                // glovesBuff is left out here because feverPower already includes it.
                HpSlider.GetComponent<Slider>().value += feverPower * DataCtrl.dataCtrl.BuffPower * DataCtrl.dataCtrl.criticalPower; // 크리티컬 피해
            }
        }else { // 크리티컬이 터지지 않았을 때
            if(!isFever) { // 크리티컬이 터지지 않았고 피버 상태가 아닐 때
                HpSlider.GetComponent<Slider>().value += DataCtrl.dataCtrl.power * DataCtrl.dataCtrl.BuffPower * DataCtrl.dataCtrl.glovesBuff;
            }else if (isFever) { // 크리티컬이 터지지 않았고 피버 상태일 때
                HpSlider.GetComponent<Slider>().value += feverPower * DataCtrl.dataCtrl.BuffPower;
            }
        }
        
        // The cast to int truncates: a slider value of 45.8 is saved as 45.
        DataCtrl.dataCtrl.thingHp = (int)HpSlider.GetComponent<Slider>().value;
        
    }

    /// <summary>
    /// Invoked 0.05 s after a break. Only the alpha goes back to 0, leaving the colour red for the
    /// next flash.
    /// </summary>
    void ResetColor()
    {
        HpSliderBackground.GetComponent<Image>().color = new Color(1f, 0f, 0f, 0f);
    }

    /// <summary>
    /// Outside gold-bar mode, each tap adds one to goldBarHp, which GoldBarHpDec turns into gauge
    /// fill. In gold-bar mode, a tap that has just broken the bar starts the coin burst, ends the
    /// mode and sets goldBarRewardActive to 1; any other tap spawns a reward text and one coin.
    /// </summary>
    void GoldBarHpInc() { // 골드바 모드 바 증가

        if(DataCtrl.dataCtrl.goldBarMode == 0) {
            DataCtrl.dataCtrl.goldBarHp++;
        }else if (DataCtrl.dataCtrl.goldBarMode == 1){ // 완전히 골드바 생성이 된 상태에서만 보상주도록 설정
            // This reads the slider that DamageHp raised on this same tap, which is why
            // GoldBarHpInc is called after DamageHp.
            if(HpSlider.GetComponent<Slider>().value >= DataCtrl.dataCtrl.maxHp) {
                Gold10Spawn();
                // Gold10Spawn reschedules itself every 0.02 s, and this cancel 0.18 s later ends
                // the burst. That allows up to ten batches of ten coins, fewer when frames take
                // longer than 0.02 s.
                Invoke("CancleGoldSpawn", 0.18f);    
                // Zeroing both the mode and goldBarHp empties the gauge for a fresh fill; the HP
                // slider itself is reset by HpSliderIdle.
                DataCtrl.dataCtrl.goldBarMode = 0;
                DataCtrl.dataCtrl.goldBarHp = 0;
                DataCtrl.dataCtrl.goldBarRewardActive = 1;
            }else {
                // Each tap that does not break the bar gives visible feedback, a reward text plus
                // one coin.
                SpawnRewardText();
                GoldSpawn();
            }
        }
    }

    /// <summary>
    /// Spawns ten coins and schedules itself again. It keeps repeating until CancelInvoke stops it,
    /// so every start must be paired with CancleGoldSpawn.
    /// </summary>
    void Gold10Spawn() {
        GoldSpawn();
        GoldSpawn();
        GoldSpawn();
        GoldSpawn();
        GoldSpawn();
        GoldSpawn();
        GoldSpawn();
        GoldSpawn();
        GoldSpawn();
        GoldSpawn();
        Invoke("Gold10Spawn", 0.02f);
    }

    void CancleGoldSpawn() {
        CancelInvoke("Gold10Spawn");
    }

    /// <summary>
    /// SetParent with worldPositionStays false keeps the prefab's local values under the anchor.
    /// The world position is then snapped to the anchor, so any offset stored in the prefab does
    /// not matter. SpawnRewardText, SpawnDamageText and the box and piece spawns follow the same
    /// pattern.
    /// </summary>
    public void GoldSpawn() {
        GameObject goldObject = Instantiate(GoldObject); // 코인 스폰
        goldObject.AddComponent<GoldSpawnMove>();
        goldObject.transform.SetParent(GoldSpawnPos.transform, false);
        goldObject.transform.position = GoldSpawnPos.transform.position;
    }

    /// <summary>
    /// Button handler. It starts gold-bar mode only outside challenge mode, when the mode is not
    /// already running and the gauge is full (1 or more). Starting raises the tap barrier, pops the
    /// fill to 1.1 scale and schedules GoldBarScaleReturn for 0.1 s later. Every other case plays
    /// the refusal sound; a full gauge in challenge mode and a gauge that is not full each also
    /// show their own message.
    /// </summary>
    public void GoldBarModeOn() {
        if(DataCtrl.dataCtrl.isChallange == 0 && DataCtrl.dataCtrl.goldBarMode == 0 && GoldBarSlider.GetComponent<Slider>().value >= 1) { // 준비 완료 시
            GoldBarModeStartBarrierNum = 1;
            AudioManager.audioManager.btnOKEffectPlay();
            GoldBarFill.transform.localScale = new Vector3(1.1f, 1.1f, 1.1f);
            DataCtrl.dataCtrl.goldBarMode = 1;
            Invoke("GoldBarScaleReturn", 0.1f);
        }else if (DataCtrl.dataCtrl.isChallange == 1 && GoldBarSlider.GetComponent<Slider>().value >= 1) { // 도전모드 중일 때
            ChallangeMananger.challangeManager.MessageNotMeditation();
            AudioManager.audioManager.btnNoEffectPlay();
        }else if (DataCtrl.dataCtrl.goldBarMode == 1) { // 이미 골드바 모드 중일 때
            AudioManager.audioManager.btnNoEffectPlay();
        }else { // 준비 미완료 시
            ChallangeMananger.challangeManager.MessageNotReadyGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Checked every frame, so GoldBarModeSaveLoadDateObj is active exactly while goldBarMode is 1,
    /// and its enable and disable follow the mode starting and ending.
    /// </summary>
    void GoldBarDataSaveLoad() {
        if (DataCtrl.dataCtrl.goldBarMode == 0)
        {
            GoldBarModeSaveLoadDateObj.SetActive(false);            
        }else if (DataCtrl.dataCtrl.goldBarMode == 1) {
            GoldBarModeSaveLoadDateObj.SetActive(true);
        }
    }


    void GoldBarScaleReturn() // 골드바모드 준비 완료 강조 이펙트 후 복구
    {
        GoldBarFill.transform.localScale = new Vector3(1f, 1f, 1f);
        GoldBarReadyText.SetActive(false); // "READY!" 텍스트 비활성화
        GoldBarModeStartBarrierNum = 0; // 골드바 모드 시작문을 오픈해줌.
    }

    /// <summary>
    /// Runs every frame. While mode is 0, the gauge shows goldBarHp divided by
    /// goldBarActivateCount. While mode is 1, the gauge drops a fixed step per frame and goldBarHp
    /// is rewritten from it, so the two stay in step. When the gauge reaches 0 the mode ends, and a
    /// full gauge shows the Ready text.
    /// </summary>
    void GoldBarHpDec() {

        if(DataCtrl.dataCtrl.goldBarMode == 0) { // 골드 모드가 준비중일 때
            // goldBarHp holds the fractional value written below, so this is not integer division:
            // 150 taps out of 300 give 0.5.
            GoldBarSlider.GetComponent<Slider>().value = (DataCtrl.dataCtrl.goldBarHp / DataCtrl.dataCtrl.goldBarActivateCount); 
        }

        if(DataCtrl.dataCtrl.goldBarMode == 1) { // 골드 모드가 진행 중일 때
            // The step is per frame, not per second: a full bar lasts 500 frames, so its real
            // length depends on the frame rate.
            GoldBarSlider.GetComponent<Slider>().value -= (0.002f); // 30초 동안 줄어듦. (골드바 모드 지속 시간을 결정하는 변수)
            DataCtrl.dataCtrl.goldBarHp = (GoldBarSlider.GetComponent<Slider>().value * DataCtrl.dataCtrl.goldBarActivateCount);
        }

        // Ends the mode once the drain empties the gauge, and zeroes goldBarHp so the next fill
        // starts from no taps.
        if(GoldBarSlider.GetComponent<Slider>().value <= 0) {
            DataCtrl.dataCtrl.goldBarMode = 0;
            DataCtrl.dataCtrl.goldBarHp = 0;
        }

        // Shown whenever the gauge is full, in any mode. Only GoldBarScaleReturn hides it, so it
        // stays up until the mode is actually started.
        if(GoldBarSlider.GetComponent<Slider>().value >= 1) {
            GoldBarReadyText.SetActive(true); // "READY!" 텍스트 활성화            
            GoldBarReadyText.GetComponent<Text>().text = "Ready!"; // "READY!" 텍스트 문구 변경
        }
        
    }

    /// <summary>
    /// Runs every frame and turns a full HP slider into a completed break. The slider and the saved
    /// thingHp go back to 0, the background flashes red for 0.05 s, reward gold is added and a
    /// reward text is spawned. Outside challenge mode it may also spawn a random box; in challenge
    /// mode it reports the break to the challenge manager instead. With isChallange at any other
    /// value nothing happens and the slider stays full.
    /// </summary>
    void HpSliderIdle()
    {               
        if (HpSlider.GetComponent<Slider>().value >= DataCtrl.dataCtrl.maxHp)
        {
            if (DataCtrl.dataCtrl.isChallange == 0){
                RanadomBoxAppear();
                // Resetting to 0 is what starts the next thing; until this runs, the slider stays
                // at maxHp and any accepted tap would count as another break.
                HpSlider.GetComponent<Slider>().value = 0;
                DataCtrl.dataCtrl.thingHp = (int) HpSlider.GetComponent<Slider>().value;
                HpSliderBackground.GetComponent<Image>().color = new Color(1f, 0f, 0f, 1f);
                // reward is the per-thing value that HpRewardSetting copies in. HpRewardSetting
                // does not assign it for the gold bar, so in that case it keeps the last value
                // set.
                DataCtrl.dataCtrl.gold += DataCtrl.dataCtrl.reward;
                Invoke("ResetColor", 0.05f);
                SpawnRewardText();
            }else if (DataCtrl.dataCtrl.isChallange == 1){
                ChallangeDestroyNumPlus();
                HpSlider.GetComponent<Slider>().value = 0;
                DataCtrl.dataCtrl.thingHp = (int)HpSlider.GetComponent<Slider>().value;
                // Color.red is the same opaque red written in the other branch, so both modes
                // flash alike.
                HpSliderBackground.GetComponent<Image>().color = (Color.red);
                DataCtrl.dataCtrl.gold += DataCtrl.dataCtrl.reward;
                Invoke("ResetColor", 0.05f);
                SpawnRewardText();
            }
        }
    }

    /// <summary>
    /// Plays the break sound and refreshes the thing name on every normal-mode break, then draws 1
    /// to 100 from Random.Range(1, 101) against randomBoxProbability. Example: with a probability
    /// of 30, draws 1 to 30 spawn a box, a 30% chance; 0 never spawns one and 100 or more always
    /// does.
    /// </summary>
    void RanadomBoxAppear() // 랜덤박스를 나타나게 함.
    {
        AudioManager.audioManager.EffectBreackPlay();

        RandomBoxKindDefine();

        int randomBoxedge = Random.Range(1, 101);
        if (randomBoxedge <= DataCtrl.dataCtrl.randomBoxProbability) // 설정된 확률 이상이어야 나타남  
        {
            // The box gets its RandomBoxMoveManager at runtime, is parented without keeping world
            // position, and is then snapped onto RandomBoxPos.
            GameObject randomBox = Instantiate(RandomBox);
            randomBox.AddComponent<RandomBoxMoveManager>();
            randomBox.transform.SetParent(RandomBoxPos.transform, false);
            randomBox.transform.position = RandomBoxPos.transform.position;
        }
    }


    /// <summary>
    /// Picks the display name from the thing flags in a fixed order, so if more than one flag were
    /// 1 the first in this list would win. The gold bar has no entry here, so with only isGoldBar
    /// set the previous name stays.
    /// </summary>
    void RandomBoxKindDefine() {
        if (DataCtrl.dataCtrl.isChopstick == 1)
        {
             RandomBoxKind = "나무젓가락";
        }
        else if(DataCtrl.dataCtrl.isLumber == 1){
            RandomBoxKind = "각목";
        }
        else if (DataCtrl.dataCtrl.isBamboo == 1){
            RandomBoxKind = "대나무";
        }
        else if (DataCtrl.dataCtrl.isTile == 1) {
            RandomBoxKind = "기왓장";
        }
        else if (DataCtrl.dataCtrl.isBrick == 1){
            RandomBoxKind = "벽돌";
        }
        else if (DataCtrl.dataCtrl.isMarble == 1) {
            RandomBoxKind = "대리석";
        }
        else if (DataCtrl.dataCtrl.isGranite == 1){
            RandomBoxKind = "화강암";
        }
        else if (DataCtrl.dataCtrl.isSteel == 1){
            RandomBoxKind = "강철";
        }
        else if (DataCtrl.dataCtrl.isAlloy == 1){
            RandomBoxKind = "합금";
        }
        else if (DataCtrl.dataCtrl.isDiamond == 1){
            RandomBoxKind = "다이아몬드";
        }
        else if (DataCtrl.dataCtrl.isTitanium == 1) {
            RandomBoxKind = "티타늄";
        }
        else if (DataCtrl.dataCtrl.isChromSteel == 1){
            RandomBoxKind = "크롬강";
        }
        else if (DataCtrl.dataCtrl.isEnemitanium == 1){
            RandomBoxKind = "에네미타늄";
        }
        // Written on every call, even when no branch matched and RandomBoxKind still holds an
        // older name.
        ThingKindText.text = RandomBoxKind;
    }

    /// <summary>
    /// Adds feverPoint per tap only while fever is off. During fever the gauge only drains, so taps
    /// cannot make it last longer.
    /// </summary>
    void FeverMode()
    {
        if(isFever == false) { // 피버 상태가 아닐 때만
            FeverSlider.GetComponent<Slider>().value += feverPoint;
        }
    }

    

    /// <summary>
    /// Runs every frame. Fever starts when the gauge reaches 100 and ends only when it drains to 0;
    /// between those two values the previous state holds, so the gauge must fill completely to
    /// start fever and empty completely to stop it. While fever is on, the gauge drains feverMinus
    /// per frame and the effect line is shown. The method also refreshes feverPower and saves the
    /// gauge.
    /// </summary>
    void IsFever() {
        // A gauge that overshoots 100 in the same frame still counts, since the test is
        // greater-or-equal.
        if(FeverSlider.GetComponent<Slider>().value >= 100) { //피버 상태가 됨
            isFever = true;
        }else if(FeverSlider.GetComponent<Slider>().value <= 0) { // 피버 상태 끝남
            isFever = false;
        }

        if(isFever == false) { // 피버 상태가 아니면
            FeverSlider.GetComponent<Slider>().value = FeverSlider.GetComponent<Slider>().value;
            FeverEffectLine.SetActive(false);
        }else if (isFever == true) {
            // Drains by a fixed amount per frame, so fever length follows the frame rate, not
            // Time.deltaTime.
            FeverSlider.GetComponent<Slider>().value -= feverMinus * 1;
            FeverEffectLine.SetActive(true);
        }

        // Recomputed every frame, so power or glove upgrades apply to the next fever hit. Example:
        // power 10 and glovesBuff 1.5 give feverPower 30, which DamageHp then multiplies by
        // BuffPower.
        feverPower = (DataCtrl.dataCtrl.power * DataCtrl.dataCtrl.glovesBuff) * 2;

        // Saved every frame; ThingHpHandHpSetup reads it back into the gauge when the screen
        // starts.
        DataCtrl.dataCtrl.feverHp = FeverSlider.GetComponent<Slider>().value;
    }


    /// <summary>
    /// Example: 1234567 gold shows as 1,234,567원.
    /// </summary>
    void UpdateGoldText()
    {
        goldText.text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.gold) + "원";        
    }

    /// <summary>
    /// Shows the plain tap damage, the same product DamageHp adds outside fever. The fever and
    /// critical multipliers are not reflected here.
    /// </summary>
    void UpdatePowerText()
    {
        powerText.text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.power * DataCtrl.dataCtrl.BuffPower * DataCtrl.dataCtrl.glovesBuff);
    }

    /// <summary>
    /// Shows damage dealt so far out of maxHp, both as whole numbers; the slider value is
    /// truncated, not rounded.
    /// </summary>
    void UpdateHpText()
    {
        HpText.text = string.Format("{0:#,###0}", (int)HpSlider.GetComponent<Slider>().value) + "/" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.maxHp);
    }
    
    /// <summary>
    /// Opens the box reward panel and decides the reward once. Random.Range(1, 11) yields 1 to 10,
    /// so gems come up on 1 (10%) and gold on 2 to 10 (90%). The amounts shown are read from
    /// RandomBoxMoveManager's static fields at this moment. Setting btnClickNum here lets exactly
    /// one collect path pay out.
    /// </summary>
    public void RandomBoxRewardPanelOn() {
        btnClickNum = 1;
        RandomBoxRewardPanel.SetActive(true);

        // The int overload of Random.Range excludes its upper bound, which is why 11 gives values
        // up to 10.
        randomBoxRewardKind = UnityEngine.Random.Range(1, 11);

        if(randomBoxRewardKind > 1) {
            // Only the chosen reward's text is filled in; the other one keeps whatever it showed
            // last time but is hidden.
            GoldRewardText.text = string.Format("{0:#,###0}", RandomBoxMoveManager.randomBoxStaticGoldReward) + "원";
            GoldReward.SetActive(true);
            GemReward.SetActive(false);
        }else if (randomBoxRewardKind == 1) {
            GemRewardText.text = string.Format("{0:#,###0}", RandomBoxMoveManager.randomBoxStaticGemReward) + "개";
            GoldReward.SetActive(false);
            GemReward.SetActive(true);
        }
    }

    /// <summary>
    /// Pays the single reward chosen when the panel opened, using the amount RandomBoxMoveManager
    /// holds now, then closes the panel and plays a sound.
    /// </summary>
    public void GetRandomBoxReward()
    {
        // Clearing the flag before paying means a second press, or a later ShowRewardAds, returns
        // without paying again.
        if(btnClickNum == 1) {
            btnClickNum = 0;
            if(randomBoxRewardKind > 1) {
                DataCtrl.dataCtrl.gold += RandomBoxMoveManager.randomBoxStaticGoldReward;
            } else if (randomBoxRewardKind == 1) {
                DataCtrl.dataCtrl.gem += RandomBoxMoveManager.randomBoxStaticGemReward;
            }
            RandomBoxRewardPanel.SetActive(false);
            AudioManager.audioManager.btnGemEffectPlay();
        } else if (btnClickNum == 0) {            
            return;
        }
    }

    /// <summary>
    /// With AllAds 0, this shows a rewarded ad through UnityAdsManager and pays nothing itself.
    /// With AllAds 1, it pays the double reward at once through GetRandomBoxAdsRewardSkipped. In
    /// both cases btnClickNum is used up, so the plain collect button no longer pays.
    /// </summary>
    public void ShowRewardAds() // 광고 보고 2배로 상자 보상 받기 버튼 클릭에 반응하는 함수
    {
        // 광고 완료 시 2배 보상
        if(DataCtrl.dataCtrl.AllAds == 0) {
            // The click flag is cleared before the ad is requested, so repeated presses while the
            // ad loads request nothing more.
            if(btnClickNum == 1) {
                btnClickNum = 0;
                UnityAdsManager.unityAdsManager.ShowRandomBoxRewardedAd();
                AudioManager.audioManager.btnGemEffectPlay();
            }else if(btnClickNum == 0) {                
                return;
            }            
        }else if(DataCtrl.dataCtrl.AllAds == 1) {
            if(btnClickNum == 1) {
                btnClickNum = 0;
                GetRandomBoxAdsRewardSkipped();
                AudioManager.audioManager.btnGemEffectPlay();
            }else if(btnClickNum == 0) {
                return;
            }
        }
    }
    /// <summary>
    /// Pays twice the reward chosen on open and closes the panel. It does not check btnClickNum;
    /// that one-payout guard sits in ShowRewardAds.
    /// </summary>
    public void GetRandomBoxAdsReward() // 광고가 성공적으로 완료됐을 때 
    {
        if (randomBoxRewardKind > 1)
        {
            DataCtrl.dataCtrl.gold += (RandomBoxMoveManager.randomBoxStaticGoldReward) * 2;
        }
        else if (randomBoxRewardKind == 1)
        {
            DataCtrl.dataCtrl.gem += (RandomBoxMoveManager.randomBoxStaticGemReward) * 2;   
        }
        RandomBoxRewardPanel.SetActive(false);
    }

    /// <summary>
    /// Pays double only when AllAds is 1, the path ShowRewardAds takes when it shows no ad. With
    /// AllAds 0 it only closes the panel, and the box pays nothing.
    /// </summary>
    public void GetRandomBoxAdsRewardSkipped() // 광고가 완료되지 않았을 때
    {
        if (DataCtrl.dataCtrl.AllAds == 1) {
            if (randomBoxRewardKind > 1) {
                DataCtrl.dataCtrl.gold += (RandomBoxMoveManager.randomBoxStaticGoldReward) * 2;
            } else if (randomBoxRewardKind == 1) {
                DataCtrl.dataCtrl.gem += (RandomBoxMoveManager.randomBoxStaticGemReward) * 2;
            }
        }
        RandomBoxRewardPanel.SetActive(false);
    }

    /// <summary>
    /// Adds RewardTextMove at runtime and snaps the text onto RewardTextSpawnPos, the same
    /// parenting pattern as GoldSpawn.
    /// </summary>
    void SpawnRewardText()
    {
        GameObject rewardText = Instantiate(RewardText);
        rewardText.AddComponent<RewardTextMove>();
        rewardText.transform.SetParent(RewardTextSpawnPos.transform, false);
        rewardText.transform.position = RewardTextSpawnPos.transform.position;
    }

    /// <summary>
    /// Adds DamageTextMove at runtime and places the text on DamageTextSpawnPos.
    /// </summary>
    void SpawnDamageText()
    {
        GameObject damageText = Instantiate(DamageText);
        damageText.AddComponent<DamageTextMove>(); 
        damageText.transform.SetParent(DamageTextSpawnPos.transform, false);
        damageText.transform.position = DamageTextSpawnPos.transform.position;
    }

    /// <summary>
    /// Runs every frame and picks the player sprite. The fever set is used whenever fever is on.
    /// Otherwise one of four hand-HP sets applies: above 40%, above 20% up to 40%, above 0 up to
    /// 20%, and spent (isHurt 3). Each set is indexed by playerCondition 1, 2 or 3.
    /// </summary>
    void PlayerAnimation()
    {
        if (isFever)
        {
            if (playerCondition == 1)
            {
                Player.GetComponent<Image>().sprite = Resources.Load<Sprite>("playerfever01");
            }
            else if (playerCondition == 2)
            {
                Player.GetComponent<Image>().sprite = Resources.Load<Sprite>("playerfever02");
            }
            else if (playerCondition == 3)
            {
                Player.GetComponent<Image>().sprite = Resources.Load<Sprite>("playerfever03");
            }
        } else if(!isFever)
        {
            // These bands put exactly 20% in the hurt set, while HandHpDec counts exactly 20% as
            // isHurt 1, so the sprite and isHurt can differ at that one value.
            if (HandHpSlider.GetComponent<Slider>().value >      0.4f * DataCtrl.dataCtrl.maxHandHp)
            {
                    if (playerCondition == 1)
                    {
                        Player.GetComponent<Image>().sprite = Resources.Load<Sprite>("player01");
                    }
                    else if (playerCondition == 2)
                    {
                        Player.GetComponent<Image>().sprite = Resources.Load<Sprite>("player02");
                    }
                    else if (playerCondition == 3)
                    {
                        Player.GetComponent<Image>().sprite = Resources.Load<Sprite>("player03");
                    }
            }
            else if (HandHpSlider.GetComponent<Slider>().value <= 0.4f * DataCtrl.dataCtrl.maxHandHp && HandHpSlider.GetComponent<Slider>().value > 0.2f * DataCtrl.dataCtrl.maxHandHp)
            {
                if (playerCondition == 1)
                {
                    Player.GetComponent<Image>().sprite = Resources.Load<Sprite>("playerlittlehurt01");
                }
                else if (playerCondition == 2)
                {
                    Player.GetComponent<Image>().sprite = Resources.Load<Sprite>("playerlittlehurt02");
                }
                else if (playerCondition == 3)
                {
                    Player.GetComponent<Image>().sprite = Resources.Load<Sprite>("playerlittlehurt03");
                }
            }
            else if (HandHpSlider.GetComponent<Slider>().value <= 0.2f * DataCtrl.dataCtrl.maxHandHp && HandHpSlider.GetComponent<Slider>().value > 0)
            {
                if (playerCondition == 1)
                {
                    Player.GetComponent<Image>().sprite = Resources.Load<Sprite>("playerhurt01");
                }
                else if (playerCondition == 2)
                {
                    Player.GetComponent<Image>().sprite = Resources.Load<Sprite>("playerhurt02");
                }
                else if (playerCondition == 3)
                {
                    Player.GetComponent<Image>().sprite = Resources.Load<Sprite>("playerhurt03");
                }
            }
            else if (isHurt == 3)
            {
                if (playerCondition == 1)
                {
                    Player.GetComponent<Image>().sprite = Resources.Load<Sprite>("playerhurt04");
                }
                else if (playerCondition == 2)
                {
                    Player.GetComponent<Image>().sprite = Resources.Load<Sprite>("playerhurt02");
                }
                else if (playerCondition == 3)
                {
                    Player.GetComponent<Image>().sprite = Resources.Load<Sprite>("playerhurt03");
                }
            }
        }
        
    }

    /// <summary>
    /// Runs every frame and picks the thing sprite by name from Resources. Gold-bar mode overrides
    /// everything; otherwise the sprite follows the selected thing's flag, its level and
    /// thingCondition (1 whole, 2 broken). Names are the thing name, the level and then 01 or 02,
    /// so ChopstickLv 3 while broken loads chopstick302. Each thing's top level uses
    /// greater-or-equal, so higher levels reuse the last sprite, while a level of 0 or less matches
    /// nothing and leaves the sprite as it was.
    /// </summary>
    void ThingAnimation()
    {
        // This tests goldBarMode, the timed mode, not isGoldBar. With the gold bar selected but
        // the mode off, the sprite comes from whichever thing flag is set.
        if (DataCtrl.dataCtrl.goldBarMode == 1) { // 골드바 모드일 때는 가장 먼저 출력
            if (DataCtrl.dataCtrl.thingCondition == 1)
            {
                Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("goldbar101");
            }
            else if (DataCtrl.dataCtrl.thingCondition == 2)
            {
                Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("goldbar102");
            }
        }else if(DataCtrl.dataCtrl.goldBarMode == 0) {

            // The thing blocks below are separate ifs, not else-ifs, so if two flags were 1 the
            // later block's sprite is the one left showing.
            if (DataCtrl.dataCtrl.isChopstick == 1) // 클릭(격파)대상이 나무젓가락일 때
            {
                if (DataCtrl.dataCtrl.ChopstickLv == 1)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("chopstick101");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("chopstick102");
                    }

                }
                else if (DataCtrl.dataCtrl.ChopstickLv == 2)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("chopstick201");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("chopstick202");
                    }
                }
                else if (DataCtrl.dataCtrl.ChopstickLv == 3)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("chopstick301");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("chopstick302");
                    }
                }
                else if (DataCtrl.dataCtrl.ChopstickLv == 4)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("chopstick401");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("chopstick402");
                    }
                }
                else if (DataCtrl.dataCtrl.ChopstickLv == 5)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("chopstick501");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("chopstick502");
                    }
                }
                else if (DataCtrl.dataCtrl.ChopstickLv == 6)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("chopstick601");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("chopstick602");
                    }
                }
                else if (DataCtrl.dataCtrl.ChopstickLv == 7)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("chopstick701");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("chopstick702");
                    }
                }
                else if (DataCtrl.dataCtrl.ChopstickLv == 8)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("chopstick801");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("chopstick802");
                    }
                }
                else if (DataCtrl.dataCtrl.ChopstickLv == 9)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("chopstick901");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("chopstick902");
                    }
                }
                else if (DataCtrl.dataCtrl.ChopstickLv >= 10) 
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("chopstick1001");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("chopstick1002");
                    }
                }
            }
            if (DataCtrl.dataCtrl.isLumber == 1) // 클릭(격파)대상이 각목일 때
            {
                if (DataCtrl.dataCtrl.LumberLv == 1)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Lumber101");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Lumber102");
                    }

                }
                else if (DataCtrl.dataCtrl.LumberLv == 2)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Lumber201");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Lumber202");
                    }
                }
                else if (DataCtrl.dataCtrl.LumberLv == 3)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Lumber301");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Lumber302");
                    }
                }
                else if (DataCtrl.dataCtrl.LumberLv == 4)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Lumber401");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Lumber402");
                    }
                }
                else if (DataCtrl.dataCtrl.LumberLv == 5)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Lumber501");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Lumber502");
                    }
                }
                else if (DataCtrl.dataCtrl.LumberLv == 6)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Lumber601");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Lumber602");
                    }
                }
                else if (DataCtrl.dataCtrl.LumberLv == 7)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Lumber701");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Lumber702");
                    }
                }
                else if (DataCtrl.dataCtrl.LumberLv == 8)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Lumber801");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Lumber802");
                    }
                }
                else if (DataCtrl.dataCtrl.LumberLv == 9)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Lumber901");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Lumber902");
                    }
                }
                else if (DataCtrl.dataCtrl.LumberLv >= 10)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Lumber1001");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Lumber1002");
                    }
                }
            }
            if (DataCtrl.dataCtrl.isBamboo == 1) // 클릭(격파)대상이 대나무일 때
            {
                if (DataCtrl.dataCtrl.BambooLv == 1)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Bamboo101");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Bamboo102");
                    }

                }
                else if (DataCtrl.dataCtrl.BambooLv == 2)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Bamboo201");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Bamboo202");
                    }
                }
                else if (DataCtrl.dataCtrl.BambooLv == 3)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Bamboo301");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Bamboo302");
                    }
                }
                else if (DataCtrl.dataCtrl.BambooLv == 4)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Bamboo401");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Bamboo402");
                    }
                }
                else if (DataCtrl.dataCtrl.BambooLv == 5)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Bamboo501");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Bamboo502");
                    }
                }
                else if (DataCtrl.dataCtrl.BambooLv == 6)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Bamboo601");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Bamboo602");
                    }
                }
                else if (DataCtrl.dataCtrl.BambooLv == 7)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Bamboo701");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Bamboo702");
                    }
                }
                else if (DataCtrl.dataCtrl.BambooLv == 8)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Bamboo801");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Bamboo802");
                    }
                }
                else if (DataCtrl.dataCtrl.BambooLv == 9)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Bamboo901");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Bamboo902");
                    }
                }
                else if (DataCtrl.dataCtrl.BambooLv >= 10)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Bamboo1001");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Bamboo1002");
                    }
                }
            }
            if (DataCtrl.dataCtrl.isTile == 1) // 클릭(격파)대상이 기왓장일 때
            {
                if (DataCtrl.dataCtrl.TileLv == 1)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Tile101");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Tile102");
                    }
                }
                else if (DataCtrl.dataCtrl.TileLv == 2)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Tile201");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Tile202");
                    }
                }
                else if (DataCtrl.dataCtrl.TileLv == 3)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Tile301");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Tile302");
                    }
                }
                else if (DataCtrl.dataCtrl.TileLv == 4)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Tile401");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Tile402");
                    }
                }
                else if (DataCtrl.dataCtrl.TileLv == 5)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Tile501");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Tile502");
                    }
                }
                else if (DataCtrl.dataCtrl.TileLv == 6)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Tile601");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Tile602");
                    }
                }
                else if (DataCtrl.dataCtrl.TileLv == 7)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Tile701");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Tile702");
                    }
                }
                else if (DataCtrl.dataCtrl.TileLv == 8)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Tile801");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Tile802");
                    }
                }
                else if (DataCtrl.dataCtrl.TileLv == 9)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Tile901");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Tile902");
                    }
                }
                else if (DataCtrl.dataCtrl.TileLv >= 10)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Tile1001");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Tile1002");
                    }
                }
            }
            if (DataCtrl.dataCtrl.isBrick == 1) // 클릭(격파)대상이 벽돌일 때
            {
                if (DataCtrl.dataCtrl.BrickLv == 1)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Brick101");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Brick102");
                    }
                }
                else if (DataCtrl.dataCtrl.BrickLv == 2)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Brick201");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Brick202");
                    }
                }
                else if (DataCtrl.dataCtrl.BrickLv == 3)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Brick301");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Brick302");
                    }
                }
                else if (DataCtrl.dataCtrl.BrickLv >= 4)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Brick401");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Brick402");
                    }
                }
            }
            if (DataCtrl.dataCtrl.isMarble == 1) // 클릭(격파)대상이 대리석일 때
            {
                if (DataCtrl.dataCtrl.MarbleLv == 1)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Marble101");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Marble102");
                    }
                }
                else if (DataCtrl.dataCtrl.MarbleLv == 2)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Marble201");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Marble202");
                    }
                }
                else if (DataCtrl.dataCtrl.MarbleLv == 3)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Marble301");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Marble302");
                    }
                }
                else if (DataCtrl.dataCtrl.MarbleLv == 4)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Marble401");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Marble402");
                    }
                }
                else if (DataCtrl.dataCtrl.MarbleLv == 5)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Marble501");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Marble502");
                    }
                }
                else if (DataCtrl.dataCtrl.MarbleLv == 6)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Marble601");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Marble602");
                    }
                }
                else if (DataCtrl.dataCtrl.MarbleLv >= 7)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Marble701");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Marble702");
                    }
                }
            }
            if (DataCtrl.dataCtrl.isGranite == 1) // 클릭(격파)대상이 화강암일 때
            {
                if (DataCtrl.dataCtrl.GraniteLv == 1)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Granite101");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Granite102");
                    }
                }
                else if (DataCtrl.dataCtrl.GraniteLv == 2)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Granite201");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Granite202");
                    }
                }
                else if (DataCtrl.dataCtrl.GraniteLv >= 3)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Granite301");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Granite302");
                    }
                }
            }

            if (DataCtrl.dataCtrl.isSteel == 1) // 클릭(격파)대상이 철강일 때
            {
                if (DataCtrl.dataCtrl.SteelLv == 1)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Steel101");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Steel102");
                    }
                }
                else if (DataCtrl.dataCtrl.SteelLv == 2)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Steel201");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Steel202");
                    }
                }
                else if (DataCtrl.dataCtrl.SteelLv == 3)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Steel301");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Steel302");
                    }
                }
                else if (DataCtrl.dataCtrl.SteelLv >= 4)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Steel401");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Steel402");
                    }
                }
            }
            if (DataCtrl.dataCtrl.isAlloy == 1) // 클릭(격파)대상이 합금도구일 때
            {
                if (DataCtrl.dataCtrl.AlloyLv == 1)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Alloy101");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Alloy102");
                    }
                }
                else if (DataCtrl.dataCtrl.AlloyLv == 2)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Alloy201");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Alloy202");
                    }
                }
                else if (DataCtrl.dataCtrl.AlloyLv == 3)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Alloy301");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Alloy302");
                    }
                }
                else if (DataCtrl.dataCtrl.AlloyLv >= 4)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Alloy401");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Alloy402");
                    }
                }
            }
            if (DataCtrl.dataCtrl.isDiamond == 1) // 클릭(격파)대상이 다이아몬드일 때
            {
                if (DataCtrl.dataCtrl.DiamondLv == 1)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Diamond101");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Diamond102");
                    }
                }
                else if (DataCtrl.dataCtrl.DiamondLv >= 2)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Diamond201");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Diamond202");
                    }
                }
            }
            if (DataCtrl.dataCtrl.isTitanium == 1) // 클릭(격파)대상이 티타늄일 때
            {
                if (DataCtrl.dataCtrl.TitaniumLv == 1)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Titanium101");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Titanium102");
                    }
                }
                else if (DataCtrl.dataCtrl.TitaniumLv == 2)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Titanium201");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Titanium202");
                    }
                }
                else if (DataCtrl.dataCtrl.TitaniumLv == 3)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Titanium301");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Titanium302");
                    }
                }
                else if (DataCtrl.dataCtrl.TitaniumLv == 4)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Titanium401");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Titanium402");
                    }
                }
                else if (DataCtrl.dataCtrl.TitaniumLv == 5)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Titanium501");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Titanium502");
                    }
                }
                else if (DataCtrl.dataCtrl.TitaniumLv == 6)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Titanium601");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Titanium602");
                    }
                }
                else if (DataCtrl.dataCtrl.TitaniumLv == 7)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Titanium701");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Titanium702");
                    }
                }
                else if (DataCtrl.dataCtrl.TitaniumLv == 8)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Titanium801");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Titanium802");
                    }
                }
                else if (DataCtrl.dataCtrl.TitaniumLv == 9)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Titanium901");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Titanium902");
                    }
                }
                else if (DataCtrl.dataCtrl.TitaniumLv >= 10)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Titanium1001");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Titanium1002");
                    }
                }
            }
            if (DataCtrl.dataCtrl.isChromSteel == 1) // 클릭(격파)대상이 크롬강일 때
            {
                if (DataCtrl.dataCtrl.ChromSteelLv == 1)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("ChromSteel101");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("ChromSteel102");
                    }
                }
                else if (DataCtrl.dataCtrl.ChromSteelLv == 2)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("ChromSteel201");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("ChromSteel202");
                    }
                }
                else if (DataCtrl.dataCtrl.ChromSteelLv == 3)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("ChromSteel301");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("ChromSteel302");
                    }
                }
                else if (DataCtrl.dataCtrl.ChromSteelLv == 4)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("ChromSteel401");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("ChromSteel402");
                    }
                }
                else if (DataCtrl.dataCtrl.ChromSteelLv >= 5)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("ChromSteel501");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("ChromSteel502");
                    }
                }
            }

            if (DataCtrl.dataCtrl.isEnemitanium == 1) // 클릭(격파)대상이 에네미타늄일 때
            {
                if (DataCtrl.dataCtrl.EnemitaniumLv == 1)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Enemitanium101");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Enemitanium102");
                    }
                }
                else if (DataCtrl.dataCtrl.EnemitaniumLv >= 2)
                {
                    if (DataCtrl.dataCtrl.thingCondition == 1)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Enemitanium201");
                    }
                    else if (DataCtrl.dataCtrl.thingCondition == 2)
                    {
                        Thing.GetComponent<Image>().sprite = Resources.Load<Sprite>("Enemitanium202");
                    }
                }
            }
        }
    }

    /// <summary>
    /// Public handler that wipes all PlayerPrefs, resets the listed in-memory values this screen
    /// and the buff system use, stops BuffBtnManager's timers and loads the Title scene. Only the
    /// DataCtrl fields assigned below are reset in memory here.
    /// </summary>
    public void Reset()
    {
        // Deletes every saved key, not only this screen's, so all progress stored in PlayerPrefs
        // is gone after this call.
        PlayerPrefs.DeleteAll();
        DataCtrl.dataCtrl.maxHandHp = 100;
        // A full hand of 100 is written to the slider, and the HP and fever gauges are emptied.
        HandHpSlider.GetComponent<Slider>().value = DataCtrl.dataCtrl.maxHandHp;
        HpSlider.GetComponent<Slider>().value = 0;
        FeverSlider.GetComponent<Slider>().value = 0;

        DataCtrl.dataCtrl.isChallange = 0;
        ChallangeBGImage.SetActive(false);

        DataCtrl.dataCtrl.AllAds = 0;

        // Stops the buff coroutines and pending Invokes by the names BuffBtnManager uses for them.
        // Stopping a coroutine by string only affects coroutines started with that same string.
        GameObject.FindWithTag("buffBtnManager").GetComponent<BuffBtnManager>().StopCoroutine("BuffPowerTimeMinus");
        GameObject.FindWithTag("buffBtnManager").GetComponent<BuffBtnManager>().StopCoroutine("AutoClick");
        GameObject.FindWithTag("buffBtnManager").GetComponent<BuffBtnManager>().CancelInvoke("ResetBuffPower");
        GameObject.FindWithTag("buffBtnManager").GetComponent<BuffBtnManager>().CancelInvoke("ResetBuffAuto");

        DataCtrl.dataCtrl.buffPowerTime = 0;
        DataCtrl.dataCtrl.buffAutoTime = 0;
        DataCtrl.dataCtrl.buffAutoKind = 0;
        // BuffPower goes back to 1, the neutral factor in every damage and gold product in this
        // class.
        DataCtrl.dataCtrl.BuffPower = 1;

        AudioManager.audioManager.AudioIdlePlay();
        AudioManager.audioManager.AudioFeverStop();
        AudioManager.audioManager.AudioChallangeStop();
        // Audio is set back to the idle track, with the fever and challenge tracks stopped, before
        // the scene change.
        SceneManager.LoadScene("Title");
    }

    /// <summary>
    /// Spawns one flying piece at the first right anchor. It picks BrokenParts01 or 02 with even
    /// odds, except that a diamond always uses 02 on the right, adds BrokenMoveRight, and parents
    /// the piece to the normal or challenge anchor according to isChallange. BrokenRight2 to
    /// BrokenRight5 differ only in the anchor they use.
    /// </summary>
    void BrokenRight() // 파츠가 파괴될 때 
    {
        // Range(1, 3) excludes 3, so the result is 1 or 2 with equal chance.
        randomParts = UnityEngine.Random.Range(1, 3);
        if (randomParts == 1)
        {
            BrokenParts = BrokenParts01;
        }
        else
        {
            BrokenParts = BrokenParts02;
        }

        // 원석은 항상 단색으로 격파되도록 설정 (8/4/22)
        if (DataCtrl.dataCtrl.isDiamond == 1) {
            // The diamond override runs after the random pick, so the roll is simply discarded for
            // diamonds.
            BrokenParts = BrokenParts02;
        }

        // Instantiated without a parent first; SetParent then moves it under the anchor.
        GameObject broken = Instantiate(BrokenParts);// 파츠 스폰
        broken.AddComponent<BrokenMoveRight>();

        

        // With isChallange other than 0 or 1, the piece is still created but stays at the scene
        // root with the prefab's own placement.
        if (DataCtrl.dataCtrl.isChallange == 0)
        {
            broken.transform.SetParent(BrokenPosRight.transform, false);
            broken.transform.position = BrokenPosRight.transform.position;
            // The int overload of Random.Range gives whole degrees between 0 and -360, mirroring
            // the 0 to 360 used for left pieces.
            broken.transform.rotation = Quaternion.Euler(0, 0, UnityEngine.Random.Range(0, -360));
        }
        else if (DataCtrl.dataCtrl.isChallange == 1)
        {
            broken.transform.SetParent(ChallangeBrokenPosRight.transform, false);
            broken.transform.position = ChallangeBrokenPosRight.transform.position;
            broken.transform.rotation = Quaternion.Euler(0, 0, UnityEngine.Random.Range(0, -360));
        }
        
    }

    /// <summary>
    /// Same as BrokenRight, using the second right anchor in each mode.
    /// </summary>
    void BrokenRight2() // 파츠가 파괴될 때 
    {
        randomParts = UnityEngine.Random.Range(1, 3);
        if (randomParts == 1)
        {
            BrokenParts = BrokenParts01;
        }
        else
        {
            BrokenParts = BrokenParts02;
        }

        // 원석은 항상 단색으로 격파되도록 설정 (8/4/22)
        if (DataCtrl.dataCtrl.isDiamond == 1) {
            BrokenParts = BrokenParts02;
        }

        GameObject broken = Instantiate(BrokenParts);
        broken.AddComponent<BrokenMoveRight>();
        

        if (DataCtrl.dataCtrl.isChallange == 0)
        {
            broken.transform.SetParent(BrokenPosRight2.transform, false);
            broken.transform.position = BrokenPosRight2.transform.position;
            broken.transform.rotation = Quaternion.Euler(0, 0, UnityEngine.Random.Range(0, -360));
        }
        else if (DataCtrl.dataCtrl.isChallange == 1)
        {
            broken.transform.SetParent(ChallangeBrokenPosRight2.transform, false);
            broken.transform.position = ChallangeBrokenPosRight2.transform.position;
            broken.transform.rotation = Quaternion.Euler(0, 0, UnityEngine.Random.Range(0, -360));
        }
    }

    /// <summary>
    /// Same as BrokenRight, using the third right anchor.
    /// </summary>
    void BrokenRight3() // 파츠가 파괴될 때 
    {
        randomParts = UnityEngine.Random.Range(1, 3);
        if (randomParts == 1)
        {
            BrokenParts = BrokenParts01;
        }
        else
        {
            BrokenParts = BrokenParts02;
        }

        // 원석은 항상 단색으로 격파되도록 설정 (8/4/22)
        if (DataCtrl.dataCtrl.isDiamond == 1) {
            BrokenParts = BrokenParts02;
        }

        GameObject broken = Instantiate(BrokenParts);
        broken.AddComponent<BrokenMoveRight>();

        

        if (DataCtrl.dataCtrl.isChallange == 0)
        {
            broken.transform.SetParent(BrokenPosRight3.transform, false);
            broken.transform.position = BrokenPosRight3.transform.position;
            broken.transform.rotation = Quaternion.Euler(0, 0, UnityEngine.Random.Range(0, -360));
        }
        else if (DataCtrl.dataCtrl.isChallange == 1)
        {
            broken.transform.SetParent(ChallangeBrokenPosRight3.transform, false);
            broken.transform.position = ChallangeBrokenPosRight3.transform.position;
            broken.transform.rotation = Quaternion.Euler(0, 0, UnityEngine.Random.Range(0, -360));
        }
    }

    /// <summary>
    /// Same as BrokenRight, using the fourth right anchor.
    /// </summary>
    void BrokenRight4() // 파츠가 파괴될 때 
    {
        randomParts = UnityEngine.Random.Range(1, 3);
        if (randomParts == 1)
        {
            BrokenParts = BrokenParts01;
        }
        else
        {
            BrokenParts = BrokenParts02;
        }

        // 원석은 항상 단색으로 격파되도록 설정 (8/4/22)
        if (DataCtrl.dataCtrl.isDiamond == 1) {
            BrokenParts = BrokenParts02;
        }

        GameObject broken = Instantiate(BrokenParts);
        broken.AddComponent<BrokenMoveRight>();

        

        if (DataCtrl.dataCtrl.isChallange == 0)
        {
            broken.transform.SetParent(BrokenPosRight4.transform, false);
            broken.transform.position = BrokenPosRight4.transform.position;
            broken.transform.rotation = Quaternion.Euler(0, 0, UnityEngine.Random.Range(0, -360));
        }
        else if (DataCtrl.dataCtrl.isChallange == 1)
        {
            broken.transform.SetParent(ChallangeBrokenPosRight4.transform, false);
            broken.transform.position = ChallangeBrokenPosRight4.transform.position;
            broken.transform.rotation = Quaternion.Euler(0, 0, UnityEngine.Random.Range(0, -360));
        }
    }

    /// <summary>
    /// Same as BrokenRight, using the fifth right anchor.
    /// </summary>
    void BrokenRight5() // 파츠가 파괴될 때 
    {
        randomParts = UnityEngine.Random.Range(1, 3);
        if (randomParts == 1)
        {
            BrokenParts = BrokenParts01;
        }
        else
        {
            BrokenParts = BrokenParts02;
        }

        // 원석은 항상 단색으로 격파되도록 설정 (8/4/22)
        if (DataCtrl.dataCtrl.isDiamond == 1) {
            BrokenParts = BrokenParts02;
        }

        GameObject broken = Instantiate(BrokenParts);
        broken.AddComponent<BrokenMoveRight>();
        
        

        if (DataCtrl.dataCtrl.isChallange == 0)
        {
            broken.transform.SetParent(BrokenPosRight5.transform, false);
            broken.transform.position = BrokenPosRight5.transform.position;
            broken.transform.rotation = Quaternion.Euler(0, 0, UnityEngine.Random.Range(0, -360));
        }
        else if (DataCtrl.dataCtrl.isChallange == 1)
        {
            broken.transform.SetParent(ChallangeBrokenPosRight5.transform, false);
            broken.transform.position = ChallangeBrokenPosRight5.transform.position;
            broken.transform.rotation = Quaternion.Euler(0, 0, UnityEngine.Random.Range(0, -360));
        }
    }

    /// <summary>
    /// Left-side twin of BrokenRight. It uses BrokenMoveLeft, the left anchors and a 0 to 360
    /// angle, and for diamonds always BrokenParts01, so a diamond break shows 02 pieces on the
    /// right and 01 pieces on the left.
    /// </summary>
    void BrokenLeft() // 파츠가 파괴될 때 
    {
        randomParts = UnityEngine.Random.Range(1, 3);
        if (randomParts == 1)
        {
            BrokenParts = BrokenParts01;
        }
        else
        {
            BrokenParts = BrokenParts02;
        }

        // Opposite prefab to the right side's diamond override, so the two halves of a diamond
        // break differ.
        if (DataCtrl.dataCtrl.isDiamond == 1) {
            BrokenParts = BrokenParts01;
        }

        GameObject broken = Instantiate(BrokenParts);
        broken.AddComponent<BrokenMoveLeft>();
        
        
        if (DataCtrl.dataCtrl.isChallange == 0)
        {
            broken.transform.SetParent(BrokenPosLeft.transform, false);
            broken.transform.position = BrokenPosLeft.transform.position;
            // Positive angle range, the mirror of the right side's negative one.
            broken.transform.rotation = Quaternion.Euler(0, 0, UnityEngine.Random.Range(0, 360));
        }
        else if (DataCtrl.dataCtrl.isChallange == 1)
        {
            broken.transform.SetParent(ChallangeBrokenPosLeft.transform, false);
            broken.transform.position = ChallangeBrokenPosLeft.transform.position;
            broken.transform.rotation = Quaternion.Euler(0, 0, UnityEngine.Random.Range(0, 360));
        }
        
    }

    /// <summary>
    /// Same as BrokenLeft, using the second left anchor.
    /// </summary>
    void BrokenLeft2() // 파츠가 파괴될 때 
    {
        randomParts = UnityEngine.Random.Range(1, 3);
        if (randomParts == 1)
        {
            BrokenParts = BrokenParts01;
        }
        else
        {
            BrokenParts = BrokenParts02;
        }

        if (DataCtrl.dataCtrl.isDiamond == 1) {
            BrokenParts = BrokenParts01;
        }

        GameObject broken = Instantiate(BrokenParts);
        broken.AddComponent<BrokenMoveLeft>();


        if (DataCtrl.dataCtrl.isChallange == 0)
        {
            broken.transform.SetParent(BrokenPosLeft2.transform, false);
            broken.transform.position = BrokenPosLeft2.transform.position;
            broken.transform.rotation = Quaternion.Euler(0, 0, UnityEngine.Random.Range(0, 360));
        }
        else if (DataCtrl.dataCtrl.isChallange == 1)
        {
            broken.transform.SetParent(ChallangeBrokenPosLeft2.transform, false);
            broken.transform.position = ChallangeBrokenPosLeft2.transform.position;
            broken.transform.rotation = Quaternion.Euler(0, 0, UnityEngine.Random.Range(0, 360));
        }
    }

    /// <summary>
    /// Same as BrokenLeft, using the third left anchor.
    /// </summary>
    void BrokenLeft3() // 파츠가 파괴될 때 
    {
        randomParts = UnityEngine.Random.Range(1, 3);
        if (randomParts == 1)
        {
            BrokenParts = BrokenParts01;
        }
        else
        {
            BrokenParts = BrokenParts02;
        }

        if (DataCtrl.dataCtrl.isDiamond == 1) {
            BrokenParts = BrokenParts01;
        }

        GameObject broken = Instantiate(BrokenParts);
        broken.AddComponent<BrokenMoveLeft>();
        
        

        if (DataCtrl.dataCtrl.isChallange == 0)
        {
            broken.transform.SetParent(BrokenPosLeft3.transform, false);
            broken.transform.position = BrokenPosLeft3.transform.position;
            broken.transform.rotation = Quaternion.Euler(0, 0, UnityEngine.Random.Range(0, 360));
        }
        else if (DataCtrl.dataCtrl.isChallange == 1)
        {
            broken.transform.SetParent(ChallangeBrokenPosLeft3.transform, false);
            broken.transform.position = ChallangeBrokenPosLeft3.transform.position;
            broken.transform.rotation = Quaternion.Euler(0, 0, UnityEngine.Random.Range(0, 360));
        }
    }

    /// <summary>
    /// Same as BrokenLeft, using the fourth left anchor.
    /// </summary>
    void BrokenLeft4() // 파츠가 파괴될 때 
    {
        randomParts = UnityEngine.Random.Range(1, 3);
        if (randomParts == 1)
        {
            BrokenParts = BrokenParts01;
        }
        else
        {
            BrokenParts = BrokenParts02;
        }

        if (DataCtrl.dataCtrl.isDiamond == 1) {
            BrokenParts = BrokenParts01;
        }

        GameObject broken = Instantiate(BrokenParts);
        broken.AddComponent<BrokenMoveLeft>();
        
        

        if (DataCtrl.dataCtrl.isChallange == 0)
        {
            broken.transform.SetParent(BrokenPosLeft4.transform, false);
            broken.transform.position = BrokenPosLeft4.transform.position;
            broken.transform.rotation = Quaternion.Euler(0, 0, UnityEngine.Random.Range(0, 360));
        }
        else if (DataCtrl.dataCtrl.isChallange == 1)
        {
            broken.transform.SetParent(ChallangeBrokenPosLeft4.transform, false);
            broken.transform.position = ChallangeBrokenPosLeft4.transform.position;
            broken.transform.rotation = Quaternion.Euler(0, 0, UnityEngine.Random.Range(0, 360));
        }
    }

    /// <summary>
    /// Same as BrokenLeft, using the fifth left anchor.
    /// </summary>
    void BrokenLeft5() // 파츠가 파괴될 때 
    {
        randomParts = UnityEngine.Random.Range(1, 3);
        if (randomParts == 1)
        {
            BrokenParts = BrokenParts01;
        }
        else
        {
            BrokenParts = BrokenParts02;
        }

        if (DataCtrl.dataCtrl.isDiamond == 1) {
            BrokenParts = BrokenParts01;
        }

        GameObject broken = Instantiate(BrokenParts);
        broken.AddComponent<BrokenMoveLeft>();
        
        

        if (DataCtrl.dataCtrl.isChallange == 0)
        {
            broken.transform.SetParent(BrokenPosLeft5.transform, false);
            broken.transform.position = BrokenPosLeft5.transform.position;
            broken.transform.rotation = Quaternion.Euler(0, 0, UnityEngine.Random.Range(0, 360));
        }
        else if (DataCtrl.dataCtrl.isChallange == 1)
        {
            broken.transform.SetParent(ChallangeBrokenPosLeft5.transform, false);
            broken.transform.position = ChallangeBrokenPosLeft5.transform.position;
            broken.transform.rotation = Quaternion.Euler(0, 0, UnityEngine.Random.Range(0, 360));
        }
    }

    /// <summary>
    /// Runs every frame. The gold bar has priority and turns the count yellow; other things show
    /// red. The first thing flag that is 1 chooses both the number and the small icon. Example:
    /// with the chopstick selected and chopstickCount 1234, it shows X 1,234개 격파.
    /// </summary>
    void UpdateDestroyCountUI() {

        // With isGoldBar at any value other than 0 or 1, the colour is left as it was.
        if(DataCtrl.dataCtrl.isGoldBar == 1) {
            DestroyCountUI.color = Color.yellow;
        }else if(DataCtrl.dataCtrl.isGoldBar == 0) {
            DestroyCountUI.color = Color.red;
        }

        // Same order as BrokenPartsSelect and HpRewardSetting, so the count shown belongs to the
        // thing whose stats are in use.
        if (DataCtrl.dataCtrl.isGoldBar == 1)
        {
            DestroyCountUI.text = "X " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.goldBarCount) + "개 격파";
            SeletedThingImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("thinggoldbar");
        }
        else if (DataCtrl.dataCtrl.isChopstick == 1)
        {
            DestroyCountUI.text = "X " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.chopstickCount) + "개 격파";
            SeletedThingImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("thingchopstick");
        }
        else if (DataCtrl.dataCtrl.isLumber == 1)
        {
            DestroyCountUI.text = "X " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.LumberCount) + "개 격파";
            SeletedThingImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("thinglumber");
        }
        else if (DataCtrl.dataCtrl.isBamboo == 1)
        {
            DestroyCountUI.text = "X " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.BambooCount) + "개 격파";
            SeletedThingImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("thingbamboo");
        }
        else if (DataCtrl.dataCtrl.isTile == 1)
        {
            DestroyCountUI.text = "X " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.TileCount) + "개 격파";
            SeletedThingImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("thingtile");
        }
        else if (DataCtrl.dataCtrl.isBrick == 1)
        {
            DestroyCountUI.text = "X " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.BrickCount) + "개 격파";
            SeletedThingImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("thingbrick");
        }
        else if (DataCtrl.dataCtrl.isMarble == 1)
        {
            DestroyCountUI.text = "X " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.MarbleCount) + "개 격파";
            SeletedThingImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("thingmarble");
        }
        else if (DataCtrl.dataCtrl.isGranite == 1)
        {
            DestroyCountUI.text = "X " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.GraniteCount) + "개 격파";
            SeletedThingImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("thinggranite");
        }
        else if (DataCtrl.dataCtrl.isSteel == 1)
        {
            DestroyCountUI.text = "X " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.SteelCount) + "개 격파";
            SeletedThingImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("thingsteel");
        }
        else if (DataCtrl.dataCtrl.isAlloy == 1)
        {
            DestroyCountUI.text = "X " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.AlloyCount) + "개 격파";
            SeletedThingImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("thingalloy");
        }
        else if (DataCtrl.dataCtrl.isDiamond == 1)
        {
            DestroyCountUI.text = "X " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.DiamondCount) + "개 격파";
            SeletedThingImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("thingdiamond");
        }
        else if (DataCtrl.dataCtrl.isTitanium == 1)
        {
            DestroyCountUI.text = "X " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.TitaniumCount) + "개 격파";
            SeletedThingImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("thingtitanium");
        }
        else if (DataCtrl.dataCtrl.isChromSteel == 1)
        {
            DestroyCountUI.text = "X " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.ChromSteelCount) + "개 격파";
            SeletedThingImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("thingchromsteel");
        }
        else if (DataCtrl.dataCtrl.isEnemitanium == 1)
        {
            DestroyCountUI.text = "X " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.EnemitaniumCount) + "개 격파";
            SeletedThingImage.GetComponent<Image>().sprite = Resources.Load<Sprite>("thingenemitanium");
        }
    }

    /// <summary>
    /// Copies this screen's critical and fever state into DataCtrl as 0 or 1 each frame and on each
    /// hit for other scripts to read.
    /// </summary>
    void IsCriticalIsFever() {
        if(isCritical)
        {
            DataCtrl.dataCtrl.isCritical = 1;
        }else
        {
            DataCtrl.dataCtrl.isCritical = 0;
        }

        if(isFever)
        {
            DataCtrl.dataCtrl.isFever = 1;
        }else
        {
            DataCtrl.dataCtrl.isFever = 0;
        }
    }

    /// <summary>
    /// Update calls this on Escape, which is also how Unity reports the Android back button; it can
    /// also serve as a button handler.
    /// </summary>
    public void ExitPanelOn()
    {
        ExitPanel.SetActive(true);
        AudioManager.audioManager.btnClick02EffectPlay();
    }

    /// <summary>
    /// Closes the panel, saves preferences and asks the application to quit. Application.Quit has
    /// no effect in the Editor.
    /// </summary>
    public void ExitGame()
    {
        ExitPanel.SetActive(false);
        // Writes pending PlayerPrefs changes to storage before quitting, so values set this
        // session are not lost.
        PlayerPrefs.Save();
        Application.Quit();
        AudioManager.audioManager.btnClick02EffectPlay();
    }

    /// <summary>
    /// Closes the exit panel without saving and plays the cheer sound.
    /// </summary>
    public void CancleExit()
    {
        ExitPanel.SetActive(false);
        AudioManager.audioManager.btnCheerEffectPlay();
    }


    /// <summary>
    /// The per-frame order matters. HpSliderIdle settles any break first, so the texts and sprites
    /// drawn after it show the reset thing. IsFever refreshes feverPower and the fever state every
    /// frame for DamageHp. HpRewardSetting and BrokenPartsSelect run after HpSliderIdle, so a thing
    /// switch seen this frame changes maxHp, reward and piece prefabs from then on.
    /// IsCriticalIsFever mirrors the final state into DataCtrl.
    /// </summary>
    private void Update()
    {
        // Checked first so the exit panel opens in the same frame as the key press.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            ExitPanelOn();
        }

        // Uses the maxHp copied in by the previous frame's HpRewardSetting.
        HpSliderIdle();
        UpdateGoldText();
        UpdatePowerText();
        UpdateHpText();
        PlayerAnimation();
        ThingAnimation();
        // Comes before HandHpInc; neither reads the other's output, so they can run in either
        // order.
        IsFever();
        HandHpInc();
        UpdateHandHpText();
        // Runs every frame, so a change of selected thing or level in DataCtrl is picked up
        // without any other call.
        HpRewardSetting();
        BrokenPartsSelect();
        UpdateDestroyCountUI();
        // Repeated every frame so DataCtrl.isFever follows the drain ending fever, even when no
        // tap happens.
        IsCriticalIsFever();
        
        // The gold-bar gauge is updated after the sprites, so ThingAnimation this frame still uses
        // the mode as it was before the drain check.
        GoldBarHpDec(); // 골드바 모드 파츠 체력 감소
        GoldBarDataSaveLoad();
    }

    /// <summary>
    /// For ThingLv n from 1 to 10, spawns n pieces on each side and adds n to ThingCount. Levels 1
    /// to 5 use anchors 1 to n. Levels 6 to 10 use all five anchors and then anchors 1 to n-5
    /// again, so two pieces start from the same point. Example: ThingLv 7 spawns right anchors 1 to
    /// 5, then 1 and 2, and the same on the left, and adds 7. Any other ThingLv spawns nothing and
    /// counts nothing.
    /// </summary>
    void Broken() // 부서지는 오브젝트 생성 함수
    {
        if (DataCtrl.dataCtrl.ThingLv == 1)
        {
            BrokenRight();
            BrokenLeft();
            // ThingCount is weighted by level: one break at level 3 adds 3. HpRewardSetting copies
            // it into the selected thing's own count every frame.
            DataCtrl.dataCtrl.ThingCount += 1;
        }
        else if (DataCtrl.dataCtrl.ThingLv == 2)
        {
            BrokenRight();
            BrokenRight2();
            BrokenLeft();
            BrokenLeft2();
            DataCtrl.dataCtrl.ThingCount += 2;
        }
        else if (DataCtrl.dataCtrl.ThingLv == 3)
        {
            BrokenRight();
            BrokenRight2();
            BrokenRight3();
            BrokenLeft();
            BrokenLeft2();
            BrokenLeft3();
            DataCtrl.dataCtrl.ThingCount += 3;
        }
        else if (DataCtrl.dataCtrl.ThingLv == 4)
        {
            BrokenRight();
            BrokenRight2();
            BrokenRight3();
            BrokenRight4();
            BrokenLeft();
            BrokenLeft2();
            BrokenLeft3();
            BrokenLeft4();
            DataCtrl.dataCtrl.ThingCount += 4;
        }
        else if (DataCtrl.dataCtrl.ThingLv == 5)
        {
            BrokenRight();
            BrokenRight2();
            BrokenRight3();
            BrokenRight4();
            BrokenRight5();
            BrokenLeft();
            BrokenLeft2();
            BrokenLeft3();
            BrokenLeft4();
            BrokenLeft5();
            DataCtrl.dataCtrl.ThingCount += 5;
        }
        else if (DataCtrl.dataCtrl.ThingLv == 6)
        {
            // From level 6 on, the first anchors are used a second time; each call rolls its own
            // prefab and angle, so the doubled pieces still differ.
            BrokenRight();
            BrokenRight2();
            BrokenRight3();
            BrokenRight4();
            BrokenRight5();
            BrokenRight();
            BrokenLeft();
            BrokenLeft2();
            BrokenLeft3();
            BrokenLeft4();
            BrokenLeft5();
            BrokenLeft();
            DataCtrl.dataCtrl.ThingCount += 6;
        }
        else if (DataCtrl.dataCtrl.ThingLv == 7)
        {
            BrokenRight();
            BrokenRight2();
            BrokenRight3();
            BrokenRight4();
            BrokenRight5();
            BrokenRight();
            BrokenRight2();
            BrokenLeft();
            BrokenLeft2();
            BrokenLeft3();
            BrokenLeft4();
            BrokenLeft5();
            BrokenLeft();
            BrokenLeft2();
            DataCtrl.dataCtrl.ThingCount += 7;
        }
        else if (DataCtrl.dataCtrl.ThingLv == 8)
        {
            BrokenRight();
            BrokenRight2();
            BrokenRight3();
            BrokenRight4();
            BrokenRight5();
            BrokenRight();
            BrokenRight2();
            BrokenRight3();
            BrokenLeft();
            BrokenLeft2();
            BrokenLeft3();
            BrokenLeft4();
            BrokenLeft5();
            BrokenLeft();
            BrokenLeft2();
            BrokenLeft3();
            DataCtrl.dataCtrl.ThingCount += 8;
        }
        else if (DataCtrl.dataCtrl.ThingLv == 9)
        {
            BrokenRight();
            BrokenRight2();
            BrokenRight3();
            BrokenRight4();
            BrokenRight5();
            BrokenRight();
            BrokenRight2();
            BrokenRight3();
            BrokenRight4();
            BrokenLeft();
            BrokenLeft2();
            BrokenLeft3();
            BrokenLeft4();
            BrokenLeft5();
            BrokenLeft();
            BrokenLeft2();
            BrokenLeft3();
            BrokenLeft4();
            DataCtrl.dataCtrl.ThingCount += 9;
        }
        else if (DataCtrl.dataCtrl.ThingLv == 10)
        {
            BrokenRight();
            BrokenRight2();
            BrokenRight3();
            BrokenRight4();
            BrokenRight5();
            BrokenRight();
            BrokenRight2();
            BrokenRight3();
            BrokenRight4();
            BrokenRight5();
            BrokenLeft();
            BrokenLeft2();
            BrokenLeft3();
            BrokenLeft4();
            BrokenLeft5();            
            BrokenLeft();
            BrokenLeft2();
            BrokenLeft3();
            BrokenLeft4();
            BrokenLeft5();
                       
            DataCtrl.dataCtrl.ThingCount += 10;
        }
    }

    /// <summary>
    /// Every frame, the first flag that is set, in this order with the gold bar first, chooses the
    /// two piece prefabs used by the Broken* methods. Things with one prefab put it in both slots,
    /// so the random pick makes no visible difference for them. With no flag set, the previous pair
    /// stays.
    /// </summary>
    void BrokenPartsSelect() {
        if(DataCtrl.dataCtrl.isGoldBar == 1){
            // Gold bar comes first, so it wins even if a thing flag is also 1.
            BrokenParts01 = GoldBar01;
            BrokenParts02 = GoldBar02;
        }else if (DataCtrl.dataCtrl.isChopstick == 1) // 클릭(격파)대상이 나무젓가락일 때
        {
            // Same prefab in both slots, so every chopstick piece looks alike.
            BrokenParts01 = Chopstick;
            BrokenParts02 = Chopstick;
        }else if (DataCtrl.dataCtrl.isLumber == 1) // 클릭(격파)대상이 각목일 때
        {
            BrokenParts01 = Lumber01;
            BrokenParts02 = Lumber02;
        }else if (DataCtrl.dataCtrl.isBamboo == 1) // 클릭(격파)대상이 대나무일 때
        {
            BrokenParts01 = Bamboo01;
            BrokenParts02 = Bamboo02;
        }
        else if (DataCtrl.dataCtrl.isTile == 1) // 클릭(격파)대상이 기왓장일 때
        {
            BrokenParts01 = Tile;
            BrokenParts02 = Tile;
        }
        else if (DataCtrl.dataCtrl.isBrick == 1) // 클릭(격파)대상이 벽돌일 때
        {
            BrokenParts01 = Brick01;
            BrokenParts02 = Brick02;
        }
        else if (DataCtrl.dataCtrl.isMarble == 1) // 클릭(격파)대상이 대리석일 때
        {
            BrokenParts01 = Marble01;
            BrokenParts02 = Marble02;
        }
        else if (DataCtrl.dataCtrl.isGranite == 1) // 클릭(격파)대상이 화강암일 때
        {
            BrokenParts01 = Granite01;
            BrokenParts02 = Granite02;
        }

        else if (DataCtrl.dataCtrl.isSteel == 1) // 클릭(격파)대상이 철강일 때
        {
            BrokenParts01 = Steel01;
            BrokenParts02 = Steel02;
        }
        else if (DataCtrl.dataCtrl.isAlloy == 1) // 클릭(격파)대상이 합금도구일 때
        {
            BrokenParts01 = Alloy01;
            BrokenParts02 = Alloy02;
        }
        else if (DataCtrl.dataCtrl.isDiamond == 1) // 클릭(격파)대상이 다이아몬드일 때
        {
            BrokenParts01 = Diamond01;
            BrokenParts02 = Diamond02;
        }
        else if (DataCtrl.dataCtrl.isTitanium == 1) // 클릭(격파)대상이 티타늄일 때
        {
            BrokenParts01 = Titanium;
            BrokenParts02 = Titanium;
        }
        else if (DataCtrl.dataCtrl.isChromSteel == 1) // 클릭(격파)대상이 크롬강일 때
        {
            BrokenParts01 = Chromsteel;
            BrokenParts02 = Chromsteel;
        }
        else if (DataCtrl.dataCtrl.isEnemitanium == 1) // 클릭(격파)대상이 에네미타늄일 때
        {
            BrokenParts01 = Enemitanium01;
            BrokenParts02 = Enemitanium02;
        }
    }

    /// <summary>
    /// Every frame, copies the selected thing's maxHp, reward, hand cost (damage) and level into
    /// the shared fields the rest of this class reads, and copies the running ThingCount back into
    /// that thing's own count. The gold bar takes priority and sets no reward. Because this runs
    /// every frame, a change to a thing's stats in DataCtrl takes effect on the next frame.
    /// </summary>
    public void HpRewardSetting()
    {
        // The flag order here matches BrokenPartsSelect and UpdateDestroyCountUI, so all three
        // pick the same thing.
        if(DataCtrl.dataCtrl.isGoldBar == 1){
            DataCtrl.dataCtrl.maxHp = DataCtrl.dataCtrl.goldBarMaxHp;
            DataCtrl.dataCtrl.damage = DataCtrl.dataCtrl.goldBarDamage;        
            DataCtrl.dataCtrl.ThingLv = DataCtrl.dataCtrl.goldBarLv;
            // The copy goes only from ThingCount to the per-thing count. ThingCount must therefore
            // already hold the right thing's total whenever the selection changes, or the new
            // thing's count would be overwritten.
            DataCtrl.dataCtrl.goldBarCount = DataCtrl.dataCtrl.ThingCount;
        }else if (DataCtrl.dataCtrl.isChopstick == 1)
        {
            DataCtrl.dataCtrl.maxHp = DataCtrl.dataCtrl.chopstickMaxHp;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.chopstickReward;
            DataCtrl.dataCtrl.damage = DataCtrl.dataCtrl.ChopstickDamage;
            DataCtrl.dataCtrl.ThingLv = DataCtrl.dataCtrl.ChopstickLv;
            DataCtrl.dataCtrl.chopstickCount = DataCtrl.dataCtrl.ThingCount;
        }
        else if (DataCtrl.dataCtrl.isLumber == 1)
        {
            DataCtrl.dataCtrl.maxHp = DataCtrl.dataCtrl.LumberMaxHp;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.LumberReward;
            DataCtrl.dataCtrl.damage = DataCtrl.dataCtrl.LumberDamage;
            DataCtrl.dataCtrl.ThingLv = DataCtrl.dataCtrl.LumberLv;
            DataCtrl.dataCtrl.LumberCount = DataCtrl.dataCtrl.ThingCount;
        }
        else if (DataCtrl.dataCtrl.isBamboo == 1)
        {
            DataCtrl.dataCtrl.maxHp = DataCtrl.dataCtrl.BambooMaxHp;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.BambooReward;
            DataCtrl.dataCtrl.damage = DataCtrl.dataCtrl.BambooDamage;
            DataCtrl.dataCtrl.ThingLv = DataCtrl.dataCtrl.BambooLv;
            DataCtrl.dataCtrl.BambooCount = DataCtrl.dataCtrl.ThingCount;
        }
        else if (DataCtrl.dataCtrl.isTile == 1)
        {
            DataCtrl.dataCtrl.maxHp = DataCtrl.dataCtrl.TileMaxHp;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.TileReward;
            DataCtrl.dataCtrl.damage = DataCtrl.dataCtrl.TileDamage;
            DataCtrl.dataCtrl.ThingLv = DataCtrl.dataCtrl.TileLv;
            DataCtrl.dataCtrl.TileCount = DataCtrl.dataCtrl.ThingCount;
        }
        else if (DataCtrl.dataCtrl.isBrick == 1)
        {
            DataCtrl.dataCtrl.maxHp = DataCtrl.dataCtrl.BrickMaxHp;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.BrickReward;
            DataCtrl.dataCtrl.damage = DataCtrl.dataCtrl.BrickDamage;
            DataCtrl.dataCtrl.ThingLv = DataCtrl.dataCtrl.BrickLv;
            DataCtrl.dataCtrl.BrickCount = DataCtrl.dataCtrl.ThingCount;
        }
        else if (DataCtrl.dataCtrl.isMarble == 1)
        {
            DataCtrl.dataCtrl.maxHp = DataCtrl.dataCtrl.MarbleMaxHp;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.MarbleReward;
            DataCtrl.dataCtrl.damage = DataCtrl.dataCtrl.MarbleDamage;
            DataCtrl.dataCtrl.ThingLv = DataCtrl.dataCtrl.MarbleLv;
            DataCtrl.dataCtrl.MarbleCount = DataCtrl.dataCtrl.ThingCount;
        }
        else if (DataCtrl.dataCtrl.isGranite == 1)
        {
            DataCtrl.dataCtrl.maxHp = DataCtrl.dataCtrl.GraniteMaxHp;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.GraniteReward;
            DataCtrl.dataCtrl.damage = DataCtrl.dataCtrl.GraniteDamage;
            DataCtrl.dataCtrl.ThingLv = DataCtrl.dataCtrl.GraniteLv;
            DataCtrl.dataCtrl.GraniteCount = DataCtrl.dataCtrl.ThingCount;
        }
        else if (DataCtrl.dataCtrl.isSteel == 1)
        {
            DataCtrl.dataCtrl.maxHp = DataCtrl.dataCtrl.SteelMaxHp;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.SteelReward;
            DataCtrl.dataCtrl.damage = DataCtrl.dataCtrl.SteelDamage;
            DataCtrl.dataCtrl.ThingLv = DataCtrl.dataCtrl.SteelLv;
            DataCtrl.dataCtrl.SteelCount = DataCtrl.dataCtrl.ThingCount;
        }
        else if (DataCtrl.dataCtrl.isAlloy == 1)
        {
            DataCtrl.dataCtrl.maxHp = DataCtrl.dataCtrl.AlloyMaxHp;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.AlloyReward;
            DataCtrl.dataCtrl.damage = DataCtrl.dataCtrl.AlloyDamage;
            DataCtrl.dataCtrl.ThingLv = DataCtrl.dataCtrl.AlloyLv;
            DataCtrl.dataCtrl.AlloyCount = DataCtrl.dataCtrl.ThingCount;
        }
        else if (DataCtrl.dataCtrl.isDiamond == 1)
        {
            DataCtrl.dataCtrl.maxHp = DataCtrl.dataCtrl.DiamondMaxHp;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.DiamondReward;
            DataCtrl.dataCtrl.damage = DataCtrl.dataCtrl.DiamondDamage;
            DataCtrl.dataCtrl.ThingLv = DataCtrl.dataCtrl.DiamondLv;
            DataCtrl.dataCtrl.DiamondCount = DataCtrl.dataCtrl.ThingCount;
        }
        else if (DataCtrl.dataCtrl.isTitanium == 1)
        {
            DataCtrl.dataCtrl.maxHp = DataCtrl.dataCtrl.TitaniumMaxHp;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.TitaniumReward;
            DataCtrl.dataCtrl.damage = DataCtrl.dataCtrl.TitaniumDamage;
            DataCtrl.dataCtrl.ThingLv = DataCtrl.dataCtrl.TitaniumLv;
            DataCtrl.dataCtrl.TitaniumCount = DataCtrl.dataCtrl.ThingCount;
        }
        else if (DataCtrl.dataCtrl.isChromSteel == 1)
        {
            DataCtrl.dataCtrl.maxHp = DataCtrl.dataCtrl.ChromSteelMaxHp;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.ChromSteelReward;
            DataCtrl.dataCtrl.damage = DataCtrl.dataCtrl.ChromSteelDamage;
            DataCtrl.dataCtrl.ThingLv = DataCtrl.dataCtrl.ChromSteelLv;
            DataCtrl.dataCtrl.ChromSteelCount = DataCtrl.dataCtrl.ThingCount;
        }
        else if (DataCtrl.dataCtrl.isEnemitanium == 1)
        {
            DataCtrl.dataCtrl.maxHp = DataCtrl.dataCtrl.EnemitaniumMaxHp;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.EnemitaniumReward;
            DataCtrl.dataCtrl.damage = DataCtrl.dataCtrl.EnemitaniumDamage;
            DataCtrl.dataCtrl.ThingLv = DataCtrl.dataCtrl.EnemitaniumLv;
            DataCtrl.dataCtrl.EnemitaniumCount = DataCtrl.dataCtrl.ThingCount;
        }
    }

    /// <summary>
    /// Called on each challenge-mode break. A break below the thing's top level is reported with
    /// DestroyThing; at or above it, ClearStage is called instead. The caps are 10 for chopstick,
    /// lumber, bamboo, tile and titanium, 4 for brick, steel and alloy, 7 for marble, 3 for
    /// granite, 5 for chrome steel and 2 for diamond and enemitanium, equal to the highest sprite
    /// level in ThingAnimation. With the gold bar or no flag set, nothing is reported.
    /// </summary>
    void ChallangeDestroyNumPlus()
    {
        if (DataCtrl.dataCtrl.isChopstick == 1)
        {
            if (DataCtrl.dataCtrl.ChopstickLv < 10) // 최대치가 10이므로 10일 땐 미션제한일 수가 10으로 충분하지만 그 이상이 되면 오류가 생기므로 일치시켜줌(demo)
            {
                challangeManager.DestroyThing();
            }
            else
            {
                challangeManager.ClearStage();
            }
        }
        else if (DataCtrl.dataCtrl.isLumber == 1)
        {
            if (DataCtrl.dataCtrl.LumberLv < 10) // 최대치가 10이므로 10일 땐 미션제한일 수가 10으로 충분하지만 그 이상이 되면 오류가 생기므로 일치시켜줌(demo)
            {
                challangeManager.DestroyThing();
            }
            else
            {
                challangeManager.ClearStage();
            }
        }
        else if (DataCtrl.dataCtrl.isBamboo == 1)
        {
            if (DataCtrl.dataCtrl.BambooLv < 10) // 최대치가 10이므로 10일 땐 미션제한일 수가 10으로 충분하지만 그 이상이 되면 오류가 생기므로 일치시켜줌(demo)
            {
                challangeManager.DestroyThing();
            }
            else
            {
                challangeManager.ClearStage();
            }
        }
        else if (DataCtrl.dataCtrl.isTile == 1)
        {
            if (DataCtrl.dataCtrl.TileLv < 10) // 최대치가 10이므로 10일 땐 미션제한일 수가 10으로 충분하지만 그 이상이 되면 오류가 생기므로 일치시켜줌(demo)
            {
                challangeManager.DestroyThing();
            }
            else
            {
                challangeManager.ClearStage();
            }
        }
        else if (DataCtrl.dataCtrl.isBrick == 1)
        {
            // Brick's cap is 4, its highest sprite level, so BrickLv 4 clears the stage on its
            // next break.
            if (DataCtrl.dataCtrl.BrickLv < 4) // 최대치가 4이므로 4일 땐 미션제한일 수가 4으로 충분하지만 그 이상이 되면 오류가 생기므로 일치시켜줌(demo)
            {
                challangeManager.DestroyThing();
            }
            else
            {
                challangeManager.ClearStage();
            }
        }
        else if (DataCtrl.dataCtrl.isMarble == 1)
        {
            if (DataCtrl.dataCtrl.MarbleLv < 7) // 최대치가 7이므로 7일 땐 미션제한일 수가 7으로 충분하지만 그 이상이 되면 오류가 생기므로 일치시켜줌(demo)
            {
                challangeManager.DestroyThing();
            }
            else
            {
                challangeManager.ClearStage();
            }
        }
        else if (DataCtrl.dataCtrl.isGranite == 1)
        {
            if (DataCtrl.dataCtrl.GraniteLv < 3) // 최대치가 3이므로 3일 땐 미션제한일 수가 3으로 충분하지만 그 이상이 되면 오류가 생기므로 일치시켜줌(demo)
            {
                challangeManager.DestroyThing();
            }
            else
            {
                challangeManager.ClearStage();
            }
        }
        else if (DataCtrl.dataCtrl.isSteel == 1)
        {
            if (DataCtrl.dataCtrl.SteelLv < 4) // 최대치가 4이므로 4일 땐 미션제한일 수가 4으로 충분하지만 그 이상이 되면 오류가 생기므로 일치시켜줌(demo)
            {
                challangeManager.DestroyThing();
            }
            else
            {
                challangeManager.ClearStage();
            }
        }
        else if (DataCtrl.dataCtrl.isAlloy == 1)
        {
            if (DataCtrl.dataCtrl.AlloyLv < 4) // 최대치가 4이므로 4일 땐 미션제한일 수가 4으로 충분하지만 그 이상이 되면 오류가 생기므로 일치시켜줌(demo)
            {
                challangeManager.DestroyThing();
            }
            else
            {
                challangeManager.ClearStage();
            }
        }
        else if (DataCtrl.dataCtrl.isDiamond == 1)
        {
            if (DataCtrl.dataCtrl.DiamondLv < 2) // 최대치가 2이므로 2일 땐 미션제한일 수가 2으로 충분하지만 그 이상이 되면 오류가 생기므로 일치시켜줌(demo)
            {
                challangeManager.DestroyThing();
            }
            else
            {
                challangeManager.ClearStage();
            }
        }
        else if (DataCtrl.dataCtrl.isTitanium == 1)
        {
            if (DataCtrl.dataCtrl.TitaniumLv < 10) // 최대치가 10이므로 10일 땐 미션제한일 수가 10으로 충분하지만 그 이상이 되면 오류가 생기므로 일치시켜줌(demo)
            {
                challangeManager.DestroyThing();
            }
            else
            {
                challangeManager.ClearStage();
            }
        }
        else if (DataCtrl.dataCtrl.isChromSteel == 1)
        {
            if (DataCtrl.dataCtrl.ChromSteelLv < 5) // 최대치가 5이므로 5일 땐 미션제한일 수가 5으로 충분하지만 그 이상이 되면 오류가 생기므로 일치시켜줌(demo)
            {
                challangeManager.DestroyThing();
            }
            else
            {
                challangeManager.ClearStage();
            }
        }
        else if (DataCtrl.dataCtrl.isEnemitanium == 1)
        {
            if (DataCtrl.dataCtrl.EnemitaniumLv < 2) // 최대치가 2이므로 2일 땐 미션제한일 수가 2으로 충분하지만 그 이상이 되면 오류가 생기므로 일치시켜줌(demo)
            {
                challangeManager.DestroyThing();
            }
            else
            {
                challangeManager.ClearStage();
            }
        }
    }  
}
