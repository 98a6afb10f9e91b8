/*
 * Repeats the restore HP achievement reward while a press is held: OnPointerDown schedules
 * ButtonDown for 0.3 seconds later, and from then Update calls RewardRestoreHp every frame.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class AchiveHandHpRestoreLvBtnClickContinue : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

    public GameObject AchiveBtn;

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
        // Cancelling stops a still-pending ButtonDown from setting the flag after the pointer is
        // lifted.
        CancelInvoke("ButtonDown");
        buttonClick = false;
    }

    void UpdateButtonDown()
    {
        if (buttonClick)
        {
            AchiveBtn.GetComponent<AchiveManager>().RewardRestoreHp();
        }
    }

    void Update()
    {
        UpdateButtonDown();
    }
}
