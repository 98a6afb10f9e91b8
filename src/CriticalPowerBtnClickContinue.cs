/*
 * Auto-repeats critical power upgrade purchases on a long press: holding past 0.3 seconds makes
 * Update call PurchaseCriticalPowerUpgrade on the CriticalUpgrade component every frame until the
 * pointer is lifted.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class CriticalPowerBtnClickContinue : MonoBehaviour, IPointerDownHandler, IPointerUpHandler{

    public GameObject CriticalPowerUpgradeBtn;

    private bool buttonClick;

	void Start ()
    {
        // Starts unset so no purchase happens before the first press.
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
            CriticalPowerUpgradeBtn.GetComponent<CriticalUpgrade>().PurchaseCriticalPowerUpgrade();
        }
    }

    void Update ()
    {
        UpdateButtonDown();
    }
}
