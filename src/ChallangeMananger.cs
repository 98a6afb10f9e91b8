/*
 * Runs a timed challenge mode on top of the normal breaking game. Starting it snapshots the
 * current object flag, the three slider values and every kind's stats into the saved* fields of
 * the shared DataCtrl instance, clears them, and loads a fixed level-1 setup for the kind picked
 * by thingStage. Each break raises that kind's level and adds time, capped at 30 seconds. Running
 * out of time opens the fail panel, and ClearStage opens the clear panel. Every way out goes
 * through ChallangeOn's exit branch, which restores the snapshot and starts a 60-second cooldown,
 * while Update redraws the UI each frame from DataCtrl.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Awake stores this instance in the static challangeManager field so other scripts can call its
/// public methods. If more than one instance exists, the one whose Awake runs last is the one
/// reached.
/// </summary>
public class ChallangeMananger : MonoBehaviour
{
    //챌린지 기본 UI오프젝트들
    public GameObject ChallangeBGimage, StageText, TimeText, StartTimeText, DestroyCountText, ChllangeStartPanel, ChllangeClearPanel, ChllangeFailPanel;
    /// <summary>
    /// Their Slider values are copied out by SaveThingKind on entry, reset by LvAllZeo, and written
    /// back by LoadThingKind on exit.
    /// </summary>
    public GameObject HandHpSlider, FeverSlider, HpSlider;
    /// <summary>
    /// StartText is rewritten every frame by UpdateStageText, and ResultText by UpdatClearText.
    /// </summary>
    public Text StartText, ResultText;
    //스테이지
    int currentStage, maxStage;
    /// <summary>
    /// Set every frame by Stage from thingStage. If thingStage is below 1, no branch matches and it
    /// keeps whatever value it held before.
    /// </summary>
    string thingKind;
    //시간(start)
    float startTimeCount;//스타트시간 카운트
    //시간(limit)
    float timeCount;//제한시간 10초씩 추가
    /// <summary>
    /// Only true between the delayed TimeCountTrue call and a timeout, a clear or an exit.
    /// TimeCount reads it together with isChallange before it lowers timeCount.
    /// </summary>
    bool isTimeCount;//제한시간 카운트 작동여부 확인
    //클리어보상
    long clearReward;

    //메시지출력
    public GameObject Message;
    /// <summary>
    /// Set to 1 by every Message* method to start the fade. MessageFadeOut sets it back to 0 once
    /// the background alpha reaches zero.
    /// </summary>
    int isMessageFadeOut;

    //챌린지 버튼 글자
    public Text ChallangeText;

    //파츠위치(일단 챌린지를 위해 추가.)
    public GameObject BrokenPos, ChallangeBrokenPos;

    //챌린지중일때 하단UI사라짐
    public GameObject PlayerInfoBtn, HandUpgradeBtn, ThingUpgradeBtn, GachaBtn, ShopBtn, BottomUI;

    //챌린지중일때 물건Hp슬라이더 위치이동과 시간제한슬라이더 활성화
    public GameObject ThingHPSlider, TimeSlider, RemainTimeSlider;

    //버튼중복클릭방지
    private int btnClickNum;

    //챌린지 매니저 접근자
    public static ChallangeMananger challangeManager;

    //게임매니거 함수로 접근 
    private void Awake() { challangeManager = this; }

    /// <summary>
    /// On scene load, isChallange may still be 1 if the previous scene was left mid-challenge. In
    /// that case the snapshot is restored with the same steps as the exit branch of ChallangeOn:
    /// flags and sliders are cleared, then kind and stats are reloaded, then ThingCount is
    /// recomputed.
    /// </summary>
    void Start()
    {
        if(DataCtrl.dataCtrl.isChallange == 1)
        {
            LvAllZeo();
            LoadThingKind();
            LoadThingDatas();
            ThingCountSetting();
            GoldBarManager.goldBarManager.HpSliderSetting();
        }
        DataCtrl.dataCtrl.isChallange = 0;//씬이동 하면 챌린지취소

        // Resumes ticking any ChallangeCoolTime left in DataCtrl from before the load. If the
        // value is already 0 or less, the coroutine ends without waiting.
        StartCoroutine("ChallangeCoolTimeCount");
    }

    /// <summary>
    /// Runs every frame from Update and shows exactly one of the two part anchors depending on the
    /// mode. If isChallange holds any value other than 0 or 1, both anchors keep their current
    /// state.
    /// </summary>
    private void BrokenPartsOnOff()
    {
        if (DataCtrl.dataCtrl.isChallange == 0)
        {
            BrokenPos.SetActive(true);
            ChallangeBrokenPos.SetActive(false);
        }
        else if (DataCtrl.dataCtrl.isChallange == 1)
        {
            BrokenPos.SetActive(false);
            ChallangeBrokenPos.SetActive(true);
        }
    }
    
    //버프아이템 효과 중단(격파왕 도전에서 나가거나 그랬을때 남은 시간 08/09
    private void BuffItemStop()
    {
        if (DataCtrl.dataCtrl.BuffPower > 1)
        {
            GameObject.FindWithTag("buffBtnManager").GetComponent<BuffBtnManager>().StopCoroutine("BuffPowerTimeMinus");
            GameObject.FindWithTag("buffBtnManager").GetComponent<BuffBtnManager>().CancelInvoke("ResetBuffPower");

        }
        if(DataCtrl.dataCtrl.buffAutoKind > 0)
        {
            GameObject.FindWithTag("buffBtnManager").GetComponent<BuffBtnManager>().StopCoroutine("AutoClick");
            GameObject.FindWithTag("buffBtnManager").GetComponent<BuffBtnManager>().CancelInvoke("ResetBuffAuto");
        }
    }

    //버프아이템 효과 시작(격파왕 도전 완료 후 시간 08/09
    private void BuffItemPlay()
    {
        if (DataCtrl.dataCtrl.BuffPower > 1)
        {
            GameObject.FindWithTag("buffBtnManager").GetComponent<BuffBtnManager>().StartCoroutine("BuffPowerTimeMinus");
            GameObject.FindWithTag("buffBtnManager").GetComponent<BuffBtnManager>().Invoke("ResetBuffPower", DataCtrl.dataCtrl.buffPowerTime);
        }
        if (DataCtrl.dataCtrl.buffAutoKind > 0)
        {
            GameObject.FindWithTag("buffBtnManager").GetComponent<BuffBtnManager>().StartCoroutine("AutoClick");
            GameObject.FindWithTag("buffBtnManager").GetComponent<BuffBtnManager>().Invoke("ResetBuffAuto", DataCtrl.dataCtrl.buffAutoTime);
        }
    }

    /// <summary>
    /// Serves as the toggle for the challenge button and as the shared exit path for the reward and
    /// fail buttons. Gold bar mode blocks it entirely. With isChallange at 0, it starts only once
    /// the cooldown has reached 0. With isChallange at 1, it always exits. Any other combination
    /// only plays the refusal sound.
    /// </summary>
    public void ChallangeOn()
    {
        if (DataCtrl.dataCtrl.goldBarMode == 1)
        {
            MessageNotGoldBarMode();
            AudioManager.audioManager.btnNoEffectPlay();
        }else if (DataCtrl.dataCtrl.goldBarMode == 0)
        {
            // Start branch. It also requires ChallangeCoolTime to be 0 or less, so a value left by
            // a previous exit makes this branch fall through to the final else.
            if (DataCtrl.dataCtrl.isChallange == 0 && DataCtrl.dataCtrl.ChallangeCoolTime <= 0)//도전버튼 누르면 시작(0>1)
            {
                AudioManager.audioManager.btnClick02EffectPlay();
                if (DataCtrl.dataCtrl.isBGM == 1)
                {
                    AudioManager.audioManager.AudioIdleStop();
                    AudioManager.audioManager.AudioChallangePlay();
                }
                //버프아이템 효과 중단
                BuffItemStop();

                //챌린지시작!!
                ChallangeBGimage.SetActive(true);
                StageText.SetActive(true);
                TimeText.SetActive(true);
                DestroyCountText.SetActive(false);
                ChllangeStartPanel.SetActive(true);
                // The 3.5-second countdown matches the delay of the two Invokes below, so the
                // start panel hides at about the same moment the limit timer starts and the buffs
                // resume. The extra half second lets UpdateTimeText show "3", "2" and "1" for
                // about one second each, then the start word during the last 0.5 seconds.
                startTimeCount = 3.5f;
                Invoke("TimeCountTrue",3.5f);
                Invoke("BuffItemPlay", 3.5f);//02/24
                // The flag is raised here, but SaveThingKind still reads the normal-mode flags and
                // sliders because nothing before it has cleared them.
                DataCtrl.dataCtrl.isChallange = 1;
                isTimeCount = false;
                //타임카운트 초기화
                timeCount = 30.0f;
                //도전모드 호출
                SaveThingKind();
                // Order matters. Both save calls must run before LvAllZeo clears the flags and
                // sliders and before ThingStageLvLoad overwrites the stats, or the snapshot would
                // hold challenge values. ThingCountSetting runs last because it needs the single
                // flag that ThingStageLvLoad sets.
                SavedThingDatas();
                LvAllZeo();
                ThingStageLvLoad();
                ThingCountSetting();
                // Arms the clear and fail buttons for exactly one press. Whichever of RewardBtn,
                // ShowRewardAds or FailOKBtn runs first sets it back to 0, so the others then do
                // nothing.
                btnClickNum = 1;//챌린지 시작이면 보상버튼 눌으면 보상진행/클수 보상 종료, 안클릭 보상 종료(둘다 곂치면 버튼 두개 모두 활성화)
            }
            else if (DataCtrl.dataCtrl.isChallange == 1)//1
            {
                // Exit branch, reached from the quit button and indirectly from every result
                // button. It clears flags and sliders before LoadThingKind so that only the
                // restored kind's flag ends up at 1.
                AudioManager.audioManager.btnNoEffectPlay();
                if (DataCtrl.dataCtrl.isBGM == 1)
                {
                    AudioManager.audioManager.AudioIdlePlay();
                    AudioManager.audioManager.AudioChallangeStop();
                }
                //챌린지도중 다시 나가기 버튼누르면 원상복귀(1>0)
                ChallangeBGimage.SetActive(false);
                StageText.SetActive(false);
                TimeText.SetActive(false);
                DestroyCountText.SetActive(true);
                DataCtrl.dataCtrl.isChallange = 0;
                isTimeCount = false;
                LvAllZeo();
                LoadThingKind();
                LoadThingDatas();
                ThingCountSetting();
                GoldBarManager.goldBarManager.HpSliderSetting();
                // Fever is forced off so it does not carry over from the challenge into normal
                // play.
                if(ClickScreen.isFever == true)
                {
                    ClickScreen.isFever = false;
                }
                //버프아이템 효과 시작
                CancelInvoke("BuffItemPlay");
                BuffItemStop();
                BuffItemPlay();
                // Every exit, whether by quitting, clearing or failing, costs the same 60-second
                // wait before the start branch accepts another press.
                DataCtrl.dataCtrl.ChallangeCoolTime = 60;
                StartCoroutine("ChallangeCoolTimeCount");
                btnClickNum = 0;
            }
            else
            {
                // Reached when isChallange is 0 but ChallangeCoolTime is still positive, or when
                // isChallange holds some other value.
                AudioManager.audioManager.btnNoEffectPlay();
                return;
            }
        }
        
    }

    //(임시)다시 도전할수 있을때까지 남은시간
    private IEnumerator ChallangeCoolTimeCount()
    {
            // The first decrement happens before any wait. Starting from 60, the value becomes 59
            // at once and reaches 0 after 59 one-second waits, so the button text never shows 60.
            while (DataCtrl.dataCtrl.ChallangeCoolTime > 0)
            {
                DataCtrl.dataCtrl.ChallangeCoolTime--;
                yield return new WaitForSeconds(1);
            }
        StopCoroutine("ChallangeCoolTimeCount");
    }

////////////////////////데이터 저장/////////////////////
    public void SaveThingKind()
    {
        // All three slider values are kept so LoadThingKind can put the bars back exactly as they
        // were on entry.
        DataCtrl.dataCtrl.savedHandHp = HandHpSlider.GetComponent<Slider>().value;
        DataCtrl.dataCtrl.savedFeverHp = FeverSlider.GetComponent<Slider>().value;
        DataCtrl.dataCtrl.savedThingHp = HpSlider.GetComponent<Slider>().value;
        // Turns the one active flag into a kind name string. The first set flag in this order
        // wins, and if none is set, savedThingKind keeps its previous value.
        if (DataCtrl.dataCtrl.isChopstick == 1)
        {
            DataCtrl.dataCtrl.savedThingKind = "나무젓가락";
        }
        else if (DataCtrl.dataCtrl.isLumber == 1)
        {
            DataCtrl.dataCtrl.savedThingKind = "각목";
        }
        else if (DataCtrl.dataCtrl.isBamboo == 1)
        {
            DataCtrl.dataCtrl.savedThingKind = "대나무";
        }
        else if (DataCtrl.dataCtrl.isTile == 1)
        {
            DataCtrl.dataCtrl.savedThingKind = "기왓장";
        }
        else if (DataCtrl.dataCtrl.isBrick == 1)
        {
            DataCtrl.dataCtrl.savedThingKind = "벽돌";
        }
        else if (DataCtrl.dataCtrl.isMarble == 1)
        {
            DataCtrl.dataCtrl.savedThingKind = "대리석";
        }
        else if (DataCtrl.dataCtrl.isGranite == 1)
        {
            DataCtrl.dataCtrl.savedThingKind = "화강암";
        }
        else if (DataCtrl.dataCtrl.isSteel == 1)
        {
            DataCtrl.dataCtrl.savedThingKind = "강철";
        }
        else if (DataCtrl.dataCtrl.isAlloy == 1)
        {
            DataCtrl.dataCtrl.savedThingKind = "합금";
        }
        else if (DataCtrl.dataCtrl.isDiamond == 1)
        {
            DataCtrl.dataCtrl.savedThingKind = "다이아몬드";
        }
        else if (DataCtrl.dataCtrl.isTitanium == 1)
        {
            DataCtrl.dataCtrl.savedThingKind = "티타늄";
        }
        else if (DataCtrl.dataCtrl.isChromSteel == 1)
        {
            DataCtrl.dataCtrl.savedThingKind = "크롬강";
        }else if (DataCtrl.dataCtrl.isEnemitanium == 1)
        {
            DataCtrl.dataCtrl.savedThingKind = "에네미타늄";
        }
    }

    public void SavedThingDatas()
    {
        // Copies level, max HP, damage and reward for each of the 13 kinds. The *Count fields are
        // not saved, because ThingCountSetting reads them directly.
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
    ////////////////////////////격파왕 도전/////////////////////
    //원상복귀
    public void LoadThingKind()
    {
        // Restores the sliders and raises the one flag named by savedThingKind. The strings
        // compared here must match those written by SaveThingKind exactly, or no flag is set.
        // LvAllZeo is expected to run first so no other flag remains at 1.
        HandHpSlider.GetComponent<Slider>().value = DataCtrl.dataCtrl.savedHandHp;
        FeverSlider.GetComponent<Slider>().value = DataCtrl.dataCtrl.savedFeverHp;
        HpSlider.GetComponent<Slider>().value = DataCtrl.dataCtrl.savedThingHp;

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
    public void LoadThingDatas()
    {
        // Exact mirror of SavedThingDatas. Any stat added to one of these two methods has to be
        // added to the other, or it will keep its challenge value after exit.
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
    public void LvAllZeo()
    {
        // Clears all 13 kind flags so the following load can set a single one. No Lv, HP, damage
        // or reward field is touched here.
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
        // The hand bar is refilled to maxHandHp, while the fever and object HP bars go to 0.
        HandHpSlider.GetComponent<Slider>().value = DataCtrl.dataCtrl.maxHandHp;
        FeverSlider.GetComponent<Slider>().value = 0.0f;
        HpSlider.GetComponent<Slider>().value = 0.0f;
        DataCtrl.dataCtrl.isFever = 0;
    }

    public void ThingCountSetting()
    {
        // Copies into ThingCount the count of the first kind whose flag is 1. If no flag is set,
        // ThingCount keeps its old value.
        if (DataCtrl.dataCtrl.isChopstick == 1)
        {
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.chopstickCount;
        }
        else if (DataCtrl.dataCtrl.isLumber == 1)
        {
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.LumberCount;
        }
        else if (DataCtrl.dataCtrl.isBamboo == 1)
        {
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.BambooCount;
        }
        else if (DataCtrl.dataCtrl.isTile == 1)
        {
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.TileCount;
        }
        else if (DataCtrl.dataCtrl.isBrick == 1)
        {
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.BrickCount;
        }
        else if (DataCtrl.dataCtrl.isMarble == 1)
        {
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.MarbleCount;
        }
        else if (DataCtrl.dataCtrl.isGranite == 1)
        {
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.GraniteCount;
        }
        else if (DataCtrl.dataCtrl.isSteel == 1)
        {
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.SteelCount;
        }
        else if (DataCtrl.dataCtrl.isAlloy == 1)
        {
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.AlloyCount;
        }
        else if (DataCtrl.dataCtrl.isDiamond == 1)
        {
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.DiamondCount;
        }
        else if (DataCtrl.dataCtrl.isTitanium == 1)
        {
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.TitaniumCount;
        }
        else if (DataCtrl.dataCtrl.isChromSteel == 1)
        {
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.ChromSteelCount;
        }
        else if (DataCtrl.dataCtrl.isEnemitanium == 1)
        {
            DataCtrl.dataCtrl.ThingCount = DataCtrl.dataCtrl.EnemitaniumCount;
        }
    }

    //진행중인 Lv가 아닌 현재 스테이지 Lv/Max기준으로 불러오기
    public void ThingStageLvLoad()
    {
        // Gives the challenge a fresh level-1 object of the kind matching thingStage, independent
        // of the player's normal-mode progress. For example, thingStage 5 sets isBrick with damage
        // 40, max HP 1000 and reward 10000. Every stage from 13 upward uses the last kind, and a
        // stage below 1 sets no flag at all.
        if (DataCtrl.dataCtrl.thingStage == 1)
        {
            DataCtrl.dataCtrl.isChopstick = 1;
            DataCtrl.dataCtrl.ChopstickLv = 1;
            DataCtrl.dataCtrl.ChopstickDamage = 1;
            DataCtrl.dataCtrl.chopstickMaxHp = 10;
            DataCtrl.dataCtrl.chopstickReward = 100;
        }
        else if (DataCtrl.dataCtrl.thingStage == 2)
        {
            DataCtrl.dataCtrl.isLumber = 1;
            DataCtrl.dataCtrl.LumberLv = 1;
            DataCtrl.dataCtrl.LumberDamage = 10;
            DataCtrl.dataCtrl.LumberMaxHp = 100;
            DataCtrl.dataCtrl.LumberReward = 1000;
        }
        else if (DataCtrl.dataCtrl.thingStage == 3)
        {
            DataCtrl.dataCtrl.isBamboo = 1;
            DataCtrl.dataCtrl.BambooLv = 1;
            DataCtrl.dataCtrl.BambooDamage = 20;
            DataCtrl.dataCtrl.BambooMaxHp = 200;
            DataCtrl.dataCtrl.BambooReward = 2000;
        }
        else if (DataCtrl.dataCtrl.thingStage == 4)
        {
            DataCtrl.dataCtrl.isTile = 1;
            DataCtrl.dataCtrl.TileLv = 1;
            DataCtrl.dataCtrl.TileDamage = 30;
            DataCtrl.dataCtrl.TileMaxHp = 300;
            DataCtrl.dataCtrl.TileReward = 3000;
        }
        else if (DataCtrl.dataCtrl.thingStage == 5)
        {
            DataCtrl.dataCtrl.isBrick = 1;
            DataCtrl.dataCtrl.BrickLv = 1;
            DataCtrl.dataCtrl.BrickDamage = 40;
            DataCtrl.dataCtrl.BrickMaxHp = 1000;
            DataCtrl.dataCtrl.BrickReward = 10000;
        }
        else if (DataCtrl.dataCtrl.thingStage == 6)
        {
            DataCtrl.dataCtrl.isMarble = 1;
            DataCtrl.dataCtrl.MarbleLv = 1;
            DataCtrl.dataCtrl.MarbleDamage = 45;
            DataCtrl.dataCtrl.MarbleMaxHp = 2000;
            DataCtrl.dataCtrl.MarbleReward = 20000;
        }
        else if (DataCtrl.dataCtrl.thingStage == 7)
        {
            DataCtrl.dataCtrl.isGranite = 1;
            DataCtrl.dataCtrl.GraniteLv = 1;
            DataCtrl.dataCtrl.GraniteDamage = 55;
            DataCtrl.dataCtrl.GraniteMaxHp = 7000;
            DataCtrl.dataCtrl.GraniteReward = 70000;
        }
        else if (DataCtrl.dataCtrl.thingStage == 8)
        {
            DataCtrl.dataCtrl.isSteel = 1;
            DataCtrl.dataCtrl.SteelLv = 1;
            DataCtrl.dataCtrl.SteelDamage = 60;
            DataCtrl.dataCtrl.SteelMaxHp = 20000;
            DataCtrl.dataCtrl.SteelReward = 200000;
        }
        else if (DataCtrl.dataCtrl.thingStage == 9)
        {
            DataCtrl.dataCtrl.isAlloy = 1;
            DataCtrl.dataCtrl.AlloyLv = 1;
            DataCtrl.dataCtrl.AlloyDamage = 65;
            DataCtrl.dataCtrl.AlloyMaxHp = 70000;
            DataCtrl.dataCtrl.AlloyReward = 700000;
        }
        else if (DataCtrl.dataCtrl.thingStage == 10)
        {
            DataCtrl.dataCtrl.isDiamond = 1;
            DataCtrl.dataCtrl.DiamondLv = 1;
            DataCtrl.dataCtrl.DiamondDamage = 70;
            DataCtrl.dataCtrl.DiamondMaxHp = 250000;
            DataCtrl.dataCtrl.DiamondReward = 2500000;
        }
        else if (DataCtrl.dataCtrl.thingStage == 11)
        {
            DataCtrl.dataCtrl.isTitanium = 1;
            DataCtrl.dataCtrl.TitaniumLv = 1;
            DataCtrl.dataCtrl.TitaniumDamage = 75;
            DataCtrl.dataCtrl.TitaniumMaxHp = 400000;
            DataCtrl.dataCtrl.TitaniumReward = 4000000;
        }
        else if (DataCtrl.dataCtrl.thingStage == 12)
        {
            DataCtrl.dataCtrl.isChromSteel = 1;
            DataCtrl.dataCtrl.ChromSteelLv = 1;
            DataCtrl.dataCtrl.ChromSteelDamage = 85;
            DataCtrl.dataCtrl.ChromSteelMaxHp = 2000000;
            DataCtrl.dataCtrl.ChromSteelReward = 20000000;
        }
        else if (DataCtrl.dataCtrl.thingStage >= 13)
        {
            DataCtrl.dataCtrl.isEnemitanium = 1;
            DataCtrl.dataCtrl.EnemitaniumLv = 1;
            DataCtrl.dataCtrl.EnemitaniumDamage = 90;
            DataCtrl.dataCtrl.EnemitaniumMaxHp = 15000000;
            DataCtrl.dataCtrl.EnemitaniumReward = 150000000;
        }
    }

    //격파왕 도전 물체 격파 후 레벨 증가 
    public void DestroyThing()//BrokenEffect 에서 호출
    {
        // Called after each break during a challenge. It refills time, shows the time message,
        // then levels up the kind whose flag is set. The level and damage go up by 1 and max HP by
        // that kind's step.
        AudioManager.audioManager.EffectBreackPlay();

        //시간추가
        TimePlus();
        //메시지
        MessageOn();

        if (DataCtrl.dataCtrl.isChopstick == 1)
        {
            DataCtrl.dataCtrl.ChopstickLv++;
            DataCtrl.dataCtrl.chopstickMaxHp += 10;
            DataCtrl.dataCtrl.ChopstickDamage++;
            // Reward grows only from level 3 on. Chopstick example: level 1 with reward 100, first
            // break to level 2 still 100, second break to level 3 gives 200, third break to level
            // 4 gives 300.
            if (DataCtrl.dataCtrl.ChopstickLv > 2)
                DataCtrl.dataCtrl.chopstickReward += 100;
        }
        else if (DataCtrl.dataCtrl.isLumber == 1)
        {
            DataCtrl.dataCtrl.LumberLv++;
            DataCtrl.dataCtrl.LumberMaxHp += 100;
            DataCtrl.dataCtrl.LumberDamage++;
            if (DataCtrl.dataCtrl.LumberLv > 2)
                DataCtrl.dataCtrl.LumberReward += 1000;
        }
        else if (DataCtrl.dataCtrl.isBamboo == 1)
        {
            DataCtrl.dataCtrl.BambooLv++;
            DataCtrl.dataCtrl.BambooMaxHp += 200;
            DataCtrl.dataCtrl.BambooDamage++;
            if (DataCtrl.dataCtrl.BambooLv > 2)
                DataCtrl.dataCtrl.BambooReward += 2000;
        }
        else if (DataCtrl.dataCtrl.isTile == 1)
        {
            DataCtrl.dataCtrl.TileLv++;
            DataCtrl.dataCtrl.TileMaxHp += 300;
            DataCtrl.dataCtrl.TileDamage++;
            if (DataCtrl.dataCtrl.TileLv > 2)
                DataCtrl.dataCtrl.TileReward += 3000;
        }
        else if (DataCtrl.dataCtrl.isBrick == 1)
        {
            DataCtrl.dataCtrl.BrickLv++;
            DataCtrl.dataCtrl.BrickMaxHp += 1000;
            DataCtrl.dataCtrl.BrickDamage++;
            if (DataCtrl.dataCtrl.BrickLv > 2)
                DataCtrl.dataCtrl.BrickReward += 10000;
        }
        else if (DataCtrl.dataCtrl.isMarble == 1)
        {
            DataCtrl.dataCtrl.MarbleLv++;
            DataCtrl.dataCtrl.MarbleMaxHp += 2000;
            DataCtrl.dataCtrl.MarbleDamage++;
            if (DataCtrl.dataCtrl.MarbleLv > 2)
                DataCtrl.dataCtrl.MarbleReward += 20000;
        }
        else if (DataCtrl.dataCtrl.isGranite == 1)
        {
            DataCtrl.dataCtrl.GraniteLv++;
            DataCtrl.dataCtrl.GraniteMaxHp += 7000;
            DataCtrl.dataCtrl.GraniteDamage++;
            if (DataCtrl.dataCtrl.GraniteLv > 2)
                DataCtrl.dataCtrl.GraniteReward += 70000;
        }
        else if (DataCtrl.dataCtrl.isSteel == 1)
        {
            DataCtrl.dataCtrl.SteelLv++;
            DataCtrl.dataCtrl.SteelMaxHp += 20000;
            DataCtrl.dataCtrl.SteelDamage++;
            if (DataCtrl.dataCtrl.SteelLv > 2)
                DataCtrl.dataCtrl.SteelReward += 200000;
        }
        else if (DataCtrl.dataCtrl.isAlloy == 1)
        {
            DataCtrl.dataCtrl.AlloyLv++;
            DataCtrl.dataCtrl.AlloyMaxHp += 70000;
            DataCtrl.dataCtrl.AlloyDamage++;
            if (DataCtrl.dataCtrl.AlloyLv > 2)
                DataCtrl.dataCtrl.AlloyReward += 700000;
        }
        else if (DataCtrl.dataCtrl.isDiamond == 1)
        {
            DataCtrl.dataCtrl.DiamondLv++;
            DataCtrl.dataCtrl.DiamondMaxHp += 250000;
            DataCtrl.dataCtrl.DiamondDamage++;
            if (DataCtrl.dataCtrl.DiamondLv > 2)
                DataCtrl.dataCtrl.DiamondReward += 2500000;
        }
        else if (DataCtrl.dataCtrl.isTitanium == 1)
        {
            DataCtrl.dataCtrl.TitaniumLv++;
            DataCtrl.dataCtrl.TitaniumMaxHp += 400000;
            DataCtrl.dataCtrl.TitaniumDamage++;
            if (DataCtrl.dataCtrl.TitaniumLv > 2)
                DataCtrl.dataCtrl.TitaniumReward += 4000000;
        }
        else if (DataCtrl.dataCtrl.isChromSteel == 1)
        {
            DataCtrl.dataCtrl.ChromSteelLv++;
            DataCtrl.dataCtrl.ChromSteelMaxHp += 2000000;
            DataCtrl.dataCtrl.ChromSteelDamage++;
            if (DataCtrl.dataCtrl.ChromSteelLv > 2)
                DataCtrl.dataCtrl.ChromSteelReward += 20000000;
        }
        else if (DataCtrl.dataCtrl.isEnemitanium == 1)
        {
            DataCtrl.dataCtrl.EnemitaniumLv++;
            DataCtrl.dataCtrl.EnemitaniumMaxHp += 15000000;
            DataCtrl.dataCtrl.EnemitaniumDamage++;
            if (DataCtrl.dataCtrl.EnemitaniumLv > 2)
                DataCtrl.dataCtrl.EnemitaniumReward += 150000000;
        }
    }
    //격파왕 도전 성공
    public void ClearStage()
    {
        // Chooses the reward by thingStage rather than by the active flag, adds one more reward
        // step, and copies the total into DataCtrl.reward. The same >= 13 rule as ThingStageLvLoad
        // applies, so stages 13 and 14 both pay from the last kind.
        AudioManager.audioManager.EffectBreackPlay();

        //버프아이템 효과 중단
        BuffItemStop();
        //보상 클리어창에서 출력
        if(DataCtrl.dataCtrl.thingStage == 1)
        {
            DataCtrl.dataCtrl.chopstickReward += 100;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.chopstickReward;

        }else if (DataCtrl.dataCtrl.thingStage == 2)
        {
            DataCtrl.dataCtrl.LumberReward += 1000;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.LumberReward;

        }
        else if (DataCtrl.dataCtrl.thingStage == 3)
        {
            DataCtrl.dataCtrl.BambooReward += 2000;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.BambooReward;

        }
        else if (DataCtrl.dataCtrl.thingStage == 4)
        {
            DataCtrl.dataCtrl.TileReward += 3000;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.TileReward;

        }
        else if (DataCtrl.dataCtrl.thingStage == 5)
        {
            DataCtrl.dataCtrl.BrickReward += 10000;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.BrickReward;

        }
        else if (DataCtrl.dataCtrl.thingStage == 6)
        {
            DataCtrl.dataCtrl.MarbleReward += 20000;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.MarbleReward;

        }
        else if (DataCtrl.dataCtrl.thingStage == 7)
        {
            DataCtrl.dataCtrl.GraniteReward += 70000;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.GraniteReward;

        }
        else if (DataCtrl.dataCtrl.thingStage == 8)
        {
            DataCtrl.dataCtrl.SteelReward += 200000;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.SteelReward;

        }
        else if (DataCtrl.dataCtrl.thingStage == 9)
        {
            DataCtrl.dataCtrl.AlloyReward += 700000;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.AlloyReward;

        }
        else if (DataCtrl.dataCtrl.thingStage == 10)
        {
            DataCtrl.dataCtrl.DiamondReward += 2500000;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.DiamondReward;

        }
        else if (DataCtrl.dataCtrl.thingStage == 11)
        {
            DataCtrl.dataCtrl.TitaniumReward += 4000000;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.TitaniumReward;

        }
        else if (DataCtrl.dataCtrl.thingStage == 12)
        {
            DataCtrl.dataCtrl.ChromSteelReward += 20000000;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.ChromSteelReward;

        }
        else if (DataCtrl.dataCtrl.thingStage >= 13)
        {
            DataCtrl.dataCtrl.EnemitaniumReward += 150000000;
            DataCtrl.dataCtrl.reward = DataCtrl.dataCtrl.EnemitaniumReward;
        }
        // Stopping the timer here keeps TimeCount from opening the fail panel on top of the clear
        // panel while the player is deciding.
        isTimeCount = false;
        //보상획득 팝업창 실행
        ChllangeClearPanel.SetActive(true);

        // The payout shown and granted is ten times the reward. Example: a chopstickReward of 900
        // becomes 1000 above, so clearReward is 10,000. The 10L operand keeps the product in long
        // arithmetic.
        clearReward = DataCtrl.dataCtrl.reward * 10L;
    }
    //보상 획득 버튼
    public void RewardBtn()
    {
        if(btnClickNum == 1)
        {
            // Disarmed first, so a second tap, or a tap on the ad button, does nothing until the
            // next challenge start arms it again.
            btnClickNum = 0;
            //에드버튼 눌러야 보상3배 받기 아니면 그냥 보상획득(보상획득 버튼은 다시 도전 버튼 기능)
            if (DataCtrl.dataCtrl.isBGM == 1)
            {
                AudioManager.audioManager.AudioIdlePlay();
                AudioManager.audioManager.AudioChallangeStop();
            }
            // Advancing thingStage before ChallangeOn means the next challenge loads the next
            // kind. ChallangeOn sees isChallange at 1 and runs its exit branch, restoring normal
            // play and starting the cooldown.
            DataCtrl.dataCtrl.thingStage++;
            DataCtrl.dataCtrl.gold += clearReward;
            ChallangeOn();
            //챌린지 클리어 패널 종료
            ChllangeClearPanel.SetActive(false);
            ChllangeFailPanel.SetActive(false);
            //물건 스테이지 상승
            DataCtrl.dataCtrl.isFever = 0;
            // DestroyerLv rises by one per clear. BeforeUpdateUniverseThing keeps it at 13 or
            // below.
            DataCtrl.dataCtrl.DestroyerLv += 1;
            AudioManager.audioManager.btnGemEffectPlay();
        }else if(btnClickNum == 0)
        {

        }
    }
    //광고보고 보상3배
    public void ShowRewardAds()
    {
        // With AllAds at 0, the rewarded ad is requested through UnityAdsManager. With AllAds at
        // 1, the tripled reward is granted at once through AdsRewardBtn. Both paths consume the
        // one press armed at challenge start.
        if (DataCtrl.dataCtrl.AllAds == 0)
        {
            if (btnClickNum == 1)
            {
                btnClickNum = 0;
                //광고
                UnityAdsManager.unityAdsManager.ShowChallangeRewardedAd();//여기에는 그냥 배율만 변경
                AudioManager.audioManager.btnGemEffectPlay();
            }else if(btnClickNum == 0)
            {

            }
        } else if (DataCtrl.dataCtrl.AllAds == 1)
        {
            if (btnClickNum == 1)
            {
                btnClickNum = 0;
                //광고
                AdsRewardBtn();
                AudioManager.audioManager.btnGemEffectPlay();
            }else if (btnClickNum == 0)
            {

            }
        }
    }
    /// <summary>
    /// Same steps as RewardBtn, but it pays three times clearReward: 10,000 becomes a gain of
    /// 30,000. It has no btnClickNum check of its own, so it relies on its caller having done that.
    /// </summary>
    public void AdsRewardBtn()
    {
        if (DataCtrl.dataCtrl.isBGM == 1)
        {
            AudioManager.audioManager.AudioIdlePlay();
            AudioManager.audioManager.AudioChallangeStop();
        }
            DataCtrl.dataCtrl.thingStage++;
            DataCtrl.dataCtrl.gold += clearReward * 3L;
            ChallangeOn();
            //챌린지 클리어 패널 종료
            ChllangeClearPanel.SetActive(false);
            ChllangeFailPanel.SetActive(false);
            //물건 스테이지 상승
            DataCtrl.dataCtrl.isFever = 0;
            DataCtrl.dataCtrl.DestroyerLv += 1;
    }
    /// <summary>
    /// Also finishes the clear and exits. It pays triple when AllAds is 1 and the plain clearReward
    /// when it is 0, and it leaves gold unchanged for any other AllAds value. It has no btnClickNum
    /// check.
    /// </summary>
    public void AdsRewardSkipped()
    {
        if (DataCtrl.dataCtrl.isBGM == 1)
        {
            AudioManager.audioManager.AudioIdlePlay();
            AudioManager.audioManager.AudioChallangeStop();
        }
        if (DataCtrl.dataCtrl.AllAds == 1)
        {
            DataCtrl.dataCtrl.gold += clearReward * 3L;
        }else if(DataCtrl.dataCtrl.AllAds == 0)
        {
            DataCtrl.dataCtrl.gold += clearReward;
        }
        DataCtrl.dataCtrl.thingStage++;
        ChallangeOn();
        //챌린지 클리어 패널 종료
        ChllangeClearPanel.SetActive(false);
        ChllangeFailPanel.SetActive(false);
        //물건 스테이지 상승
        DataCtrl.dataCtrl.isFever = 0;
        DataCtrl.dataCtrl.DestroyerLv += 1;
    }

    //격파왕 도전실패_확인버튼
    public void FailOKBtn()
    {
        // Exits after a timeout without touching thingStage or DestroyerLv. The next attempt,
        // after the 60-second cooldown, repeats the same stage from level 1.
        if (btnClickNum == 1)
        {
            btnClickNum = 0;
            if (DataCtrl.dataCtrl.isBGM == 1)
            {
                AudioManager.audioManager.AudioIdlePlay();
                AudioManager.audioManager.AudioChallangeStop();
            }
            ChallangeOn();
            //챌린지 클리어 패널 종료
            ChllangeClearPanel.SetActive(false);
            ChllangeFailPanel.SetActive(false);
            //물건 원래 단계로 돌아옴
            DataCtrl.dataCtrl.isFever = 0;
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else if (btnClickNum == 0)
        {

        }
    }
    



    ////////////챌린지 UI효과/////////////
    //스테이지
    private void Stage()
    {
        // Runs every frame to feed the stage text: maxStage is a fixed target per kind and
        // currentStage is that kind's current Lv. For example, stage 7 shows GraniteLv out of 3.
        // Outside a challenge, the Lv fields hold normal-mode values, but StageText is hidden
        // then.
        if (DataCtrl.dataCtrl.thingStage == 1)
        {
            maxStage = 10;
            currentStage = DataCtrl.dataCtrl.ChopstickLv;
            thingKind = "나무젓가락";
        }
        else if (DataCtrl.dataCtrl.thingStage == 2)
        {
            maxStage = 10;
            currentStage = DataCtrl.dataCtrl.LumberLv;
            thingKind = "각목";
        }
        else if (DataCtrl.dataCtrl.thingStage == 3)
        {
            maxStage = 10;
            currentStage = DataCtrl.dataCtrl.BambooLv;
            thingKind = "대나무";
        }
        else if (DataCtrl.dataCtrl.thingStage == 4)
        {
            maxStage = 10;
            currentStage = DataCtrl.dataCtrl.TileLv;
            thingKind = "기왓장";
        }
        else if (DataCtrl.dataCtrl.thingStage == 5)
        {
            maxStage = 4;
            currentStage = DataCtrl.dataCtrl.BrickLv;
            thingKind = "벽돌";
        }
        else if (DataCtrl.dataCtrl.thingStage == 6)
        {
            maxStage = 7;
            currentStage = DataCtrl.dataCtrl.MarbleLv;
            thingKind = "대리석";
        }
        else if (DataCtrl.dataCtrl.thingStage == 7)
        {
            maxStage = 3;
            currentStage = DataCtrl.dataCtrl.GraniteLv;
            thingKind = "화강암";
        }
        else if (DataCtrl.dataCtrl.thingStage == 8)
        {
            maxStage = 4;
            currentStage = DataCtrl.dataCtrl.SteelLv;
            thingKind = "강철";
        }
        else if (DataCtrl.dataCtrl.thingStage == 9)
        {
            maxStage = 4;
            currentStage = DataCtrl.dataCtrl.AlloyLv;
            thingKind = "합금";
        }
        else if (DataCtrl.dataCtrl.thingStage == 10)
        {
            maxStage = 2;
            currentStage = DataCtrl.dataCtrl.DiamondLv;
            thingKind = "다이아몬드";
        }
        else if (DataCtrl.dataCtrl.thingStage == 11)
        {
            maxStage = 10;
            currentStage = DataCtrl.dataCtrl.TitaniumLv;
            thingKind = "티타늄";
        }
        else if (DataCtrl.dataCtrl.thingStage == 12)
        {
            maxStage = 5;
            currentStage = DataCtrl.dataCtrl.ChromSteelLv;
            thingKind = "크롬강";
        }
        else if (DataCtrl.dataCtrl.thingStage >= 13)
        {
            maxStage = 2;
            currentStage = DataCtrl.dataCtrl.EnemitaniumLv;
            thingKind = "에네미타늄";
        }
    }

    //시작 카운터 3->2->1->시작!
    private void StartTimeCount()
    {
        // Keeps counting even outside a challenge. Once it reaches 0 it stays clamped there, and
        // the start panel is set inactive again every frame.
        startTimeCount -= Time.deltaTime;
        if (startTimeCount <= 0.0f)
        {
            startTimeCount = 0.0f;
            ChllangeStartPanel.SetActive(false);
        }
    }

    //시작카운터 다 돌면 제한시간 카운터 시작
    private void TimeCountTrue()
    {
        // Invoked 3.5 seconds after the start branch, in step with the start countdown reaching 0.
        isTimeCount = true;
    }

    //제한시간 카운터
    private void TimeCount()
    {
        // The isChallange check keeps the timer idle if TimeCountTrue fires after the player
        // already left during the countdown. The exit branch cancels only the pending
        // BuffItemPlay, not TimeCountTrue.
        if (isTimeCount == true && DataCtrl.dataCtrl.isChallange == 1)
        {
            timeCount -= Time.deltaTime;
            if (timeCount <= 0.0f)
            {
                // Timeout: the value is clamped to 0 for the display, the fail panel is shown, and
                // buffs are paused. FailOKBtn then does the exit.
                timeCount = 0.0f;
                //시간초과하면 격파실패팝업창 실행
                ChllangeFailPanel.SetActive(true);
                isTimeCount = false;
                //버프아이템 효과 중단
                BuffItemStop();
            }
        }
    }

    //격파하면 10초 추가 함수
    private void TimePlus()
    {
        // Each break adds 10 seconds, capped at 30. For example, 12 becomes 22, and 25 becomes 35
        // and is cut back to 30.
        timeCount += 10.0f;
        if (timeCount > 30.0f)
        {
            timeCount = 30.0f;
        }
    }

    //메시지 나타나기
    private void MessageOn()
    {
        // Every message method repeats this pattern: activate the object, set the text, reset the
        // background to black at 0.7 alpha and the text to opaque white, and arm the fade.
        // Resetting both colors matters because MessageFadeOut leaves them partly transparent.
        Message.SetActive(true);
        Message.GetComponentInChildren<Text>().text = "10초 추가!";
        isMessageFadeOut = 1;
        Message.GetComponent<Image>().color = new Color(0, 0, 0, 0.7f);
        Message.GetComponentInChildren<Text>().color = Color.white;
    }

    public void MessageGoldLackOn()
    {
        Message.SetActive(true);
        Message.GetComponentInChildren<Text>().text = "돈이 부족함";
        isMessageFadeOut = 1;
        Message.GetComponent<Image>().color = new Color(0, 0, 0, 0.7f);
        Message.GetComponentInChildren<Text>().color = Color.white;
    }
    public void MessageGemLackOn()
    {
        Message.SetActive(true);
        Message.GetComponentInChildren<Text>().text = "보석이 부족함";
        isMessageFadeOut = 1;
        Message.GetComponent<Image>().color = new Color(0, 0, 0, 0.7f);
        Message.GetComponentInChildren<Text>().color = Color.white;
    }
    public void MessageNotMeditation()
    {
        Message.SetActive(true);
        Message.GetComponentInChildren<Text>().text = "도전중에는 이용할 수 없습니다";
        isMessageFadeOut = 1;
        Message.GetComponent<Image>().color = new Color(0, 0, 0, 0.7f);
        Message.GetComponentInChildren<Text>().color = Color.white;
    }
    public void MessageNotGoldBarMode()
    {
        Message.SetActive(true);
        Message.GetComponentInChildren<Text>().text = "골드바 모드중에는 이용할 수 없습니다";
        isMessageFadeOut = 1;
        Message.GetComponent<Image>().color = new Color(0, 0, 0, 0.7f);
        Message.GetComponentInChildren<Text>().color = Color.white;
    }
    public void MessageNotReadyGoldBarMode()
    {
        Message.SetActive(true);
        Message.GetComponentInChildren<Text>().text = "골드바가 아직 준비되지 않았습니다";
        isMessageFadeOut = 1;
        Message.GetComponent<Image>().color = new Color(0, 0, 0, 0.7f);
        Message.GetComponentInChildren<Text>().color = Color.white;
    }
    public void MessageForThingAdd()
    {
        Message.SetActive(true);

        // The text depends on ThingUpgrade.thingAddCountNum, with 1 to 13 mapping to the kinds in
        // the same order as the flags. Any other value leaves the previous message text in place.
        switch (ThingUpgrade.thingAddCountNum)
        {
            case 1:
                Message.GetComponentInChildren<Text>().text = DataCtrl.dataCtrl.chopstickAddCount + "개 격파시 추가가능";
                break;
            case 2:
                Message.GetComponentInChildren<Text>().text = DataCtrl.dataCtrl.LumberAddCount + "개 격파시 추가가능";
                break;
            case 3:
                Message.GetComponentInChildren<Text>().text = DataCtrl.dataCtrl.BambooAddCount + "개 격파시 추가가능";
                break;
            case 4:
                Message.GetComponentInChildren<Text>().text = DataCtrl.dataCtrl.TileAddCount + "개 격파시 추가가능";
                break;
            case 5:
                Message.GetComponentInChildren<Text>().text = DataCtrl.dataCtrl.BrickAddCount + "개 격파시 추가가능";
                break;
            case 6:
                Message.GetComponentInChildren<Text>().text = DataCtrl.dataCtrl.MarbleAddCount + "개 격파시 추가가능";
                break;
            case 7:
                Message.GetComponentInChildren<Text>().text = DataCtrl.dataCtrl.GraniteAddCount + "개 격파시 추가가능";
                break;
            case 8:
                Message.GetComponentInChildren<Text>().text = DataCtrl.dataCtrl.SteelAddCount + "개 격파시 추가가능";
                break;
            case 9:
                Message.GetComponentInChildren<Text>().text = DataCtrl.dataCtrl.AlloyAddCount + "개 격파시 추가가능";
                break;
            case 10:
                Message.GetComponentInChildren<Text>().text = DataCtrl.dataCtrl.DiamondAddCount + "개 격파시 추가가능";
                break;
            case 11:
                Message.GetComponentInChildren<Text>().text = DataCtrl.dataCtrl.TitaniumAddCount + "개 격파시 추가가능";
                break;
            case 12:
                Message.GetComponentInChildren<Text>().text = DataCtrl.dataCtrl.ChromSteelAddCount + "개 격파시 추가가능";
                break;
            case 13:
                Message.GetComponentInChildren<Text>().text = DataCtrl.dataCtrl.EnemitaniumAddCount + "개 격파시 추가가능";
                break;
        }

        isMessageFadeOut = 1;
        Message.GetComponent<Image>().color = new Color(0, 0, 0, 0.7f);
        Message.GetComponentInChildren<Text>().color = Color.white;
    }

    //메시지 사라지기
    private void MessageFadeOut()
    {
        // Both alphas drop by 0.5 per second. The background starts at 0.7 and reaches 0 after
        // about 1.4 seconds, which is the only hide condition. The text starts at 1, so it is
        // still at about 0.3 alpha when the object is hidden.
        if (isMessageFadeOut == 1)
        {
            if(Message.GetComponent<Image>().color.a <= 0)
            {
                isMessageFadeOut = 0;
                Message.SetActive(false);
            }
            else
            {
                //배경색알파 서서히낮음
                Message.GetComponent<Image>().color -= new Color(0, 0, 0, 0.5f) * Time.deltaTime;
                //텍스트알파 서서히낮음
                Message.GetComponentInChildren<Text>().color -= new Color(0, 0, 0, 0.5f) * Time.deltaTime;
            }
        }
    }

    //시작 텍스트 / 현재 시간 텍스트
    private void UpdateTimeText()
    {
        //시작 텍스트
        if (startTimeCount <= 0.5f)
        {
            // Shown for the last half second of the 3.5-second countdown, once startTimeCount is
            // 0.5 or less.
            StartTimeText.GetComponent<Text>().text = "시작!!";
        }
        else
        {
            // Rounded with no decimals, so values from about 3.5 down to 2.5 show "3", and so on
            // down to "1".
            StartTimeText.GetComponent<Text>().text = startTimeCount.ToString("0");
        }
        //현재 시간 텍스트
        if (timeCount > 10.0f)
        {
            // The colour switch uses the unrounded value. At 9.96 seconds, the text reads "10.0"
            // but is already red because 9.96 is not above 10.
            TimeText.GetComponent<Text>().text = "<color=white>" + timeCount.ToString("0.0") + "초</color>";
        }
        else if (timeCount <= 10.0f)
        {
            TimeText.GetComponent<Text>().text = "<color=red>" + timeCount.ToString("0.0") + "초</color>";
        }
    }

    //격파왕 도전 버튼 텍스트
    private void UpdateBtnText()
    {
        //0일때는 도전버튼
        if (DataCtrl.dataCtrl.isChallange == 0)
        {
            // The button text shows the raw seconds left in ChallangeCoolTime, as ticked down by
            // ChallangeCoolTimeCount.
            if(DataCtrl.dataCtrl.ChallangeCoolTime <= 0)
            {
                ChallangeText.text = "격파왕 도전";
            }
            else
            {
                ChallangeText.text = DataCtrl.dataCtrl.ChallangeCoolTime + "초 후 도전가능";
            }
        }
        else if (DataCtrl.dataCtrl.isChallange == 1)
        {          
            //도전중일때는 그만두기
            ChallangeText.text = "포기";
        }
    }

    //격파왕 도전 결과 텍스트
    private void UpdatClearText()
    {
        // "#,###0" groups thousands, so a clearReward of 30000 appears as "30,000". It always
        // shows the base amount, not the tripled payout.
        ResultText.text = "<" + thingKind + " 격파왕>\n칭호 획득!!\n\n보상: " + string.Format("{0:#,###0}", clearReward) + "원";
    }
    //현재 스테이지 텍스트
    private void UpdateStageText()
    {
        // Combines thingStage, the kind name and progress. For stage 5 at BrickLv 2, the second
        // line reads "2" out of "4".
        StageText.GetComponent<Text>().text = "STAGE " + DataCtrl.dataCtrl.thingStage + "." + thingKind + "\n<color=yellow>" + currentStage + "개 / " + maxStage + "개</color>";
        StartText.text = "30초 안에 " + thingKind + " 격파하기!";
    }

    //챌린지중일때(도전모드) 더 중요한 하단UI(좌상단 버튼들 제외)
    //상시 격파물체목록, 격파물체강화, 격파파츠물체강화, 격파왕도전, 가챠, 상점, 하단UI, 물건Hp슬라이더
    private void BottomUIAppear()
    {
        // Hides the menu buttons and bottom bar while a challenge runs. Any isChallange value
        // other than 0 or 1 leaves them as they are.
        if (DataCtrl.dataCtrl.isChallange == 0)
        {
            PlayerInfoBtn.SetActive(true);
            HandUpgradeBtn.SetActive(true);
            ThingUpgradeBtn.SetActive(true);
            GachaBtn.SetActive(true);
            ShopBtn.SetActive(true);
            BottomUI.SetActive(true);

        }else if(DataCtrl.dataCtrl.isChallange == 1)
        {
            PlayerInfoBtn.SetActive(false);
            HandUpgradeBtn.SetActive(false);
            ThingUpgradeBtn.SetActive(false);
            GachaBtn.SetActive(false);
            ShopBtn.SetActive(false);
            BottomUI.SetActive(false);
        }
    }
    //격파물체 HP슬라이더 위치이동(챌린지)//타임제한슬라자이더 온오프
    private void ThingHPSliderPositionTimeSliderOnOff()
    {
        // In a challenge, the object HP bar moves 60 units up from y -4 to y 56, and the time bar
        // is shown in the space below it.
        if (DataCtrl.dataCtrl.isChallange == 0)
        {
            ThingHPSlider.transform.localPosition = new Vector3(16.0f, -4.0f, 0.0f);
            TimeSlider.SetActive(false);

        } else if(DataCtrl.dataCtrl.isChallange == 1)
        {
            ThingHPSlider.transform.localPosition = new Vector3(16.0f, 56.0f, 0.0f);
            TimeSlider.SetActive(true);
        }
    }

    //제한 시간 슬라이더
    private void TimeSliderUpdate()
    {
        // The time bar shows the fraction of the 30-second cap left: 15 seconds gives 0.5. It
        // keeps its last value outside a challenge.
        RemainTimeSlider.GetComponent<Slider>().value = (timeCount / 30.0f);
    }


    //업데이트 전 격파왕 업적 기록 대상 지우기 
    private void BeforeUpdateUniverseThing()
    {
        // Runs every frame and keeps thingStage at 14 or below and DestroyerLv at 13 or below.
        // Stage 14 still resolves to the last kind because the stage switches use >= 13.
        if (DataCtrl.dataCtrl.thingStage > 14)
        {
            DataCtrl.dataCtrl.thingStage = 14;
        }
        if (DataCtrl.dataCtrl.DestroyerLv > 13)
        {
            DataCtrl.dataCtrl.DestroyerLv = 13;
        }
    }
    /// <summary>
    /// Order matters within the frame. Stage runs before UpdateStageText so the text uses this
    /// frame's kind and level, and both countdowns run before UpdateTimeText so the shown time is
    /// current.
    /// </summary>
    void Update()
    {
        Stage();
        UpdateStageText();
        TimeCount();
        StartTimeCount();
        UpdateTimeText();
        UpdatClearText();
        UpdateBtnText();
        //메시지 작동
        MessageFadeOut();

        //파츠
        BrokenPartsOnOff();

        //격파왕도전시 꺼지는 것 오브젝트(하단UI포함)
        BottomUIAppear();

        //물건체력 바
        ThingHPSliderPositionTimeSliderOnOff();

        //시간제한 바
        TimeSliderUpdate();

        //업데이트 전 기록 대상 아이템 강제 지정 
        BeforeUpdateUniverseThing();
    }
}
