/*
 * Sells two critical-hit upgrades, power and chance, with gold from the shared DataCtrl.dataCtrl
 * state, and keeps the upgrade window's labels and lock images in step with that state. The public
 * Purchase methods change gold, level, effect and cost together. Update then redraws every label
 * and lock from the same state each frame, so a purchase shows on the next frame without the two
 * calling each other. The chance upgrade stops at a value of 1000, shown as 100%, while the power
 * upgrade has no cap.
 */
using UnityEngine;
using UnityEngine.UI;

public class CriticalUpgrade : MonoBehaviour
{	//사기 업그레이드 창 텍스트 UI
	public Text CriticalPowerUpgradeText;
	public Text CriticalPercentageUpgradeText;
	
	public Text CriticalPowerLvText;

	public Text CriticalPowerInfoText;
	
	public Text CriticalPercentageLvText;

	public Text CriticalPercentageInfoText;
	
	//사기 레벨잠금 이미지
	public GameObject LockImage04;
	public GameObject LockImage05;

	public void PurchaseCriticalPowerUpgrade(){	//사기 파워 업그레이드 +
		// Gold is checked before it is taken, so this purchase can't drive gold below zero.
		if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.criticalPowerCostLong)
        {
			DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.criticalPowerCostLong;

			// Each level adds 0.1 to the multiplier that DamageTextMove applies to critical
			// damage.
			DataCtrl.dataCtrl.criticalPower += 0.1f;
			DataCtrl.dataCtrl.criticalPowerLv += 1;
			
			// The price grows by a widening step: the cost rises by the step, then the step itself
			// rises by 100. For example, cost 500 with step 200 becomes 700 with step 300, then
			// 1000 with step 400.
			DataCtrl.dataCtrl.criticalPowerCostLong += DataCtrl.dataCtrl.criticalPowerCostPow;
			DataCtrl.dataCtrl.criticalPowerCostPow += 100;
			
			AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
           GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageGoldLackOn();
           AudioManager.audioManager.btnNoEffectPlay();
		}
	}

	public void PurchaseCriticalPercentageUpgrade(){		//사기 퍼센트 업그레이드 +
		// criticalPercentage counts tenths of a percent, so the cap of 1000 means 100%. At the
		// cap, neither gold nor cost changes.
		if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.criticalPercentageCost && DataCtrl.dataCtrl.criticalPercentage < 1000)
        {
			DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.criticalPercentageCost;

			DataCtrl.dataCtrl.criticalPercentage += 1;
			DataCtrl.dataCtrl.criticalPercentageLv += 1;
			
			DataCtrl.dataCtrl.criticalPercentageCost += DataCtrl.dataCtrl.criticalPercentageCostPow;
			DataCtrl.dataCtrl.criticalPercentageCostPow += 100;	
			
			AudioManager.audioManager.btnOKEffectPlay();
        }
		else if(DataCtrl.dataCtrl.gold < DataCtrl.dataCtrl.criticalPercentageCost   && DataCtrl.dataCtrl.criticalPercentage < 1000 )
        {
            GameObject.FindWithTag("challangeManager").GetComponent<ChallangeMananger>().MessageGoldLackOn();
            AudioManager.audioManager.btnNoEffectPlay();
		}
		else if(DataCtrl.dataCtrl.criticalPercentage >= 1000){
			AudioManager.audioManager.btnNoEffectPlay();
		}
	}		
	
	private void UpdateCriticalPowerUpgradeBtnUI(){			//사기 파워 버튼 UI 텍스트 갱신
		// "{0:#,###0}" groups thousands and keeps at least one digit, so 0 shows "0" and 1234567
		// shows "1,234,567".
		CriticalPowerUpgradeText.text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.criticalPowerCostLong);
	}

	private void UpdateCriticalPercentageUpgradeBtnUI(){			//사기 퍼센트 버튼 UI 텍스트 갱신
		if(DataCtrl.dataCtrl.criticalPercentage < 1000){
			CriticalPercentageUpgradeText.text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.criticalPercentageCost);
			
		}
		else if(DataCtrl.dataCtrl.criticalPercentage >= 1000){
			CriticalPercentageUpgradeText.text = "최대 확률 도달!!";
		}
	}

	private void UpdateText(){			//사기 업그레이드 창 텍스트 갱신
	
		CriticalPowerLvText.text = "치명타 파워 LV." + DataCtrl.dataCtrl.criticalPowerLv;
		// Shows the current multiplier and the one the next purchase gives, e.g. 1.5 shows "x1.5
		// -> x1.6".
		CriticalPowerInfoText.text = "치명타 파워가 증가합니다.\n(파워x" + (DataCtrl.dataCtrl.criticalPower).ToString("0.0") + " -> " + "파워x" + (DataCtrl.dataCtrl.criticalPower + 0.1f).ToString("0.0") + ")";

		CriticalPercentageLvText.text = "치명타 확률 LV." + DataCtrl.dataCtrl.criticalPercentageLv;
		
		if(DataCtrl.dataCtrl.criticalPercentage < 1000){
			// For example, a value of 250 shows "25.0% -> 25.1%".
			CriticalPercentageInfoText.text = "치명타가 발생할 확률이 증가합니다.\n" + "(" + (DataCtrl.dataCtrl.criticalPercentage * 0.1f).ToString("0.0") + "% -> " + (DataCtrl.dataCtrl.criticalPercentage * 0.1f + 0.1f).ToString("0.0") + "%)";
		}
		else if (DataCtrl.dataCtrl.criticalPercentage >= 1000){
			CriticalPercentageInfoText.text = "치명타가 발생할 확률이 증가합니다." + "\n" + "(100% 치명타 발생)";
		}
	}

	/// <summary>
	/// Uses the same conditions as the purchase methods, so a lock covers a button exactly when a
	/// click would be refused.
	/// </summary>
	private void LockImageOnOff(){		//사기 잠금 이미지 온오프
		if(DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.criticalPowerCostLong){
			LockImage04.SetActive(false);
		}
		else{
			LockImage04.SetActive(true);
		}
		
		if(DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.criticalPercentageCost && DataCtrl.dataCtrl.criticalPercentage < 1000){
			LockImage05.SetActive(false);
		}
		else{
			LockImage05.SetActive(true);
		}
	}

	/// <summary>
	/// Polling every frame means gold gained elsewhere also updates prices, texts and locks with no
	/// extra calls.
	/// </summary>
	void Update(){
		UpdateCriticalPowerUpgradeBtnUI();
		
		UpdateCriticalPercentageUpgradeBtnUI();
		
		UpdateText();
		
		LockImageOnOff();
	}
}
