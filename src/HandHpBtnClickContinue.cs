/*
 * Buys hand HP upgrades repeatedly while the button is held longer than 0.3 seconds, with Update
 * polling the buttonClick flag each frame and calling PurchaseHandHp on HandHpUpgradeBtn's
 * HandUpgrade.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class HandHpBtnClickContinue : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

    public GameObject HandHpUpgradeBtn;

    private bool buttonClick;

    void Start()
    {
        buttonClick = false;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        Invoke("ButtonDown", 0.3f);
    }

    public void ButtonDown()
    {
        buttonClick = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        // Lifting the pointer ends the repeat at once and drops any pending start.
        CancelInvoke("ButtonDown");
        buttonClick = false;
    }

    void UpdateButtonDown()
    {
        if (buttonClick)
        {
            HandHpUpgradeBtn.GetComponent<HandUpgrade>().PurchaseHandHp();
        }
    }

    void Update()
    {
        UpdateButtonDown();
    }
}
