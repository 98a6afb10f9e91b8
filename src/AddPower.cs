using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Power upgrade button: a tap buys once through its click handler, and a press held longer than
/// 0.3 s buys once per frame while the press lasts.
/// </summary>
public class AddPower : MonoBehaviour , IPointerDownHandler, IPointerUpHandler
{
    // 파워량을 나타내는 텍스트를 담은 오브젝트
    public GameObject PowerText;
    // 오브젝트의 원래 크기
    private Vector3 originalSize;
    // 현재 파워 레벨을 나타내는 텍스트
    public Text PowerLvText;
    // 현재파워 -> 업그레이드 파워를 알려주는 텍스트
    public Text PowerInfoText;
    // 골드부족을 체크해줄 자물쇠
    public GameObject LockImage01;

    //버튼 눌렀는지 체크하는 변수
    bool buttonClick;


    // Start is called before the first frame update
    void Start()
    {
        // 오브젝트의 원래 크기 초기화 
        originalSize = PowerText.transform.localScale;

        buttonClick = false;
    }

    // Update is called once per frame
    void Update()
    {
        // 파워 레벨 텍스트 최신화
        UpdateText();

        // 업그레이드 버튼의 가격 텍스트 최신화
        UpdateUI();

        // 가격에 따른 자물쇠의 활성화/비활성화 설정
        LockImageOnOff();

        UpdateButtonDown();
    }


    public void OnPointerDown(PointerEventData eventData)
    {
        // Repeat buying starts only after 0.3 s so a short tap does not also trigger per-frame
        // purchases.
        Invoke("ButtonDown", 0.3f);
    }

    public void ButtonDown()
    {
        buttonClick = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        // Cancelling the pending call matters: a release before 0.3 s would otherwise still set
        // buttonClick later and leave it buying with no finger down.
        CancelInvoke("ButtonDown");
        buttonClick = false;
    }

    void UpdateButtonDown()
    {
        if(buttonClick)
        {
            // One purchase per frame while held; if gold runs out the else branch plays the
            // failure sound and message every frame until release.
            PurchaseAddPower();
        }
    }

    // 골드를 소모해 파워를 강화하는 함수
    public void PurchaseAddPower()
    {
        // 현재 골드보유량이 파워 업그레이드비용 이상인 경우
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.addPowerCost)
        {
            // 골드를 소모시킴
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.addPowerCost;
            // 파워 강화
            DataCtrl.dataCtrl.power++;
            // 파워 강화 금액 증가
            DataCtrl.dataCtrl.addPowerCost += DataCtrl.dataCtrl.addPowerCostPow;
            // 금액 증가량도 증가
            DataCtrl.dataCtrl.addPowerCostPow += 100;
            // 파워 레벨 + 1
            DataCtrl.dataCtrl.addPowerLv++;

            // 파워 텍스트 오브젝트를 0.1초 동안 살짝 키움
            PowerTextSizeUp();

            //버튼 성공 소리 발생
            AudioManager.audioManager.btnOKEffectPlay();
        }

        //골드 보유량 부족시
        else
        {
            //강화실패 메시지 출력
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageGoldLackOn();

            AudioManager.audioManager.btnNoEffectPlay();
        }
    }

    // 파워 텍스트 오브젝트를 0.1초 동안 살짝 키웠다가 원래 크기로 돌리는 함수
    void PowerTextSizeUp()
    {
        // 원래크기에서 +0.3해서 순식간에 키움
        PowerText.transform.localScale += new Vector3(0.3f, 0.3f, 0.3f);

        // 0.1초 있다가 원래 크기로 역대입
        Invoke("ResetSize", 0.1f);
    }

    // 파워 텍스트 오브젝트의 사이즈를 역대입 시키는 함수
    void ResetSize()
    {
        // 기존크기대입
        PowerText.transform.localScale = originalSize;
    }

    // 파워 레벨에 따른 텍스트들을 최신화하는 함수
    void UpdateText()
    {
        // 파워 레벨 =  어드 파워 레벨
        PowerLvText.text = "파워 LV." + DataCtrl.dataCtrl.addPowerLv;
        // 현재 파워 -> 업그레이드 파워 텍스트화
        PowerInfoText.text = "격파 파워가 강해집니다." + "\n" + "(" + DataCtrl.dataCtrl.power * DataCtrl.dataCtrl.glovesBuff + " -> " + (DataCtrl.dataCtrl.power + 1) * DataCtrl.dataCtrl.glovesBuff + ")";

    }

    // 파워 업그레이드 비용을 3자리수 마다 , 찍어주고 텍스트 최신화 하는 함수
    void UpdateUI()
    {
        // 업그레이드 비용을 문자열로 바꾸면서 , 찍음
        gameObject.GetComponentInChildren<Text>().text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.addPowerCost);
    }

    // 골드 부족에 따른 자물쇠 활성화/비활성화 조정 함수
    void LockImageOnOff()
    {
        // 골드보유량이 파워업그레이드 비용 이상이면 자물쇠 비활성화
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.addPowerCost)
        {
            LockImage01.SetActive(false);
        }

        //골드 부족시(보유 골드가 파워 업그레이드 비용에 미치지 못할 시) 자물쇠 활성화
        else
        {
            LockImage01.SetActive(true);
        }
    }
}
