/*
 * Sells an upgrade that adds gold every second. Each purchase spends gold, raises the next cost by
 * 1000 and raises the per-second income by 10. The first purchase starts a self-restarting
 * coroutine that credits DataCtrl.dataCtrl.autoGold once per second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class AutoGold : MonoBehaviour
{
    public GameObject AutoGoldText;
    Vector3 originalSize;
    // Start is called before the first frame update
    private void Start()
    {
        originalSize = AutoGoldText.transform.localScale;
        // Resumes income for saved levels above zero, since the purchase path starts the loop only
        // at level 0.
        if(DataCtrl.dataCtrl.autoGoldLv>0)
        {
            StartCoroutine("autoGold");
        }
    }

    public void PurchaseautoGold()
    {
        if(DataCtrl.dataCtrl.gold>=DataCtrl.dataCtrl.autoGoldCost)
        {
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.autoGoldCost;
            DataCtrl.dataCtrl.autoGoldCost += 1000;
            DataCtrl.dataCtrl.autoGold += 10;
            if(DataCtrl.dataCtrl.autoGoldLv==0)
            {
                StartCoroutine("autoGold");
            }
            DataCtrl.dataCtrl.autoGoldLv++;
            AutoGoldTextSizeUp();
        }
    }
    /// <summary>
    /// Each pass credits the gold and then starts a fresh copy of itself after one second, so every
    /// extra StartCoroutine call adds another parallel income loop.
    /// </summary>
    IEnumerator autoGold()
    {
        DataCtrl.dataCtrl.gold += DataCtrl.dataCtrl.autoGold;
        yield return new WaitForSeconds(1);
        StartCoroutine("autoGold");
    }
    void AutoGoldTextSizeUp()
    {
        AutoGoldText.transform.localScale += new Vector3(0.3f, 0.3f, 0.3f);
        Invoke("ResetSize", 0.1f);
    }
    void ResetSize()
    {
        AutoGoldText.transform.localScale = originalSize;
    }
    private void UpdateUI()
    {
        // The format inserts thousands separators, so 12345 shows as 12,345 and 0 shows as 0.
        gameObject.GetComponentInChildren<Text>().text = "자동돈 Lv." + DataCtrl.dataCtrl.autoGoldLv + "\n비용: " + string.Format("{0:#,###0}", DataCtrl.dataCtrl.autoGoldCost)+"원";
    }

    // Update is called once per frame
    void Update()
    {
        UpdateUI();
    }
}
