/*
 * Repeats hand HP restore purchases during a long press: a press schedules ButtonDown 0.3 seconds
 * out, release cancels it, and Update calls PurchaseHandHpRestore every frame while buttonClick is
 * set.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class HandHpRestoreBtnClickContinue : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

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
        CancelInvoke("ButtonDown");
        buttonClick = false;
    }

    void UpdateButtonDown()
    {
        if (buttonClick)
        {
            // HandUpgrade is looked up again each frame, so HandHpUpgradeBtn must keep it while
            // held.
            HandHpUpgradeBtn.GetComponent<HandUpgrade>().PurchaseHandHpRestore();
        }
    }

    void Update()
    {
        UpdateButtonDown();
    }
}
