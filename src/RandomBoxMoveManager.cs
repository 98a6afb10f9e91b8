/*
 * Drives a reward box that gets a random upward impulse when spawned. It is removed after 60
 * seconds, on hitting an object tagged DestroyBox, or when clicked. A click plays a sound and
 * rolls gold and gem rewards from the material named in the box's child Text. It stores them in
 * the two public static fields and asks the ClickScreen object to show its reward panel. The
 * statics hold only the latest roll and are overwritten by each clicked box.
 */
using UnityEngine;
using UnityEngine.UI;

public class RandomBoxMoveManager : MonoBehaviour
{
    public static long randomBoxStaticGoldReward;

    public static int randomBoxStaticGemReward;

    //리지드 바디의 AddForce를 통해 날아가는 힘을 받고 랜덤 박스가 멀리 날라감
    private Rigidbody rb;

    //범주 안의 범위값으로 랜덤 박스를 날림(+-1.5는 좌우 방향, 반대 방향으로 날릴 땐 마이너스 기호 안 넣음)
    private float xPos;

    private float yPos;

    void Start()
    {
        //날아가는 힘을 계산하는 코드
        xPos = Random.Range(-1.5f, 1.5f);

        // x is drawn from -1.5 to 1.5 and tilts the throw left or right; y is drawn from 5 to 7
        // and always sends the box upward.
        yPos = Random.Range(5.0f, 7.0f);

        rb = GetComponent<Rigidbody>();

        // rb must be fetched before AddForce, which uses it. ForceMode.Impulse applies the whole
        // push in a single step.
        AddForce();

        //60초 후에 Destroy 메소드 호출
        Invoke("Destroy", 60f);
    }

    //파라미터 값에서 정의한 방법(xPos, yPos의 랜덤값, ForceMode.Impulse)대로 Addforces
    void AddForce()
    {
        rb.AddForce(new Vector3(xPos, yPos, 0), ForceMode.Impulse);
    }

    /// <summary>
    /// This parameterless method is what the Invoke string "Destroy" finds; its call to
    /// Destroy(gameObject) resolves to Unity's Object.Destroy because of the argument.
    /// </summary>
    void Destroy()
    {
        Destroy(gameObject);
    }

    //이 스크립트가 적용된 랜덤 박스가 클릭 되었을 때 발생할 이벤트
    private void OnMouseDown()
    {
        AudioManager.audioManager.btnClick02EffectPlay();

        // Object.Destroy takes effect only after the current frame's update, so the reward roll
        // below can still read this box's child Text.
        Destroy(gameObject);

        RandomBoxRewardByKind();

        GameObject.FindWithTag("clickScreen").GetComponent<ClickScreen>().RandomBoxRewardPanelOn();
    }

    /// <summary>
    /// Picks the reward tier by the exact child Text string. Integer Random.Range excludes its
    /// upper bound, so the multiplier is 1 to 10. For example, the first tier gives 100–999 gold
    /// times that multiplier, such as 500 × 3 = 1500. A text matching none of the fourteen names
    /// leaves both statics at their previous values.
    /// </summary>
    public void RandomBoxRewardByKind()
    {
        if (gameObject.GetComponentInChildren<Text>().text == "나무젓가락")
        {
            randomBoxStaticGoldReward = (long)Random.Range(100, 1000) * Random.Range(1, 11);

            randomBoxStaticGemReward = 2;
        }

        else if (gameObject.GetComponentInChildren<Text>().text == "각목")
        {
            randomBoxStaticGoldReward = (long)Random.Range(1000, 10000) * Random.Range(1, 11);

            randomBoxStaticGemReward = 3;
        }

        else if (gameObject.GetComponentInChildren<Text>().text == "대나무")
        {
            randomBoxStaticGoldReward = (long)Random.Range(2000, 20000) * Random.Range(1, 11);

            randomBoxStaticGemReward = 4;
        }

        else if (gameObject.GetComponentInChildren<Text>().text == "기왓장")
        {
            randomBoxStaticGoldReward = (long)Random.Range(3000, 30000) * Random.Range(1, 11);

            randomBoxStaticGemReward = 5;
        }

        else if (gameObject.GetComponentInChildren<Text>().text == "벽돌")
        {
            randomBoxStaticGoldReward = (long)Random.Range(10000, 40000) * Random.Range(1, 11);

            randomBoxStaticGemReward = 6;
        }

        else if (gameObject.GetComponentInChildren<Text>().text == "대리석")
        {
            randomBoxStaticGoldReward = (long)Random.Range(20000, 140000) * Random.Range(1, 11);

            randomBoxStaticGemReward = 7;
        }

        else if (gameObject.GetComponentInChildren<Text>().text == "화강암")
        {
            randomBoxStaticGoldReward = (long)Random.Range(70000, 210000) * Random.Range(1, 11);

            randomBoxStaticGemReward = 8;
        }

        else if (gameObject.GetComponentInChildren<Text>().text == "강철")
        {
            randomBoxStaticGoldReward = (long)Random.Range(200000, 800000) * Random.Range(1, 11);

            randomBoxStaticGemReward = 9;
        }

        else if (gameObject.GetComponentInChildren<Text>().text == "합금")
        {
            randomBoxStaticGoldReward = (long)Random.Range(700000, 2800000) * Random.Range(1, 11);

            randomBoxStaticGemReward = 10;
        }

        else if (gameObject.GetComponentInChildren<Text>().text == "다이아몬드")
        {
            randomBoxStaticGoldReward = Random.Range(2500000, 5000000) * Random.Range(1, 11);

            randomBoxStaticGemReward = 15;
        }

        else if (gameObject.GetComponentInChildren<Text>().text == "티타늄")
        {
            randomBoxStaticGoldReward = Random.Range(4000000, 40000000) * Random.Range(1, 11);

            randomBoxStaticGemReward = 20;
        }

        else if (gameObject.GetComponentInChildren<Text>().text == "크롬강")
        {
            randomBoxStaticGoldReward = Random.Range(20000000, 100000000) * Random.Range(1, 11);

            randomBoxStaticGemReward = 25;
        }

        else if (gameObject.GetComponentInChildren<Text>().text == "에네미타늄")
        {
            randomBoxStaticGoldReward = (long)Random.Range(150000000, 300000000) * Random.Range(1, 11);

            randomBoxStaticGemReward = 30;
        }

        else if (gameObject.GetComponentInChildren<Text>().text == "괴생명체 해골")
        {
            // The (long) cast makes the multiplication 64-bit, so a roll as high as 499,999,999 ×
            // 10 fits.
            randomBoxStaticGoldReward = (long)Random.Range(200000000, 500000000) * Random.Range(1, 11);

            randomBoxStaticGemReward = 35;
        }
    }

    void OnCollisionEnter(Collision col)
    {
        // Matched by tag, so any collider tagged DestroyBox removes the box before its 60-second
        // timer fires.
        if (col.gameObject.tag == "DestroyBox")
        {
            Destroy(gameObject);
        }
    }
}
