/*
 * Sells randomized gloves for gems at five price tiers, each tier choosing between two grades. A
 * public purchase method deducts gems and rolls, storing the grade label and glove number in
 * fields. GachaProsess then shows an overlay, and two seconds later Result reveals the label and
 * two buttons. Their handlers either write the stored glove number to myGloves or just close the
 * overlay.
 */
using UnityEngine;
using UnityEngine.UI;

public class GachaManager : MonoBehaviour
{
    public GameObject GachaBlack;

    public GameObject EquibBtn;
    public GameObject TrashBtn;
    public Text GachaText;

    private int gachaNum;
    private int gachaGloves;
    private string gachaResult;

    private void Start()
    {

    }

    public void PurchaseGacha01()
    {
        // With too few gems nothing happens and no message is shown; the cost is deducted before
        // the roll, so every call that passes the check consumes exactly this amount.
        if (DataCtrl.dataCtrl.gem >= 200)
        {
            DataCtrl.dataCtrl.gem -= 200;
            Gacha01();
        }
    }
    public void PurchaseGacha02()
    {
        if (DataCtrl.dataCtrl.gem >= 100)
        {
            DataCtrl.dataCtrl.gem -= 100;
            Gacha02();
        }
    }
    public void PurchaseGacha03()
    {
        if (DataCtrl.dataCtrl.gem >= 50)
        {
            DataCtrl.dataCtrl.gem -= 50;
            Gacha03();
        }
    }
    public void PurchaseGacha04()
    {
        if (DataCtrl.dataCtrl.gem >= 25)
        {
            DataCtrl.dataCtrl.gem -= 25;
            Gacha04();
        }
    }
    public void PurchaseGacha05()
    {
        if (DataCtrl.dataCtrl.gem >= 10)
        {
            DataCtrl.dataCtrl.gem -= 10;
            Gacha05();
        }
    }

    private void Gacha01()
    {
        // The int overload excludes its upper bound, so gachaNum is 1 to 10 and only 1 or 2 gives
        // the higher grade: a 20% chance, against 80% for the lower one. The other four tiers use
        // the same split one grade further down.
        gachaNum = Random.Range(1, 11);
        if (gachaNum < 3)
        {
            gachaResult = "LEGEND";
            gachaGloves = 9;
        }
        else
        {
            gachaResult = "S 클래스";
            gachaGloves = 8;
        }

        GachaProsess();
    }
    private void Gacha02()
    {
        gachaNum = Random.Range(1, 11);
        if (gachaNum < 3)
        {
            gachaResult = "S 클래스";
            gachaGloves = 8;
        }
        else
        {
            gachaResult = "A 클래스";
            gachaGloves = 7;
        }

        GachaProsess();
    }
    private void Gacha03()
    {
        gachaNum = Random.Range(1, 11);
        if (gachaNum < 3)
        {
            gachaResult = "A 클래스";
            gachaGloves = 7;
        }
        else
        {
            gachaResult = "B 클래스";
            gachaGloves = 6;
        }

        GachaProsess();
    }
    private void Gacha04()
    {
        gachaNum = Random.Range(1, 11);
        if (gachaNum < 3)
        {
            gachaResult = "B 클래스";
            gachaGloves = 6;
        }
        else
        {
            gachaResult = "C 클래스";
            gachaGloves = 5;
        }

        GachaProsess();
    }
    private void Gacha05()
    {
        gachaNum = Random.Range(1, 11);
        if (gachaNum < 3)
        {
            gachaResult = "C 클래스";
            gachaGloves = 5;
        }
        else
        {
            gachaResult = "D 클래스";
            gachaGloves = 4;
        }

        GachaProsess();
    }

    private void GachaProsess()
    {
        GachaBlack.SetActive(true);
        // Hiding the buttons until Result runs keeps the player from equipping or discarding a
        // roll before it is revealed.
        EquibBtn.SetActive(false);
        TrashBtn.SetActive(false);
        GachaText.text = "뽑는중...";
        // Result is called by its name as a string, so renaming that method stops the reveal
        // without a compile error.
        Invoke("Result", 2f);
    }

    private void Result()
    {
        GachaText.text = gachaResult + "를 뽑았다!";
        EquibBtn.SetActive(true);
        TrashBtn.SetActive(true);
    }

    public void EquibBtnClick()
    {
        GachaBlack.SetActive(false);
        DataCtrl.dataCtrl.myGloves = gachaGloves;
    }

    public void TrashBtnClick()
    {
        GachaBlack.SetActive(false);
    }

    private void Update()
    {
    }
}
