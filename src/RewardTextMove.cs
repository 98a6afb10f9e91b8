using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Floating reward label that drifts upward, fades out and is destroyed after 2 seconds.
/// </summary>
public class RewardTextMove : MonoBehaviour
{
    //리지드 바디의 AddForce를 통해 날아가는 힘을 받고 점수 텍스트가 떠오름
    private Rigidbody rb;

    private float xPos;

    private float yPos;

    void Start()
    {
        rb = GetComponent<Rigidbody>();

        AddForce();

        Destroy();

        UpdateRewardText();
    }

    //파라미터 값에서 정의한 방법(0, 10f, 0, ForceMode(파라미터 기본 형태는 Force))대로 Addforces
    void AddForce()
    {
        rb.AddForce(new Vector3(0, 10f, 0), ForceMode.Force);
    }

    //대상 오브젝트를 호출하고 2초 후에 Destroy 메소드 호출
    void Destroy()
    {
        Destroy(gameObject, 2f);
    }

    private void UpdateRewardText()
    {
        //일반 모드일 때 보상 텍스트 출력
        if(DataCtrl.dataCtrl.goldBarMode == 0)
        {
            //비활성화일 때 보상 텍스트 출력
            if (DataCtrl.dataCtrl.goldBarRewardActive == 0)
            {
                gameObject.GetComponent<Text>().text = "+" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.reward) + "원";
            }

            //활성화일 때 보상 텍스트 출력
            else if (DataCtrl.dataCtrl.goldBarRewardActive == 1)
            {
                gameObject.GetComponent<Text>().text = "+" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.goldBarReward) + "원";

                //코인 소리 출력
                AudioManager.audioManager.EffectCoinsPlay();

                DataCtrl.dataCtrl.goldBarRewardActive = 0;
            }
        }

        //터치 모드일 때 터치한 횟수에 따른 보상 텍스트 출력
        else if(DataCtrl.dataCtrl.goldBarMode == 1)
        {
            gameObject.GetComponent<Text>().text = "+" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.goldBarTouchReward) + "원";
        }
    }

    void Update()
    {
        //대상 오브젝트의 투명도가 점점 낮아짐
        Text rewardText = gameObject.GetComponent<Text>();

        // Alpha falls by 0.7 per second, so the label is about 1.4 alpha units below full when it
        // is destroyed at 2 seconds, meaning it is fully faded first.
        rewardText.color -= new Color(0, 0, 0, 0.7f * Time.deltaTime);
    }
}
