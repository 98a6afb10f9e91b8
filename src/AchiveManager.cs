/*
 * Runs the achievement panel. Each frame it reads progress counters from the shared
 * DataCtrl.dataCtrl object and uses them to set lock overlays, goal texts, stage locks and the
 * title name. Public button handlers open or close the panel and claim rewards. Each Reward method
 * tests the same condition that GemLockImageCondition uses to hide that achievement's lock. On
 * success it raises the matching goal counter in DataCtrl, stores a slot number in GemSpawnPosNum
 * and calls GemSpawn, which puts a new gem over that achievement's icon. Texts and locks are
 * derived from the counters alone, so they catch up on the next Update after a claim.
 */
using UnityEngine;
using UnityEngine.UI;

public class AchiveManager : MonoBehaviour
{
    //===============업적창 on/off에 쓰임==============
    public GameObject AchivePanel;


    /// <summary>
    /// Lock overlays for the title, power, hand HP and restore achievements, in that order. Each is
    /// shown while its Reward method would fail and hidden while a claim would succeed.
    /// </summary>
    public GameObject GemLockImage01;
    public GameObject GemLockImage02;
    public GameObject GemLockImage03;
    public GameObject GemLockImage04;

    /// <summary>
    /// Lock overlays for the thirteen thing-count achievements. Their order matches the
    /// RewardThingNum methods from Chopstick to Enemitanium, and also the GemThingImage and
    /// AchieveThingText fields with the same suffix.
    /// </summary>
    public GameObject GemLockThingImage01;
    public GameObject GemLockThingImage02;
    public GameObject GemLockThingImage03;
    public GameObject GemLockThingImage04;
    public GameObject GemLockThingImage05;
    public GameObject GemLockThingImage06;
    public GameObject GemLockThingImage07;
    public GameObject GemLockThingImage08;
    public GameObject GemLockThingImage09;
    public GameObject GemLockThingImage10;
    public GameObject GemLockThingImage11;
    public GameObject GemLockThingImage12;
    public GameObject GemLockThingImage13;

    /// <summary>
    /// Goal texts for the title, power, hand HP and restore achievements, rewritten every frame by
    /// AchiveTextUpdate.
    /// </summary>
    public Text AchieveText01;
    public Text AchieveText02;
    public Text AchieveText03;
    public Text AchieveText04;


    /// <summary>
    /// Goal texts for the thirteen thing-count achievements. Each shows its counter level times
    /// 100, which is the same threshold the matching Reward method checks.
    /// </summary>
    public Text AchieveThingText01;
    public Text AchieveThingText02;
    public Text AchieveThingText03;
    public Text AchieveThingText04;
    public Text AchieveThingText05;
    public Text AchieveThingText06;
    public Text AchieveThingText07;
    public Text AchieveThingText08;
    public Text AchieveThingText09;
    public Text AchieveThingText10;
    public Text AchieveThingText11;
    public Text AchieveThingText12;
    public Text AchieveThingText13;
    
    /// <summary>
    /// Stage locks indexed by DataCtrl.thingStage. Numbering starts at 02, so the first thing has
    /// no lock here; LockImageOff hides image n once thingStage exceeds n minus 1.
    /// </summary>
    public GameObject LockThingImage02;
    public GameObject LockThingImage03;
    public GameObject LockThingImage04;
    public GameObject LockThingImage05;
    public GameObject LockThingImage06;
    public GameObject LockThingImage07;
    public GameObject LockThingImage08;
    public GameObject LockThingImage09;
    public GameObject LockThingImage10;
    public GameObject LockThingImage11;
    public GameObject LockThingImage12;
    public GameObject LockThingImage13;

    /// <summary>
    /// Message text filled by UniverseThingTextUpdate according to DataCtrl.DestroyerLv.
    /// </summary>
    public Text UniverseThingText;

    /// <summary>
    /// Prefab copied by GemSpawn for each successful claim.
    /// </summary>
    public GameObject GemObject;
    /// <summary>
    /// Parent for spawned gems. GemSpawn attaches each copy here before moving it onto an
    /// achievement icon.
    /// </summary>
    public GameObject GemSpawnPos;
    public GameObject GemDestiPos;
    /// <summary>
    /// Icon anchors for GemSpawn cases 1 to 4, paired with the title, power, hand HP and restore
    /// rewards.
    /// </summary>
    public GameObject GemImage01;
    public GameObject GemImage02;
    public GameObject GemImage03;
    public GameObject GemImage04;

    /// <summary>
    /// Icon anchors for GemSpawn cases 5 to 17, paired with the thirteen thing-count rewards in
    /// order.
    /// </summary>
    public GameObject GemThingImage01;
    public GameObject GemThingImage02;
    public GameObject GemThingImage03;
    public GameObject GemThingImage04;
    public GameObject GemThingImage05;
    public GameObject GemThingImage06;
    public GameObject GemThingImage07;
    public GameObject GemThingImage08;
    public GameObject GemThingImage09;
    public GameObject GemThingImage10;
    public GameObject GemThingImage11;
    public GameObject GemThingImage12;
    public GameObject GemThingImage13;

    /// <summary>
    /// Slot chosen by the calling Reward method just before GemSpawn. It must be set first, because
    /// GemSpawn reads it to pick the anchor; values outside 1 to 17 match no case.
    /// </summary>
    int GemSpawnPosNum;

    /// <summary>
    /// Panel state: 0 means closed and 1 means open. AchivePanelCondition applies it every frame,
    /// so changing this value is enough to show or hide the panel.
    /// </summary>
    int isAchive;

    /// <summary>
    /// Item name inserted into the title goal text. It is filled by ThingKindCondition from
    /// DataCtrl.DestroyerPow and stays null until a case in that switch matches.
    /// </summary>
    string thingKind;


    // Start is called before the first frame update
    void Start()
    {
        //비활성화 상태로 시작
        isAchive = 0;

        // Called here as well as in Update so that thingKind is set before the first
        // AchiveTextUpdate. Within each Update the text is built before ThingKindCondition runs,
        // so it uses the name from the previous call.
        ThingKindCondition();
    }

    // Update is called once per frame
    void Update()
    {
        // Re-applies isAchive to the panel each frame, which is how AchivePanelOff closes the
        // panel without calling SetActive itself.
        AchivePanelCondition();

        // Lock overlays are recomputed from DataCtrl every frame, so a claim or a rise in progress
        // shows up on the next frame without any explicit refresh.
        GemLockImageCondition();

        // Goal numbers are rebuilt from the current counter levels, so after a claim the text
        // moves to the next threshold (for example from 300 to 400).
        AchiveTextUpdate();

        // Stage locks follow DataCtrl.thingStage, which is changed outside this class.
        LockImageOff();

        // Refreshes thingKind for the title text of the next frame. Its effect on the text lags
        // AchiveTextUpdate by one call.
        ThingKindCondition();

        // Only writes text for DestroyerLv up to 13; at higher values the last written message
        // stays.
        UniverseThingTextUpdate();
    }

    // 업적 창을 여는 버튼에 들어갈 함수
    public void AchivePanelOnOff()
    {
        // AchivePanel의 체크를 비활성화하면 업적창이 사라짐
        if (isAchive == 0)
        {
            // Toggle branch: a closed panel opens. SetActive is applied at once here, and
            // AchivePanelCondition keeps it that way on later frames.
            isAchive = 1;
            AchivePanel.SetActive(true);

        }
        else if (isAchive == 1)
        {
            // An open panel closes. If isAchive held any value other than 0 or 1, neither branch
            // would run and only the click sound would play.
            isAchive = 0;
            AchivePanel.SetActive(false);
        }
        


        //업적버튼 누른 소리
        AudioManager.audioManager.btnClickEffectPlay();
    }

    // 업적 창의 X버튼에 들어갈 함수
    public void AchivePanelOff()
    {
        // 업적창을 비활성화 상태로 바꿈
        isAchive = 0;

        //업적버튼 소리
        AudioManager.audioManager.btnClickEffectPlay();
    }

    // isAchive변수를 이용해 업적창의 활성화 여부를 결정하는 함수
    void AchivePanelCondition()
    {
        //isAchive 변수의 값이 0이면
        if (isAchive == 0)
        {
            //업적창을 비활성화
            AchivePanel.SetActive(false);
        }

        //isAchive 변수의 값이 1이면
        else if (isAchive == 1)
        {
            //업적창 활성화
            AchivePanel.SetActive(true);
        }
    }

    /// <summary>
    /// Creates one gem at the icon of the achievement selected by GemSpawnPosNum. The copy gets a
    /// GemSpawnMove component and is parented to GemSpawnPos without keeping its world position, so
    /// it first takes its prefab local placement under that parent. The switch then overwrites its
    /// world position with the chosen anchor's position. Cases 1 to 4 use GemImage01 to 04 and
    /// cases 5 to 17 use GemThingImage01 to 13. Any other value leaves the gem where the parenting
    /// put it.
    /// </summary>
    public void GemSpawn()
    {
        //보석 프리팹 생성시킴
        GameObject GemSpawnObject = Instantiate(GemObject);

        //GemSpawnMove 컴포넌트 추가
        GemSpawnObject.AddComponent<GemSpawnMove>();

        //프리팹 부모를 GemSpawnPos로 설정
        GemSpawnObject.transform.SetParent(GemSpawnPos.transform,false);

        //생성되는 위치를 결정하는 변수에 들어오는 값마다 다른 위치에 생성
        switch (GemSpawnPosNum)
        {
            // Slot 1 belongs to RewardName.
            case 1:
                GemSpawnObject.transform.position = GemImage01.transform.position;
                break;

            case 2:
                GemSpawnObject.transform.position = GemImage02.transform.position;
                break;

            case 3:
                GemSpawnObject.transform.position = GemImage03.transform.position;
                break;

            case 4:
                GemSpawnObject.transform.position = GemImage04.transform.position;
                break;

            // Slot 5 begins the thing-count rewards: slot n uses GemThingImage n minus 4, so slot
            // 17 maps to GemThingImage13.
            case 5:
                GemSpawnObject.transform.position = GemThingImage01.transform.position;
                break;

            case 6:
                GemSpawnObject.transform.position = GemThingImage02.transform.position;
                break;

            case 7:
                GemSpawnObject.transform.position = GemThingImage03.transform.position;
                break;

            case 8:
                GemSpawnObject.transform.position = GemThingImage04.transform.position;
                break;

            case 9:
                GemSpawnObject.transform.position = GemThingImage05.transform.position;
                break;

            case 10:
                GemSpawnObject.transform.position = GemThingImage06.transform.position;
                break;

            case 11:
                GemSpawnObject.transform.position = GemThingImage07.transform.position;
                break;

            case 12:
                GemSpawnObject.transform.position = GemThingImage08.transform.position;
                break;

            case 13:
                GemSpawnObject.transform.position = GemThingImage09.transform.position;
                break;

            case 14:
                GemSpawnObject.transform.position = GemThingImage10.transform.position;
                break;

            case 15:
                GemSpawnObject.transform.position = GemThingImage11.transform.position;
                break;

            case 16:
                GemSpawnObject.transform.position = GemThingImage12.transform.position;
                break;

            case 17:
                GemSpawnObject.transform.position = GemThingImage13.transform.position;
                break;
            

        }

    }

    // 칭호 업적 보상
    public void RewardName()
    {
        // The title is claimable while DestroyerLv has reached DestroyerPow. For example,
        // DestroyerLv 3 and DestroyerPow 3 succeed, DestroyerPow becomes 4, and the next claim
        // waits for DestroyerLv 4. GemLockImageCondition uses the same test for GemLockImage01.
        if (DataCtrl.dataCtrl.DestroyerLv >= DataCtrl.dataCtrl.DestroyerPow)
        {
            // Raising DestroyerPow also changes which name ThingKindCondition puts into the title
            // text.
            DataCtrl.dataCtrl.DestroyerPow++;

            // The slot must be stored before GemSpawn, which reads it to place the gem on
            // GemImage01.
            GemSpawnPosNum = 1;

            GemSpawn();

            //보석획득함수 불러옴
            AudioManager.audioManager.btnGemEffectPlay();
        }
        else
        {
            //업적수행 못했을 때 함수호출
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Power goal: power must reach AchivePowerLv times 10. With AchivePowerLv 3 the goal is 30; a
    /// claim raises it to 4, so the goal text and the next check become 40. A failed press changes
    /// no state and only plays the refusal sound.
    /// </summary>
    public void RewardPower()
    {
        // GemLockImageCondition repeats this comparison for GemLockImage02, so the two must be
        // changed together.
        if (DataCtrl.dataCtrl.power >= DataCtrl.dataCtrl.AchivePowerLv * 10)
        {
            DataCtrl.dataCtrl.AchivePowerLv++;

            GemSpawnPosNum = 2;

            GemSpawn();

            //보석획득함수 불러옴
            AudioManager.audioManager.btnGemEffectPlay();
        }
        else
        {
            //업적수행 못했을 때 함수호출
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Hand HP goal: handHpLv must reach AchiveHandHpLv times 10, and each claim lifts the goal by
    /// 10. It follows the same pattern as RewardPower, with gem slot 3.
    /// </summary>
    public void RewardHandHP()
    {
        if (DataCtrl.dataCtrl.handHpLv >= DataCtrl.dataCtrl.AchiveHandHpLv * 10)
        {
            DataCtrl.dataCtrl.AchiveHandHpLv++;

            GemSpawnPosNum = 3;

            GemSpawn();

            //보석획득함수 불러옴
            AudioManager.audioManager.btnGemEffectPlay();
        }
        else
        {
            //업적수행 못했을 때 함수호출
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Restore goal: handHpRestorLv must reach AchiveRestoreHpLv times 10. The gem goes to slot 4,
    /// which is GemImage04.
    /// </summary>
    public void RewardRestoreHp()
    {
        if (DataCtrl.dataCtrl.handHpRestorLv >= DataCtrl.dataCtrl.AchiveRestoreHpLv * 10)
        {
            DataCtrl.dataCtrl.AchiveRestoreHpLv++;

            GemSpawnPosNum = 4;

            GemSpawn();

            //보석획득함수 불러옴
            AudioManager.audioManager.btnGemEffectPlay();
        }
        else
        {
            //업적수행 못했을 때 함수호출
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Thing-count goal: chopstickCount must reach chopstickCountLv times 100. Below level 10 each
    /// claim adds 1, from 10 up to below 100 it adds 10, and from 100 on it adds 100. For example,
    /// level 9 (900) becomes 10 (1000), then 20 (2000), and level 90 becomes 100 (10000). Progress
    /// above the goal is not consumed, so count 350 at level 1 allows three presses in a row (1 to
    /// 2 to 3 to 4) before 400 fails. The twelve other RewardThingNum methods repeat this with
    /// their own counters.
    /// </summary>
    public void RewardThingNumChopstick()
    {
        if (DataCtrl.dataCtrl.chopstickCount >= DataCtrl.dataCtrl.chopstickCountLv * 100)
        {
            // The step size is chosen from the level before the increment, so level 9 steps to 10
            // and only the next claim adds 10.
            if (DataCtrl.dataCtrl.chopstickCountLv < 10) 
            {
                DataCtrl.dataCtrl.chopstickCountLv++;
            }
            else if (DataCtrl.dataCtrl.chopstickCountLv < 100)
            {
                DataCtrl.dataCtrl.chopstickCountLv+=10;
            }
            else
            {
                DataCtrl.dataCtrl.chopstickCountLv+=100;
            }

            // Slot 5 places the gem on GemThingImage01, the first thing icon.
            GemSpawnPosNum = 5;

            GemSpawn();

            //보석획득함수 불러옴
            AudioManager.audioManager.btnGemEffectPlay();
        }
        else
        {
            //업적수행 못했을 때 함수호출
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Same stepped goal as RewardThingNumChopstick, using LumberCount and LumberCountLv, with the
    /// gem at slot 6 (GemThingImage02).
    /// </summary>
    public void RewardThingNumLumber()
    {
        if (DataCtrl.dataCtrl.LumberCount >= DataCtrl.dataCtrl.LumberCountLv * 100)
        {
            if (DataCtrl.dataCtrl.LumberCountLv < 10)
            {
                DataCtrl.dataCtrl.LumberCountLv++;
            }
            else if (DataCtrl.dataCtrl.LumberCountLv < 100)
            {
                DataCtrl.dataCtrl.LumberCountLv += 10;
            }
            else
            {
                DataCtrl.dataCtrl.LumberCountLv += 100;
            }
            
            GemSpawnPosNum = 6;

            GemSpawn();

            //보석획득함수 불러옴
            AudioManager.audioManager.btnGemEffectPlay();
        }
        else
        {
            //업적수행 못했을 때 함수호출
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Stepped goal on BambooCount and BambooCountLv; the gem goes to slot 7 (GemThingImage03).
    /// </summary>
    public void RewardThingNumBamboo()
    {
        if (DataCtrl.dataCtrl.BambooCount >= DataCtrl.dataCtrl.BambooCountLv * 100)
        {
            if (DataCtrl.dataCtrl.BambooCountLv < 10)
            {
                DataCtrl.dataCtrl.BambooCountLv++;
            }
            else if (DataCtrl.dataCtrl.BambooCountLv < 100)
            {
                DataCtrl.dataCtrl.BambooCountLv += 10;
            }
            else
            {
                DataCtrl.dataCtrl.BambooCountLv += 100;
            }
            
            GemSpawnPosNum = 7;

            GemSpawn();

            //보석획득함수 불러옴
            AudioManager.audioManager.btnGemEffectPlay();
        }
        else
        {
            //업적수행 못했을 때 함수호출
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Stepped goal on TileCount and TileCountLv; the gem goes to slot 8 (GemThingImage04).
    /// </summary>
    public void RewardThingNumTile()
    {
        if (DataCtrl.dataCtrl.TileCount >= DataCtrl.dataCtrl.TileCountLv * 100)
        {
            if (DataCtrl.dataCtrl.TileCountLv < 10)
            {
                DataCtrl.dataCtrl.TileCountLv++;
            }
            else if (DataCtrl.dataCtrl.TileCountLv < 100)
            {
                DataCtrl.dataCtrl.TileCountLv += 10;
            }
            else
            {
                DataCtrl.dataCtrl.TileCountLv += 100;
            }
            
            GemSpawnPosNum = 8;

            GemSpawn();

            //보석획득함수 불러옴
            AudioManager.audioManager.btnGemEffectPlay();
        }
        else
        {
            //업적수행 못했을 때 함수호출
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Stepped goal on BrickCount and BrickCountLv; the gem goes to slot 9 (GemThingImage05).
    /// </summary>
    public void RewardThingNumBrick()
    {
        if (DataCtrl.dataCtrl.BrickCount >= DataCtrl.dataCtrl.BrickCountLv * 100)
        {
            if (DataCtrl.dataCtrl.BrickCountLv < 10)
            {
                DataCtrl.dataCtrl.BrickCountLv++;
            }
            else if (DataCtrl.dataCtrl.BrickCountLv < 100)
            {
                DataCtrl.dataCtrl.BrickCountLv += 10;
            }
            else
            {
                DataCtrl.dataCtrl.BrickCountLv += 100;
            }
            
            GemSpawnPosNum = 9;

            GemSpawn();

            //보석획득함수 불러옴
            AudioManager.audioManager.btnGemEffectPlay();
        }
        else
        {
            //업적수행 못했을 때 함수호출
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Stepped goal on MarbleCount and MarbleCountLv; the gem goes to slot 10 (GemThingImage06).
    /// </summary>
    public void RewardThingNumMarble()
    {
        if (DataCtrl.dataCtrl.MarbleCount >= DataCtrl.dataCtrl.MarbleCountLv * 100)
        {
            if (DataCtrl.dataCtrl.MarbleCountLv < 10)
            {
                DataCtrl.dataCtrl.MarbleCountLv++;
            }
            else if (DataCtrl.dataCtrl.MarbleCountLv < 100)
            {
                DataCtrl.dataCtrl.MarbleCountLv += 10;
            }
            else
            {
                DataCtrl.dataCtrl.MarbleCountLv += 100;
            }
            
            GemSpawnPosNum = 10;

            GemSpawn();

            //보석획득함수 불러옴
            AudioManager.audioManager.btnGemEffectPlay();
        }
        else
        {
            //업적수행 못했을 때 함수호출
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Stepped goal on GraniteCount and GraniteCountLv; the gem goes to slot 11 (GemThingImage07).
    /// </summary>
    public void RewardThingNumGranite()
    {
        if (DataCtrl.dataCtrl.GraniteCount >= DataCtrl.dataCtrl.GraniteCountLv * 100)
        {
            if (DataCtrl.dataCtrl.GraniteCountLv < 10)
            {
                DataCtrl.dataCtrl.GraniteCountLv++;
            }
            else if (DataCtrl.dataCtrl.GraniteCountLv < 100)
            {
                DataCtrl.dataCtrl.GraniteCountLv += 10;
            }
            else
            {
                DataCtrl.dataCtrl.GraniteCountLv += 100;
            }
            
            GemSpawnPosNum = 11;

            GemSpawn();

            //보석획득함수 불러옴
            AudioManager.audioManager.btnGemEffectPlay();
        }
        else
        {
            //업적수행 못했을 때 함수호출
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Stepped goal on SteelCount and SteelCountLv; the gem goes to slot 12 (GemThingImage08).
    /// </summary>
    public void RewardThingNumSteel()
    {
        if (DataCtrl.dataCtrl.SteelCount >= DataCtrl.dataCtrl.SteelCountLv * 100)
        {
            if (DataCtrl.dataCtrl.SteelCountLv < 10)
            {
                DataCtrl.dataCtrl.SteelCountLv++;
            }
            else if (DataCtrl.dataCtrl.SteelCountLv < 100)
            {
                DataCtrl.dataCtrl.SteelCountLv += 10;
            }
            else
            {
                DataCtrl.dataCtrl.SteelCountLv += 100;
            }
            
            GemSpawnPosNum = 12;

            GemSpawn();

            //보석획득함수 불러옴
            AudioManager.audioManager.btnGemEffectPlay();
        }
        else
        {
            //업적수행 못했을 때 함수호출
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Stepped goal on AlloyCount and AlloyCountLv; the gem goes to slot 13 (GemThingImage09).
    /// </summary>
    public void RewardThingNumAlloy()
    {
        if (DataCtrl.dataCtrl.AlloyCount >= DataCtrl.dataCtrl.AlloyCountLv * 100)
        {
            if (DataCtrl.dataCtrl.AlloyCountLv < 10)
            {
                DataCtrl.dataCtrl.AlloyCountLv++;
            }
            else if (DataCtrl.dataCtrl.AlloyCountLv < 100)
            {
                DataCtrl.dataCtrl.AlloyCountLv += 10;
            }
            else
            {
                DataCtrl.dataCtrl.AlloyCountLv += 100;
            }
            
            GemSpawnPosNum = 13;

            GemSpawn();

            //보석획득함수 불러옴
            AudioManager.audioManager.btnGemEffectPlay();
        }
        else
        {
            //업적수행 못했을 때 함수호출
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Stepped goal on DiamondCount and DiamondCountLv; the gem goes to slot 14 (GemThingImage10).
    /// </summary>
    public void RewardThingNumDiamond()
    {
        if (DataCtrl.dataCtrl.DiamondCount >= DataCtrl.dataCtrl.DiamondCountLv * 100)
        {
            if (DataCtrl.dataCtrl.DiamondCountLv < 10)
            {
                DataCtrl.dataCtrl.DiamondCountLv++;
            }
            else if (DataCtrl.dataCtrl.DiamondCountLv < 100)
            {
                DataCtrl.dataCtrl.DiamondCountLv += 10;
            }
            else
            {
                DataCtrl.dataCtrl.DiamondCountLv += 100;
            }
            
            GemSpawnPosNum = 14;

            GemSpawn();

            //보석획득함수 불러옴
            AudioManager.audioManager.btnGemEffectPlay();
        }
        else
        {
            //업적수행 못했을 때 함수호출
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Stepped goal on TitaniumCount and TitaniumCountLv; the gem goes to slot 15
    /// (GemThingImage11).
    /// </summary>
    public void RewardThingNumTitanium()
    {
        if (DataCtrl.dataCtrl.TitaniumCount >= DataCtrl.dataCtrl.TitaniumCountLv * 100)
        {
            if (DataCtrl.dataCtrl.TitaniumCountLv < 10)
            {
                DataCtrl.dataCtrl.TitaniumCountLv++;
            }
            else if (DataCtrl.dataCtrl.TitaniumCountLv < 100)
            {
                DataCtrl.dataCtrl.TitaniumCountLv += 10;
            }
            else
            {
                DataCtrl.dataCtrl.TitaniumCountLv += 100;
            }
            
            GemSpawnPosNum = 15;

            GemSpawn();

            //보석획득함수 불러옴
            AudioManager.audioManager.btnGemEffectPlay();
        }
        else
        {
            //업적수행 못했을 때 함수호출
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Stepped goal on ChromSteelCount and ChromSteelCountLv; the gem goes to slot 16
    /// (GemThingImage12).
    /// </summary>
    public void RewardThingNumChromSteel()
    {
        if (DataCtrl.dataCtrl.ChromSteelCount >= DataCtrl.dataCtrl.ChromSteelCountLv * 100)
        {
            if (DataCtrl.dataCtrl.ChromSteelCountLv < 10)
            {
                DataCtrl.dataCtrl.ChromSteelCountLv++;
            }
            else if (DataCtrl.dataCtrl.ChromSteelCountLv < 100)
            {
                DataCtrl.dataCtrl.ChromSteelCountLv += 10;
            }
            else
            {
                DataCtrl.dataCtrl.ChromSteelCountLv += 100;
            }
            
            GemSpawnPosNum = 16;

            GemSpawn();

            //보석획득함수 불러옴
            AudioManager.audioManager.btnGemEffectPlay();
        }
        else
        {
            //업적수행 못했을 때 함수호출
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Stepped goal on EnemitaniumCount and EnemitaniumCountLv; the gem goes to slot 17
    /// (GemThingImage13), the last case in GemSpawn.
    /// </summary>
    public void RewardThingNumEnemitanium()
    {
        if (DataCtrl.dataCtrl.EnemitaniumCount >= DataCtrl.dataCtrl.EnemitaniumCountLv * 100)
        {
            if (DataCtrl.dataCtrl.EnemitaniumCountLv < 10)
            {
                DataCtrl.dataCtrl.EnemitaniumCountLv++;
            }
            else if (DataCtrl.dataCtrl.EnemitaniumCountLv < 100)
            {
                DataCtrl.dataCtrl.EnemitaniumCountLv += 10;
            }
            else
            {
                DataCtrl.dataCtrl.EnemitaniumCountLv += 100;
            }
            
            GemSpawnPosNum = 17;

            GemSpawn();

            //보석획득함수 불러옴
            AudioManager.audioManager.btnGemEffectPlay();
        }
        else
        {
            //업적수행 못했을 때 함수호출
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }



    /// <summary>
    /// Shows a lock over every achievement whose Reward method would currently fail, and hides it
    /// where a claim would succeed. The seventeen comparisons copy the Reward conditions one for
    /// one, so changing a goal formula in one place without the other would leave the lock and the
    /// claim out of step.
    /// </summary>
    void GemLockImageCondition()
    {
        if (DataCtrl.dataCtrl.DestroyerLv >= DataCtrl.dataCtrl.DestroyerPow)
        {
            GemLockImage01.SetActive(false);
        }
        else
        {
            GemLockImage01.SetActive(true);
        }

        if (DataCtrl.dataCtrl.power >= DataCtrl.dataCtrl.AchivePowerLv * 10)
        {
            GemLockImage02.SetActive(false);
        }
        else
        {
            GemLockImage02.SetActive(true);
        }

        if (DataCtrl.dataCtrl.handHpLv >= DataCtrl.dataCtrl.AchiveHandHpLv * 10)
        {
            GemLockImage03.SetActive(false);
        }
        else
        {
            GemLockImage03.SetActive(true);
        }

        if (DataCtrl.dataCtrl.handHpRestorLv >= DataCtrl.dataCtrl.AchiveRestoreHpLv * 10)
        {
            GemLockImage04.SetActive(false);
        }
        else
        {
            GemLockImage04.SetActive(true);
        }

        // The thing-count locks start here and run from GemLockThingImage01 to 13, in the same
        // order as the RewardThingNum methods.
        if (DataCtrl.dataCtrl.chopstickCount >= DataCtrl.dataCtrl.chopstickCountLv * 100)
        {
            GemLockThingImage01.SetActive(false);
        }
        else
        {
            GemLockThingImage01.SetActive(true);
        }

        if (DataCtrl.dataCtrl.LumberCount >= DataCtrl.dataCtrl.LumberCountLv * 100)
        {
            GemLockThingImage02.SetActive(false);
        }
        else
        {
            GemLockThingImage02.SetActive(true);
        }

        if (DataCtrl.dataCtrl.BambooCount >= DataCtrl.dataCtrl.BambooCountLv * 100)
        {
            GemLockThingImage03.SetActive(false);
        }
        else
        {
            GemLockThingImage03.SetActive(true);
        }

        if (DataCtrl.dataCtrl.TileCount >= DataCtrl.dataCtrl.TileCountLv * 100)
        {
            GemLockThingImage04.SetActive(false);
        }
        else
        {
            GemLockThingImage04.SetActive(true);
        }

        if (DataCtrl.dataCtrl.BrickCount >= DataCtrl.dataCtrl.BrickCountLv * 100)
        {
            GemLockThingImage05.SetActive(false);
        }
        else
        {
            GemLockThingImage05.SetActive(true);
        }

        if (DataCtrl.dataCtrl.MarbleCount >= DataCtrl.dataCtrl.MarbleCountLv * 100)
        {
            GemLockThingImage06.SetActive(false);
        }
        else
        {
            GemLockThingImage06.SetActive(true);
        }

        if (DataCtrl.dataCtrl.GraniteCount >= DataCtrl.dataCtrl.GraniteCountLv * 100)
        {
            GemLockThingImage07.SetActive( false );
        }
        else
        {
            GemLockThingImage07.SetActive(true);
        }

        if (DataCtrl.dataCtrl.SteelCount >= DataCtrl.dataCtrl.SteelCountLv * 100)
        {
            GemLockThingImage08.SetActive(false);
        }
        else
        {
            GemLockThingImage08.SetActive(true);
        }

        if (DataCtrl.dataCtrl.AlloyCount >= DataCtrl.dataCtrl.AlloyCountLv * 100)
        {
            GemLockThingImage09.SetActive(false);
        }
        else
        {
            GemLockThingImage09.SetActive(true);
        }

        if (DataCtrl.dataCtrl.DiamondCount >= DataCtrl.dataCtrl.DiamondCountLv * 100)
        {
            GemLockThingImage10.SetActive(false);
        }
        else
        {
            GemLockThingImage10.SetActive(true);
        }

        if (DataCtrl.dataCtrl.TitaniumCount >= DataCtrl.dataCtrl.TitaniumCountLv * 100)
        {
            GemLockThingImage11.SetActive(false);
        }
        else
        {
            GemLockThingImage11.SetActive(true);
        }

        if (DataCtrl.dataCtrl.ChromSteelCount >= DataCtrl.dataCtrl.ChromSteelCountLv * 100)
        {
            GemLockThingImage12.SetActive(false);
        }
        else
        {
            GemLockThingImage12.SetActive(true);
        }

        if (DataCtrl.dataCtrl.EnemitaniumCount >= DataCtrl.dataCtrl.EnemitaniumCountLv * 100)
        {
            GemLockThingImage13.SetActive(false);
        }
        else
        {
            GemLockThingImage13.SetActive(true);
        }
    }

    /// <summary>
    /// Rebuilds every goal text from the current counter levels, using the same multipliers as the
    /// Reward checks: 10 for the first three numbered goals and 100 for the thing counts. The title
    /// text has no number and uses thingKind instead.
    /// </summary>
    void AchiveTextUpdate()
    {
        // If thingKind is still null, C# string concatenation treats it as empty and the rest of
        // the text is kept.
        AchieveText01.text = "칭호 획득 <" + thingKind + " 격파왕>";
        AchieveText02.text = "파워 Lv." + DataCtrl.dataCtrl.AchivePowerLv * 10 + " 달성하기";
        AchieveText03.text = "체력 Lv." + DataCtrl.dataCtrl.AchiveHandHpLv * 10 + " 달성하기";
        AchieveText04.text = "회복력 Lv." + DataCtrl.dataCtrl.AchiveRestoreHpLv * 10 + " 달성하기";

        AchieveThingText01.text = "나무젓가락 " + DataCtrl.dataCtrl.chopstickCountLv * 100 + "개 격파하기";
        AchieveThingText02.text = "각목 " + DataCtrl.dataCtrl.LumberCountLv * 100 + "개 격파하기";
        AchieveThingText03.text = "대나무 " + DataCtrl.dataCtrl.BambooCountLv * 100 + "개 격파하기";
        AchieveThingText04.text = "기왓장 " + DataCtrl.dataCtrl.TileCountLv * 100 + "개 격파하기";
        AchieveThingText05.text = "벽돌 " + DataCtrl.dataCtrl.BrickCountLv * 100 + "개 격파하기";
        AchieveThingText06.text = "대리석 " + DataCtrl.dataCtrl.MarbleCountLv * 100 + "개 격파하기";
        AchieveThingText07.text = "화강암 " + DataCtrl.dataCtrl.GraniteCountLv * 100 + "개 격파하기";
        AchieveThingText08.text = "강철 " + DataCtrl.dataCtrl.SteelCountLv * 100 + "개 격파하기";
        AchieveThingText09.text = "합금 " + DataCtrl.dataCtrl.AlloyCountLv * 100 + "개 격파하기";
        AchieveThingText10.text = "다이아몬드 " + DataCtrl.dataCtrl.DiamondCountLv * 100 + "개 격파하기";
        AchieveThingText11.text = "티타늄 " + DataCtrl.dataCtrl.TitaniumCountLv * 100 + "개 격파하기";
        AchieveThingText12.text = "크롬강 " + DataCtrl.dataCtrl.ChromSteelCountLv * 100 + "개 격파하기";
        AchieveThingText13.text = "에네미타늄 " + DataCtrl.dataCtrl.EnemitaniumCountLv * 100 + "개 격파하기";

       
    }

    /// <summary>
    /// Hides stage lock n once thingStage is greater than n minus 1. For example, thingStage 3
    /// hides LockThingImage02 and 03 and shows 04 through 13; thingStage 13 or more hides all
    /// twelve.
    /// </summary>
    void LockImageOff()
    {
        if (DataCtrl.dataCtrl.thingStage > 1)
        {
            LockThingImage02.SetActive(false);
        }
        else
        {
            LockThingImage02.SetActive(true);
        }

        if (DataCtrl.dataCtrl.thingStage > 2)
        {
            LockThingImage03.SetActive(false);
        }
        else
        {
            LockThingImage03.SetActive(true);
        }

        if (DataCtrl.dataCtrl.thingStage > 3)
        {
            LockThingImage04.SetActive(false);
        }
        else
        {
            LockThingImage04.SetActive(true);
        }

        if (DataCtrl.dataCtrl.thingStage > 4)
        {
            LockThingImage05.SetActive(false);
        }
        else
        {
            LockThingImage05.SetActive(true);
        }

        if (DataCtrl.dataCtrl.thingStage > 5)
        {
            LockThingImage06.SetActive(false);
        }
        else
        {
            LockThingImage06.SetActive(true);
        }

        if (DataCtrl.dataCtrl.thingStage > 6)
        {
            LockThingImage07.SetActive(false);
        }
        else
        {
            LockThingImage07.SetActive(true);
        }

        if (DataCtrl.dataCtrl.thingStage > 7)
        {
            LockThingImage08.SetActive(false);
        }
        else
        {
            LockThingImage08.SetActive(true);
        }

        if (DataCtrl.dataCtrl.thingStage > 8)
        {
            LockThingImage09.SetActive(false);
        }
        else
        {
            LockThingImage09.SetActive(true);
        }

        if (DataCtrl.dataCtrl.thingStage > 9)
        {
            LockThingImage10.SetActive(false);
        }
        else
        {
            LockThingImage10.SetActive(true);
        }

        if (DataCtrl.dataCtrl.thingStage > 10)
        {
            LockThingImage11.SetActive(false);
        }
        else
        {
            LockThingImage11.SetActive(true);
        }

        if (DataCtrl.dataCtrl.thingStage > 11)
        {
            LockThingImage12.SetActive(false);
        }
        else
        {
            LockThingImage12.SetActive(true);
        }

        if (DataCtrl.dataCtrl.thingStage > 12)
        {
            LockThingImage13.SetActive(false);
        }
        else
        {
            LockThingImage13.SetActive(true);
        }
    }

    /// <summary>
    /// Maps DestroyerPow 1 to 13 to the thirteen thing names, in the same order as the thing-count
    /// achievements. For any other value no case matches and thingKind keeps its previous content,
    /// which is null before the first match.
    /// </summary>
    void ThingKindCondition()
    {
        switch (DataCtrl.dataCtrl.DestroyerPow)
        {
            case 1:
                thingKind = "나무젓가락";
                break;
            case 2:
                thingKind = "각목";
                break;
            case 3:
                thingKind = "대나무";
                break;
            case 4:
                thingKind = "기왓장";
                break;
            case 5:
                thingKind = "벽돌";
                break;
            case 6:
                thingKind = "대리석";
                break;
            case 7:
                thingKind = "화강암";
                break;
            case 8:
                thingKind = "강철";
                break;
            case 9:
                thingKind = "합금";
                break;
            case 10:
                thingKind = "다이아몬드";
                break;
            case 11:
                thingKind = "티타늄";
                break;
            case 12:
                thingKind = "크롬강";
                break;
            case 13:
                thingKind = "에네미타늄";
                break;
                
        }        
    }

    /// <summary>
    /// Picks the universe message from DestroyerLv. Below 13 it shows one text and at exactly 13
    /// another; above 13 neither branch runs and the text is left as it was last set.
    /// </summary>
    void UniverseThingTextUpdate()
    {
        if (DataCtrl.dataCtrl.DestroyerLv < 13)
        {
            UniverseThingText.text = "지구의 물건을 모두 파괴한 후\n이용할 수 있습니다!";
        }
        else if(DataCtrl.dataCtrl.DestroyerLv == 13)
        {
            UniverseThingText.text = "곧 업데이트 예정입니다^^\n조금만 기다려주세요!";
        }

    }
}
