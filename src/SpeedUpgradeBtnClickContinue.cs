/*
 * Turns a long press on the speed upgrade button into repeated purchases: after 0.3 seconds held,
 * buttonClick is set and each Update calls PurchaseSpeed on SpeedUpgradeBtn's SpeedUpgrade until
 * release.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class SpeedUpgradeBtnClickContinue : MonoBehaviour, IPointerDownHandler, IPointerUpHandler{

    public GameObject SpeedUpgradeBtn;

    private bool buttonClick;

    // Use this for initialization
    void Start()
    {
        buttonClick = false;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        // With this 0.3-second delay, a press released at 0.2 seconds is cancelled and buys
        // nothing here.
        Invoke("ButtonDown", 0.3f);
    }

    public void ButtonDown()
    {
        buttonClick = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        CancelInvoke("ButtonDown");
        buttonClick = false;
    }

    void UpdateButtonDown()
    {
        if (buttonClick)
        {
            SpeedUpgradeBtn.GetComponent<SpeedUpgrade>().PurchaseSpeed();
        }
    }

    // Update is called once per frame
    void Update()
    {
        UpdateButtonDown();
    }
}
