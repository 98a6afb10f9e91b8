/*
 * Floating damage number. At spawn it pushes its Rigidbody upward, schedules its own removal and
 * sets its text once from the shared DataCtrl state. After that, Update only fades its color, so
 * the shown value is whatever held when it appeared.
 */
using UnityEngine;
using UnityEngine.UI;

public class DamageTextMove : MonoBehaviour
{
	private Rigidbody rb;
	private float xPos;
	private float yPos;
	// Start is called before the first frame update
	void Start()
	{
		rb = GetComponent<Rigidbody>();
		AddForce();
		Destroy();
		UpdatePowerText();
	}

	void AddForce()
	{
		rb.AddForce(new Vector3(0, 10, 0),ForceMode.Force);
	}

	void Destroy(){
		// Removed after 2 seconds. Update lowers alpha by 1 per second, so the text is already
		// invisible after about one second.
		Destroy(this.gameObject, 2f);
	}

	void UpdatePowerText(){
		
		// Damage is power × BuffPower × glovesBuff, times criticalPower on a critical and times 2
		// in fever. For example, 100 × 1 × 1.5 × 2.0 × 2 shows "-600".
		if (DataCtrl.dataCtrl.isFever == 1f)
		{
			if (DataCtrl.dataCtrl.isCritical == 1f)
			{
				this.gameObject.GetComponent<Text>().text = "-" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.power * DataCtrl.dataCtrl.BuffPower * DataCtrl.dataCtrl.glovesBuff * DataCtrl.dataCtrl.criticalPower * 2);
				this.gameObject.GetComponent<Text>().fontSize += 20;
				this.gameObject.GetComponent<Text>().color = Color.yellow;
			}
			else
			{
				this.gameObject.GetComponent<Text>().text = "-" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.power * DataCtrl.dataCtrl.BuffPower * DataCtrl.dataCtrl.glovesBuff * 2);
				this.gameObject.GetComponent<Text>().color = new Color(173f/255f, 94f/255f, 1f);
			}
		}
		else
		{
			if (DataCtrl.dataCtrl.isCritical == 1f)
			{
				this.gameObject.GetComponent<Text>().text = "-" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.power * DataCtrl.dataCtrl.BuffPower * DataCtrl.dataCtrl.glovesBuff * DataCtrl.dataCtrl.criticalPower);
				this.gameObject.GetComponent<Text>().fontSize += 20;
				this.gameObject.GetComponent<Text>().color = Color.yellow;
			}
			else
			{
				this.gameObject.GetComponent<Text>().text = "-" + string.Format("{0:#,###0}",DataCtrl.dataCtrl.power * DataCtrl.dataCtrl.BuffPower * DataCtrl.dataCtrl.glovesBuff);	
			}
		}
	}

	void Update(){
		this.gameObject.GetComponent<Text>().color -= new Color(0,0,0,1f * Time.deltaTime);
	}
}
