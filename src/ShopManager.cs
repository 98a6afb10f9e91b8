using UnityEngine;

/// <summary>
/// Switches the cash shop between the item and gem pages and among the four gear tabs, keeping
/// exactly one of each group visible.
/// </summary>
public class ShopManager : MonoBehaviour
{
    public GameObject ItemPanel;

    public GameObject GemPanel;

    public GameObject GlovesPanel;

    public GameObject ClothesPanel;

    public GameObject HealerPanel;

    public GameObject TeacherPanel;

    //캐쉬 상점 오픈 시 ItemPanelOn 메소드 호출(캐쉬 상점 오픈 시 장비 상점이 기본적으로 제일 먼저 오픈이 되게 하기 위한 코드)
    void Start()
    {
        // Makes the item page the default view each time this object starts.
        ItemBtn();
    }

    //캐쉬 상점에서 장비 상점 타이틀 클릭 시 ItemPanelOn, GemPanelOff 메소드 호출(장비 상점 글자가 글씨 색이 바뀜과 동시에 장비 상점만 오픈되게 하기 위한 코드)
    public void ItemBtn()
    {
        ItemPanel.SetActive(true);
        GemPanel.SetActive(false);
    }

    //캐쉬 상점에서 보석 상점 타이틀 클릭 시 ItemPanelOff, GemPanelOn 메소드 호출(보석 상점 글자가 글씨 색이 바뀜과 동시에 보석 상점만 오픈되게 하기 위한 코드)
    public void GemBtn()
    {
        ItemPanel.SetActive(false);
        GemPanel.SetActive(true);
    }

    //장비 상점에서 장갑 탭 클릭 시 메소드 호출(장갑 탭 내용이랑 박스(배경 패널 비슷한 역할) 켜짐과 동시에 다른 탭들과 박스는 꺼짐, 이하 탭 메소드는 이것과 비슷한 역할
    public void GlovesBtn()
    {
        GlovesPanel.SetActive(true);
        ClothesPanel.SetActive(false);
        HealerPanel.SetActive(false);
        TeacherPanel.SetActive(false);
    }

    public void ClothesBtn()
    {
        GlovesPanel.SetActive(false);
        ClothesPanel.SetActive(true);
        HealerPanel.SetActive(false);
        TeacherPanel.SetActive(false);
    }

    public void HealerBtn()
    {
        GlovesPanel.SetActive(false);
        ClothesPanel.SetActive(false);
        HealerPanel.SetActive(true);
        TeacherPanel.SetActive(false);
    }

    public void TeacherBtn()
    {
        GlovesPanel.SetActive(false);
        ClothesPanel.SetActive(false);
        HealerPanel.SetActive(false);
        TeacherPanel.SetActive(true);
    }
}
