/*
 * Sells 0.1-second cuts to the hit delay DataCtrl.dataCtrl.speed in exchange for gems. Every frame
 * it refreshes the price, level and description texts and a lock overlay. PurchaseSpeed is the
 * only method here that changes game state; the other methods only read it.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpeedUpgrade : MonoBehaviour
{
    //버튼 가격 텍스트
    public Text SpeedBtnText;

    //업그레이드 버튼 레벨 텍스트
    public Text SpeedLvText;

    //업그레이드 버튼 정보 텍스트
    public Text SpeedInfoText;

    //자물쇠 이미지
    public GameObject LockImage06;

    //구매했을 때 작동하는 메소드
    public void PurchaseSpeed()
    {
        // A purchase needs enough gems and a delay above 0.11. From 0.2, one more purchase brings
        // the delay to about 0.1, and further purchases are refused. speedCost itself is not
        // changed here.
        if (DataCtrl.dataCtrl.gem >= DataCtrl.dataCtrl.speedCost && DataCtrl.dataCtrl.speed > 0.11f)
        {
            DataCtrl.dataCtrl.gem -= DataCtrl.dataCtrl.speedCost;

            DataCtrl.dataCtrl.speed -= 0.1f;

            DataCtrl.dataCtrl.speedLv++;

            AudioManager.audioManager.btnOKEffectPlay();
        }

        else if (DataCtrl.dataCtrl.speedLv < 10 && DataCtrl.dataCtrl.gem < DataCtrl.dataCtrl.speedCost)
        {
            //챌린지다 패널의 메소드 호출
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageGemLackOn();

            AudioManager.audioManager.btnNoEffectPlay();
        }

        else
        {
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    //가격 텍스트 업데이트
    private void UpdateSpeedBtnUI()
    {
        if (DataCtrl.dataCtrl.speed > 0.11f)
        {
            SpeedBtnText.text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.speedCost);
        }

        else
        {
            SpeedBtnText.text = "최소 딜레이!!";
        }
    }

    //레벨 텍스트, 정보 텍스트 업데이트
    private void UpdateText()
    {
        SpeedLvText.text = "격파 딜레이 LV. " + DataCtrl.dataCtrl.speedLv;

        if (DataCtrl.dataCtrl.speedLv < 10)
        {
            // Previews the next step; for example, a speed of 1.0 shows "(1.0초 -> 0.9초)".
            SpeedInfoText.text = "다음 격파까지의 딜레이가 감소합니다. (" + DataCtrl.dataCtrl.speed.ToString("0.0") + "초 -> " + (DataCtrl.dataCtrl.speed-0.1f).ToString("0.0") + "초)";
        }

        else if (DataCtrl.dataCtrl.speedLv >= 10)
        {
            SpeedInfoText.text = "다음 격파까지의 딜레이가 감소합니다.";
        }
    }

    //구매했을 때 자물쇠 잠금 해제
    private void LockImageOnOff()
    {
        // Uses the same test as PurchaseSpeed, so the lock is hidden exactly when a click would
        // succeed.
        if (DataCtrl.dataCtrl.gem >= DataCtrl.dataCtrl.speedCost && DataCtrl.dataCtrl.speed > 0.11f)
        {
            LockImage06.SetActive(false);
        }

        else
        {
            LockImage06.SetActive(true);
        }
    }

    void Update()
    {
        UpdateSpeedBtnUI();

        UpdateText();

        LockImageOnOff();
    }
}
