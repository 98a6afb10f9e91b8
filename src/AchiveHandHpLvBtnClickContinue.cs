/*
 * Turns a held press into repeated hand HP achievement rewards: after 0.3 seconds of holding,
 * Update calls RewardHandHP on AchiveBtn's AchiveManager once per frame until release.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class AchiveHandHpLvBtnClickContinue : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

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
        // A release before 0.3 seconds cancels the pending call, so a quick tap triggers nothing
        // here.
        CancelInvoke("ButtonDown");
        buttonClick = false;
    }

    void UpdateButtonDown()
    {
        if (buttonClick)
        {
            AchiveBtn.GetComponent<AchiveManager>().RewardHandHP();
        }
    }

    void Update()
    {
        UpdateButtonDown();
    }
}
