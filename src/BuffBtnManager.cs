using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drives the gem-bought buffs. Their state lives in DataCtrl.dataCtrl so it is saved. The two
/// bools here are mirrors that BoolCheck rebuilds every frame: BuffPower above 1 means a power buff
/// is active, and buffAutoKind above 0 means an auto buff is active.
/// </summary>
public class BuffBtnManager : MonoBehaviour
{
    public GameObject BuffPower10Btn;     //클릭력 증가(기간x) - 잼1개
    public GameObject BuffPower100Btn;    //클릭력 증가(기간x) - 잼5개
    public GameObject BuffAuto1minBtn;    //자동클릭(1분간) - 잼1개
    public GameObject BuffAuto10minBtn;   //자동클릭(10분간) - 잼10개

    public GameObject FoldBtn;            //버튼들 접기/펴기

    public Text BuffPower10Text;          //BuffPower10Btn 텍스트
    public Text BuffPower100Text;         //BuffPower100Btn 텍스트
    public Text BuffAuto1minText;         //BuffAuto1minBtn 텍스트
    public Text BuffAuto10minText;        //BuffAuto10minBtn 텍스트

    public Image GemImage01;              //BuffPower10Btn 젬 이미지
    public Image GemImage02;              //BuffPower100Btn 젬 이미지
    public Image GemImage03;              //BuffAuto1minBtn 젬 이미지
    public Image GemImage04;              //BuffAuto10minBtn 젬 이미지

    private bool isBuffPower;             //버프파워 사용중?
    private bool isBuffAuto;              //자동클릭 사용중?

    private int buffAutoTimeMin;          //10분자동 남은 분단위 시간
    private int buffAutoTimeSec;          //10분자동 남은 초단위 시간

    /// <summary>
    /// Set to 1 as soon as AutoClick starts, and to 0 on pause. The same button press
    /// pauses or resumes depending on this value, and the auto text shows the pause label while it
    /// is 0.
    /// </summary>
    private int buffAutoNum;              //일시정지 버튼 숫자체크

    public Text FoldText;                 //FoldBtn 텍스트

    // Start is called before the first frame update
    void Start()
    {
        // A buff saved as active resumes with its remaining seconds, so restarting the game
        // neither ends nor refreshes it.
        IsBuffPowerCheck();               //버프파워 사용여부 체크
        IsBuffAutoCheck();                //버프오토 사용여부 체크
    }

    void IsBuffPowerCheck()                               //버프파워 사용여부 체크
    {
        if (DataCtrl.dataCtrl.BuffPower == 1)             //버프사용 안할때 (BuffPower == 1)
        {
            ResetBuffPower();
        }
        else                                              //버프사용중일때 (BuffPower != 1)
        {
            isBuffPower = true;
            StartCoroutine("BuffPowerTimeMinus");         //버프시간차감 코루틴 실행
            // Invoke and StartCoroutine are keyed by method-name strings, so renaming
            // ResetBuffPower or BuffPowerTimeMinus breaks these calls without a compile error.
            Invoke("ResetBuffPower", DataCtrl.dataCtrl.buffPowerTime);        //남은 버프시간 뒤에 실행
        }
    }

    void IsBuffAutoCheck()                                //버프오토 사용여부 체크
    {
        if (DataCtrl.dataCtrl.buffAutoKind == 0)          //버프사용 안할때 (buffAutoKind == 0)
        {
            ResetBuffAuto();
        }
        else                                              //버프사용중일때 
        {
            isBuffAuto = true;
            StartCoroutine("AutoClick");                  //오토클릭 코루틴 실행
            Invoke("ResetBuffAuto", DataCtrl.dataCtrl.buffAutoTime);          //남은 버프시간 뒤에 실행
        }
    }

    /// <summary>
    /// Runs every frame. Once the auto countdown reaches 0 the buff is cleared, even if a pause
    /// cancelled the scheduled ResetBuffAuto.
    /// </summary>
    void AutoBuffTimeInfinieFix()
    {
        if (DataCtrl.dataCtrl.buffAutoTime <= 0)
        {
            ResetBuffAuto();
        }
    }

    public void BuffPower10()                             //BuffPower10Btn 클릭시
    {
        if (DataCtrl.dataCtrl.gem >= 1 && isBuffPower == false)     //젬 1개 보유시 이용가능한 버튼이면
        {
            // The gem check and the isBuffPower guard above stop a second power buff from stacking
            // on one that is already running.
            DataCtrl.dataCtrl.gem -= 1;
            DataCtrl.dataCtrl.BuffPower = 2;              //BuffPower를 2로 설정
            // 31 seconds is the 30 second buff plus one second of slack, because the countdown and
            // the Invoke start together.
            DataCtrl.dataCtrl.buffPowerTime = 31;                  //BuffPowerTime을 여유시간을 포함한 초
            isBuffPower = true;
            StartCoroutine("BuffPowerTimeMinus");         //버프시간차감 코루틴 실행
            Invoke("ResetBuffPower", DataCtrl.dataCtrl.buffPowerTime);        //남은 버프시간 뒤에 실행
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else if (DataCtrl.dataCtrl.gem < 1 && isBuffPower == false)
        {
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageGemLackOn();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    public void BuffPower100()                            //BuffPower100Btn 클릭시
    {
        if (DataCtrl.dataCtrl.gem >= 5 && isBuffPower == false)     //젬 5개 보유시 이용가능한 버튼이면
        {
            DataCtrl.dataCtrl.gem -= 5;
            DataCtrl.dataCtrl.BuffPower = 10;              //BuffPower를 10으로 설정
            DataCtrl.dataCtrl.buffPowerTime = 31;                  //BuffPowerTime을 여유시간을 포함한 초
            isBuffPower = true;
            StartCoroutine("BuffPowerTimeMinus");         //버프시간차감 코루틴 실행
            Invoke("ResetBuffPower", DataCtrl.dataCtrl.buffPowerTime);        //남은 버프시간 뒤에 실행
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        else if (DataCtrl.dataCtrl.gem < 5 && isBuffPower == false)
        {
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageGemLackOn();
            AudioManager.audioManager.btnNoEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Takes one second off buffPowerTime for each second waited. It restarts itself by name, so
    /// ResetBuffPower must stop it with the same string.
    /// </summary>
    IEnumerator BuffPowerTimeMinus()
    {
        if (isBuffPower == true)
        {
            DataCtrl.dataCtrl.buffPowerTime -= 1;         //1초마다 BuffPowerTime 차감
            yield return new WaitForSeconds(1f);
        }
        StartCoroutine("BuffPowerTimeMinus");            //코루틴 반복
    }

    /// <summary>
    /// BuffPower 1 is the "no buff" value that every other check tests against.
    /// </summary>
    void ResetBuffPower()
    {
        DataCtrl.dataCtrl.BuffPower = 1;
        isBuffPower = false;
        StopCoroutine("BuffPowerTimeMinus");
        DataCtrl.dataCtrl.buffPowerTime = 0;
    }

    public void BuffAuto1min()                            //BuffAuto1minBtn 클릭시
    {
        // Remaining time above 0 means an auto buff is running or paused, so the button acts as a
        // pause/resume toggle instead of a purchase.
        if (DataCtrl.dataCtrl.buffAutoTime <= 0)
        {
            if (DataCtrl.dataCtrl.gem >= 1 && isBuffAuto == false)  //젬 1개 보유시 이용가능한 버튼이면
            {
                DataCtrl.dataCtrl.gem -= 1;
                isBuffAuto = true;
                DataCtrl.dataCtrl.buffAutoKind = 1;
                // 61 is 60 seconds plus one second of slack.
                DataCtrl.dataCtrl.buffAutoTime = 61;  //autoClickTime을 여유시간을 포함한 초
                StartCoroutine("AutoClick");          //오토클릭 코루틴 실행
                Invoke("ResetBuffAuto", DataCtrl.dataCtrl.buffAutoTime);          //남은 버프시간 뒤에 실행
                AudioManager.audioManager.btnClick02EffectPlay();
            }
            else if (DataCtrl.dataCtrl.gem < 1 && isBuffAuto == false)
            {
                GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageGemLackOn();
                AudioManager.audioManager.btnNoEffectPlay();
            }
        }
        else if (DataCtrl.dataCtrl.buffAutoTime > 0 && DataCtrl.dataCtrl.buffAutoKind == 1)
        {
            AudioManager.audioManager.btnClickEffectPlay();

            // Pause stops the clicking and cancels the scheduled end, so paused time is not used
            // up. buffAutoTime keeps the seconds left.
            if (buffAutoNum == 1)
            {
                StopCoroutine("AutoClick");
                CancelInvoke("ResetBuffAuto");
                buffAutoNum = 0;
            }
            else if (buffAutoNum == 0)
            {
                // Resume reschedules the end for the seconds still left. buffAutoNum goes back to
                // 1 as soon as AutoClick starts.
                StartCoroutine("AutoClick");          //오토클릭 코루틴 재실행
                Invoke("ResetBuffAuto", DataCtrl.dataCtrl.buffAutoTime);          //남은 버프시간 뒤에 실행
            }
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    public void BuffAuto10min()                           //BuffAuto10minBtn 클릭시 - 잼 10개
    {
        if (DataCtrl.dataCtrl.buffAutoTime <= 0)
        {
            if (DataCtrl.dataCtrl.gem >= 10 && isBuffAuto == false)  //젬 10개 보유시 이용가능한 버튼이면
            {
                DataCtrl.dataCtrl.gem -= 10;
                isBuffAuto = true;
                DataCtrl.dataCtrl.buffAutoKind = 2;
                // 601 is 600 seconds (10 minutes) plus one second of slack.
                DataCtrl.dataCtrl.buffAutoTime = 601;  //autoClickTime을 여유시간을 포함한 초
                StartCoroutine("AutoClick");          //오토클릭 코루틴 실행
                Invoke("ResetBuffAuto", DataCtrl.dataCtrl.buffAutoTime);          //남은 버프시간 뒤에 실행
                AudioManager.audioManager.btnClick02EffectPlay();
            }
            else if (DataCtrl.dataCtrl.gem < 10 && isBuffAuto == false)
            {
                GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageGemLackOn();
                AudioManager.audioManager.btnNoEffectPlay();
            }
        }
        else if (DataCtrl.dataCtrl.buffAutoTime > 0 && DataCtrl.dataCtrl.buffAutoKind == 2)
        {
            AudioManager.audioManager.btnClickEffectPlay();

            if (buffAutoNum == 1)
            {
                StopCoroutine("AutoClick");
                CancelInvoke("ResetBuffAuto");
                buffAutoNum = 0;
            }
            else if(buffAutoNum == 0)
            {
                StartCoroutine("AutoClick");          //오토클릭 코루틴 재실행
                Invoke("ResetBuffAuto", DataCtrl.dataCtrl.buffAutoTime);          //남은 버프시간 뒤에 실행
            }
        }
        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    /// <summary>
    /// Each pass taps twice, half a second apart, and removes one second from buffAutoTime. So 61
    /// seconds gives about 122 taps.
    /// </summary>
    IEnumerator AutoClick()
    {
        if (isBuffAuto == true)
        {
            buffAutoNum = 1;
            GameObject.FindWithTag("clickScreen").GetComponent<ClickScreen>().ScreenClick();   //0.5초마다 ScreenClick 함수 실행
            yield return new WaitForSeconds(0.5f);
            GameObject.FindWithTag("clickScreen").GetComponent<ClickScreen>().ScreenClick();   //0.5초마다 ScreenClick 함수 실행
            DataCtrl.dataCtrl.buffAutoTime -= 1;         //1초마다 buffAutoTime 차감
            yield return new WaitForSeconds(0.5f);
        }
        StartCoroutine("AutoClick");
        
    }

    void ResetBuffAuto()
    {
        isBuffAuto = false;
        StopCoroutine("AutoClick");
        // Kind 0 is the "no auto buff" value that the button, text and color code all check.
        DataCtrl.dataCtrl.buffAutoTime = 0;
        DataCtrl.dataCtrl.buffAutoKind = 0;
    }

    //버프버튼 호출
    public void FoldBuffBtns()                          //FoldBtn 클릭시
    {
        // foldNum is stored in DataCtrl, and BuffBtnCondition applies it to the buttons on the
        // next frame.
        if (DataCtrl.dataCtrl.foldNum == 0)             //버튼 숨기기 상태일때
        {
            DataCtrl.dataCtrl.foldNum = 1;              //버튼 활성화
        }
        else if (DataCtrl.dataCtrl.foldNum == 1)        //버튼 활성화 상태일때
        {
            DataCtrl.dataCtrl.foldNum = 0;              //버튼 숨기기
        }
        AudioManager.audioManager.btnClickEffectPlay();
    }

    void BuffBtnCondition()
    {
        if (DataCtrl.dataCtrl.foldNum == 0)
        {
            BuffPower10Btn.SetActive(false);
            BuffPower100Btn.SetActive(false);
            BuffAuto1minBtn.SetActive(false);
            BuffAuto10minBtn.SetActive(false);
            // Flipping x to -1 mirrors the fold button's graphic for the open state.
            FoldBtn.transform.localScale = new Vector3(1, 1, 1);
            FoldText.text = "열기";
        }
        else if (DataCtrl.dataCtrl.foldNum == 1)
        {
            BuffPower10Btn.SetActive(true);
            BuffPower100Btn.SetActive(true);
            BuffAuto1minBtn.SetActive(true);
            BuffAuto10minBtn.SetActive(true);
            FoldBtn.transform.localScale = new Vector3(-1, 1, 1);
            FoldText.text = "닫기";
        }
    }

    void FoldBtnColor()
    {
        if(isBuffPower == true || isBuffAuto == true)
        {
            // This is the same highlight color the active buff button uses, shown while any buff
            // runs.
            FoldBtn.GetComponent<Image>().color = new Color(241/255f, 1, 111/255f);
        }
        else
        {
            FoldBtn.GetComponent<Image>().color = new Color(0, 0, 0);
        }
    }

    void UpdateBuffPowerText()                          //Update 함수에 넣어줌
    {
        if (isBuffPower == false)
        {
            BuffPower10Text.text = "파워 x2\n    1";     //BuffPower10Text 텍스트 수정
            BuffPower100Text.text = "파워 x10\n     5";   //BuffPower100Text 텍스트 수정
        }
        else if (isBuffPower == true)
        {
            // Only the bought button shows the countdown. The other one keeps its label from
            // before.
            if (DataCtrl.dataCtrl.BuffPower == 2)
            {
                BuffPower10Text.text = DataCtrl.dataCtrl.buffPowerTime + "초";
                //BuffPower10Text 텍스트 수정
            }
            else if (DataCtrl.dataCtrl.BuffPower == 10)
            {
                BuffPower100Text.text = DataCtrl.dataCtrl.buffPowerTime + "초";
                //BuffPower100Text 텍스트 수정
            }
        }
    }

    void UpdatBuffAutoText()                            //Update 함수에 넣어줌
    {
        // This branch is checked first, so while buffAutoNum is 0 the price labels below are not
        // written.
        if (buffAutoNum == 0)
        {
            if (DataCtrl.dataCtrl.buffAutoKind == 1)
            {
                BuffAuto1minText.text = "자동격파\n일시정지";
            }
            if (DataCtrl.dataCtrl.buffAutoKind == 2)
            {
                BuffAuto10minText.text = "자동격파\n일시정지";
            }
        }
        else if (DataCtrl.dataCtrl.buffAutoKind == 0)
        {
            BuffAuto1minText.text = "자동 1분\n    1";   //BuffAuto1minText 텍스트 수정
            BuffAuto10minText.text = "자동 10분\n     10"; //BuffAuto10minText 텍스트 수정
        }
        else if (isBuffAuto == true)
        {
            if (DataCtrl.dataCtrl.buffAutoKind == 1)
            {
                BuffAuto1minText.text = DataCtrl.dataCtrl.buffAutoTime + "초";     //BuffAuto1minText 텍스트 수정
            }
            else if (DataCtrl.dataCtrl.buffAutoKind == 2)
            {
                // Above 60 seconds the 10 minute timer shows minutes and seconds. For example, 125
                // displays as "2분 5초".
                if (DataCtrl.dataCtrl.buffAutoTime > 60)
                {
                    BuffAuto10minText.text = buffAutoTimeMin + "분 " + buffAutoTimeSec + "초"; //BuffAuto10minText 텍스트 수정
                }
                else
                {
                    BuffAuto10minText.text = DataCtrl.dataCtrl.buffAutoTime + "초";    //BuffAuto10minText 텍스트 수정
                }
            }
        }
    }

    void buffAutoTimeText()                         //Update 함수에 넣어줌
    {
        // Integer division and remainder, so 601 gives 10 minutes and 1 second.
        buffAutoTimeMin = DataCtrl.dataCtrl.buffAutoTime / 60;
        buffAutoTimeSec = DataCtrl.dataCtrl.buffAutoTime % 60;
    }

    void buffPowerBtnColor()                        //Update 함수에 넣어줌
    {
        if (DataCtrl.dataCtrl.BuffPower == 1)
        {
            BuffPower10Btn.GetComponent<Image>().color = new Color(1, 1, 1);    //버튼 색상
            BuffPower100Btn.GetComponent<Image>().color = new Color(1, 1, 1);   //버튼 색상
            GemImage01.color = new Color(1, 1, 1, 1);                           //젬 이미지 색상
            GemImage02.color = new Color(1, 1, 1, 1);                           //젬 이미지 색상
        }
        else if (DataCtrl.dataCtrl.BuffPower == 2)
        {
            BuffPower10Btn.GetComponent<Image>().color = new Color(241/255f, 1, 111/255f);//버튼 색상
            BuffPower100Btn.GetComponent<Image>().color = new Color(170/255f, 170/255f, 170/255f);//버튼 색상
            // Alpha 0 hides the gem icon on the active button, and the other button is greyed to
            // 170/255.
            GemImage01.color = new Color(1, 1, 1, 0);                           //젬 이미지 색상
            GemImage02.color = new Color(170/255f, 170/255f, 170/255f, 1);        //젬 이미지 색상
        }
        else if (DataCtrl.dataCtrl.BuffPower == 10)
        {
            BuffPower10Btn.GetComponent<Image>().color = new Color(170/255f, 170/255f, 170/255f);   //버튼 색상
            BuffPower100Btn.GetComponent<Image>().color = new Color(241/255f, 1, 111/255f);   //버튼 색상
            GemImage01.color = new Color(170/255f, 170/255f, 170/255f, 1);       //젬 이미지 색상
            GemImage02.color = new Color(1, 1, 1, 0);                           //젬 이미지 색상
        }
    }

    void buffAutoBtnColor()                         //Update 함수에 넣어줌
    {
        if (DataCtrl.dataCtrl.buffAutoKind == 0)
        {
            BuffAuto1minBtn.GetComponent<Image>().color = new Color(1, 1, 1);     //버튼 색상
            BuffAuto10minBtn.GetComponent<Image>().color = new Color(1, 1, 1);    //버튼 색상
            GemImage03.color = new Color(1, 1, 1, 1);                           //젬 이미지 색상
            GemImage04.color = new Color(1, 1, 1, 1);                           //젬 이미지 색상
        }
        else if (DataCtrl.dataCtrl.buffAutoKind == 1)
        {
            BuffAuto1minBtn.GetComponent<Image>().color = new Color(241/255f, 1, 111/255f);   //버튼 색상
            BuffAuto10minBtn.GetComponent<Image>().color = new Color(170/255f, 170/255f, 170/255f);//버튼 색상
            GemImage03.color = new Color(1, 1, 1, 0);                           //젬 이미지 색상
            GemImage04.color = new Color(170/255f, 170/255f, 170/255f, 1);        //젬 이미지 색상
        }
        else if (DataCtrl.dataCtrl.buffAutoKind == 2)
        {
            BuffAuto1minBtn.GetComponent<Image>().color = new Color(170/255f, 170/255f, 170/255f);   //버튼 색상
            BuffAuto10minBtn.GetComponent<Image>().color = new Color(241/255f, 1, 111/255f);   //버튼 색상
            GemImage03.color = new Color(170/255f, 170/255f, 170/255f, 1);       //젬 이미지 색상
            GemImage04.color = new Color(1, 1, 1, 0);                           //젬 이미지 색상
        }
    }

    /// <summary>
    /// Rebuilds the flags from saved data every frame, so they follow changes made to DataCtrl
    /// elsewhere.
    /// </summary>
    void BoolCheck()                                //Update 함수에 넣어줌
    {
        if (DataCtrl.dataCtrl.BuffPower > 1)
        {
            isBuffPower = true;
        }
        else
        {
            isBuffPower = false;
        }

        if (DataCtrl.dataCtrl.buffAutoKind > 0)
        {
            isBuffAuto = true;
        }
        else
        {
            isBuffAuto = false;
        }
    }

    /// <summary>
    /// The UI is refreshed from last frame's flags before BoolCheck updates them, and the zero-time
    /// cleanup runs last.
    /// </summary>
    void Update()
    {
        BuffBtnCondition();
        UpdateBuffPowerText();
        UpdatBuffAutoText();
        buffAutoTimeText();
        buffPowerBtnColor();
        buffAutoBtnColor();
        BoolCheck();
        FoldBtnColor();
        AutoBuffTimeInfinieFix();
    }
}
