/*
 * Auto-repeats critical percentage upgrade purchases while the button is held: OnPointerDown arms
 * ButtonDown 0.3 seconds ahead, ButtonDown raises buttonClick, Update buys once per frame while it
 * is raised, and OnPointerUp cancels and lowers it.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class CriticalPercentageBtnClickContinue : MonoBehaviour, IPointerDownHandler,IPointerUpHandler{

    public GameObject CriticalPercentageUpgradeBtn;

    private bool buttonClick;

    void Start ()
    {
        buttonClick = false;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        // Invoke finds ButtonDown by its name string, so renaming that method breaks the hold.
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
            CriticalPercentageUpgradeBtn.GetComponent<CriticalUpgrade>().PurchaseCriticalPercentageUpgrade();
        }
    }

    void Update ()
    {
        UpdateButtonDown();
    }
}
