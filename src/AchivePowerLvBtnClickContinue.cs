/*
 * Lets a held pointer claim the power achievement reward repeatedly: a 0.3-second delayed Invoke
 * sets buttonClick, and while it stays true each Update calls RewardPower on AchiveBtn's
 * AchiveManager.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class AchivePowerLvBtnClickContinue : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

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
        CancelInvoke("ButtonDown");
        buttonClick = false;
    }

    void UpdateButtonDown()
    {
        if (buttonClick)
        {
            // At 60 frames per second, one second of holding past the delay makes about 60 calls.
            AchiveBtn.GetComponent<AchiveManager>().RewardPower();
        }
    }

    void Update()
    {
        UpdateButtonDown();
    }
}
