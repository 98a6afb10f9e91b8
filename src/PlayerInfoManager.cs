/*
 * Rebuilds the player-info screen every frame from the shared DataCtrl.dataCtrl values: a stat
 * summary, a count of each destroyed material, and the names of the equipped gloves, clothes,
 * healer and teacher. Only the four name strings are kept between frames. The name-check methods
 * map DataCtrl's integer grades to these strings, and UpdateItemText joins them into one text. The
 * texts use Unity rich-text color tags, and the stat numbers go through the "{0:#,###0}" format
 * for thousands grouping.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerInfoManager : MonoBehaviour
{
    //내가 격파한 물건의 개수를 알려주는 텍스트
    public Text DestroyCountText;

    //파워, 체력, 체력 회복력을 알려주는 텍스트
    public Text BasicInfoText;

    //장착한 장갑, 의상, 치료사, 스승을 알려주는 텍스트
    public Text ItemText;

    //장착한 아이템 종류에 따라 텍스트에 출력
    private string glovesName;

    private string clothesName;

    private string healerName;

    private string teacherName;

    //플레이어 기본 정보 업데이트
    private void UpdateBasicInfo()
    {
        // Each stat is derived before it is formatted. Power is multiplied by glovesBuff. Recovery
        // adds handHpRestore × RestoreHpBgBuff to itself, so 10 with a buff of 0.5 shows "+15/초".
        // Critical power is power × criticalPower, so 100 × 1.5 shows "150 (파워 x1.5)".
        // criticalPercentage is scaled by 0.1, so 25 shows "2.5%". "#,###0" rounds to a whole
        // number, groups thousands and keeps at least one digit, so 1234567 shows as 1,234,567 and
        // 0 shows as "0".
        BasicInfoText.text = "파워: <color=#FF3C3CFF>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.power * DataCtrl.dataCtrl.glovesBuff) + "</color>\n체력: <color=#1ADF00FF>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.maxHandHp) + "</color>\n회복력: <color=#1ADF00FF>+" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.handHpRestore + (DataCtrl.dataCtrl.handHpRestore * DataCtrl.dataCtrl.RestoreHpBgBuff)) + "/초</color>\n치명타 파워: <color=yellow>" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.power * DataCtrl.dataCtrl.criticalPower) + " (파워 x" + DataCtrl.dataCtrl.criticalPower.ToString("0.0") + ")</color>\n치명타 확률: <color=yellow>" + (DataCtrl.dataCtrl.criticalPercentage * 0.1f).ToString("0.0") + "%</color>\n격파 딜레이: <color=#6DCAFFFF>" + DataCtrl.dataCtrl.speed.ToString("0.0") + "초</color>";
    }

    //장착한 아이템 업데이트
    private void UpdateItemText()
    {
        // Each line comes from a name field set by the matching check method below. A field that
        // has not been set yet concatenates as empty text.
        ItemText.text = "<장착중인 아이템>\n장갑: " + glovesName + "\n옷: " + clothesName + "\n트레이너: " + healerName + "\n스승: " + teacherName;
    }

    //격파한 오브젝트 업데이트
    private void UpdateDestroyCount()
    {
        // The thirteen counts are inserted with their default string conversion, in a fixed order,
        // and get no thousands grouping.
        DestroyCountText.text = "나무젓가락: " + DataCtrl.dataCtrl.chopstickCount + "개" + "\n각목: " + DataCtrl.dataCtrl.LumberCount + "개" + "\n대나무: " + DataCtrl.dataCtrl.BambooCount + "개" + "\n기왓장: " + DataCtrl.dataCtrl.TileCount + "개" + "\n벽돌: " + DataCtrl.dataCtrl.BrickCount + "개" + "\n대리석: " + DataCtrl.dataCtrl.MarbleCount + "개" + "\n화강암: " + DataCtrl.dataCtrl.GraniteCount + "개" + "\n강철: " + DataCtrl.dataCtrl.SteelCount + "개" + "\n합금: " + DataCtrl.dataCtrl.AlloyCount + "개" + "\n다이아몬드: " + DataCtrl.dataCtrl.DiamondCount + "개" + "\n티타늄: " + DataCtrl.dataCtrl.TitaniumCount + "개" + "\n크롬강: " + DataCtrl.dataCtrl.ChromSteelCount + "개" + "\n에네미타늄: " + DataCtrl.dataCtrl.EnemitaniumCount + "개";
    }

    //장갑 이름 업데이트
    private void glovesNameCheck()
    {
        // myGloves is a grade from 0 to 9: 0 means none, 1 to 8 climb from G to S grade, and 9 is
        // the legendary item. For example, 4 gives "D 등급 장갑". Any other value leaves the previous
        // name in place.
        if (DataCtrl.dataCtrl.myGloves == 0)
        {
            glovesName = "없음";
        }

        else if (DataCtrl.dataCtrl.myGloves == 1)
        {
            glovesName = "G 등급 장갑";
        }

        else if (DataCtrl.dataCtrl.myGloves == 2)
        {
            glovesName = "F 등급 장갑";
        }

        else if (DataCtrl.dataCtrl.myGloves == 3)
        {
            glovesName = "E 등급 장갑";
        }

        else if (DataCtrl.dataCtrl.myGloves == 4)
        {
            glovesName = "D 등급 장갑";
        }

        else if (DataCtrl.dataCtrl.myGloves == 5)
        {
            glovesName = "C 등급 장갑";
        }

        else if (DataCtrl.dataCtrl.myGloves == 6)
        {
            glovesName = "B 등급 장갑";
        }

        else if (DataCtrl.dataCtrl.myGloves == 7)
        {
            glovesName = "A 등급 장갑";
        }

        else if (DataCtrl.dataCtrl.myGloves == 8)
        {
            glovesName = "S 등급 장갑";
        }

        else if (DataCtrl.dataCtrl.myGloves == 9)
        {
            glovesName = "전설의 장갑";
        }
    }

    //의상 이름 업데이트
    private void clothesNameCheck()
    {
        // Same 0–9 mapping as the gloves, except that grade 0 shows the basic outfit instead of
        // none.
        if (DataCtrl.dataCtrl.myClothes == 0)
        {
            clothesName = "기본 의상";
        }

        else if (DataCtrl.dataCtrl.myClothes == 1)
        {
            clothesName = "G 등급 의상";
        }

        else if (DataCtrl.dataCtrl.myClothes == 2)
        {
            clothesName = "F 등급 의상";
        }

        else if (DataCtrl.dataCtrl.myClothes == 3)
        {
            clothesName = "E 등급 의상";
        }

        else if (DataCtrl.dataCtrl.myClothes == 4)
        {
            clothesName = "D 등급 의상";
        }

        else if (DataCtrl.dataCtrl.myClothes == 5)
        {
            clothesName = "C 등급 의상";
        }

        else if (DataCtrl.dataCtrl.myClothes == 6)
        {
            clothesName = "B 등급 의상";
        }

        else if (DataCtrl.dataCtrl.myClothes == 7)
        {
            clothesName = "A 등급 의상";
        }

        else if (DataCtrl.dataCtrl.myClothes == 8)
        {
            clothesName = "S 등급 의상";
        }

        else if (DataCtrl.dataCtrl.myClothes == 9)
        {
            clothesName = "전설의 의상";
        }
    }

    //치료사 이름 업데이트
    private void healerNameCheck()
    {
        // Same 0–9 mapping. The label shown for these grades is 트레이너.
        if (DataCtrl.dataCtrl.myHealer == 0)
        {
            healerName = "없음";
        }

        else if (DataCtrl.dataCtrl.myHealer == 1)
        {
            healerName = "G 등급 트레이너";
        }

        else if (DataCtrl.dataCtrl.myHealer == 2)
        {
            healerName = "F 등급 트레이너";
        }

        else if (DataCtrl.dataCtrl.myHealer == 3)
        {
            healerName = "E 등급 트레이너";
        }

        else if (DataCtrl.dataCtrl.myHealer == 4)
        {
            healerName = "D 등급 트레이너";
        }

        else if (DataCtrl.dataCtrl.myHealer == 5)
        {
            healerName = "C 등급 트레이너";
        }

        else if (DataCtrl.dataCtrl.myHealer == 6)
        {
            healerName = "B 등급 트레이너";
        }

        else if (DataCtrl.dataCtrl.myHealer == 7)
        {
            healerName = "A 등급 트레이너";
        }

        else if (DataCtrl.dataCtrl.myHealer == 8)
        {
            healerName = "S 등급 트레이너";
        }

        else if (DataCtrl.dataCtrl.myHealer == 9)
        {
            healerName = "전설의 트레이너";
        }
    }

    //스승 이름 업데이트
    private void teacherNameCheck()
    {
        // Same 0–9 mapping as the gloves, with 0 meaning no teacher.
        if (DataCtrl.dataCtrl.myTeacher == 0)
        {
            teacherName = "없음";
        }

        else if (DataCtrl.dataCtrl.myTeacher == 1)
        {
            teacherName = "G 등급 스승";
        }

        else if (DataCtrl.dataCtrl.myTeacher == 2)
        {
            teacherName = "F 등급 스승";
        }

        else if (DataCtrl.dataCtrl.myTeacher == 3)
        {
            teacherName = "E 등급 스승";
        }

        else if (DataCtrl.dataCtrl.myTeacher == 4)
        {
            teacherName = "D 등급 스승";
        }

        else if (DataCtrl.dataCtrl.myTeacher == 5)
        {
            teacherName = "C 등급 스승";
        }

        else if (DataCtrl.dataCtrl.myTeacher == 6)
        {
            teacherName = "B 등급 스승";
        }

        else if (DataCtrl.dataCtrl.myTeacher == 7)
        {
            teacherName = "A 등급 스승";
        }

        else if (DataCtrl.dataCtrl.myTeacher == 8)
        {
            teacherName = "S 등급 스승";
        }

        else if (DataCtrl.dataCtrl.myTeacher == 9)
        {
            teacherName = "전설의 스승";
        }
    }

    void Update()
    {
        // All seven steps run every frame, so the screen tracks DataCtrl changes without any event
        // hookup. The name checks run after UpdateItemText, so a grade change reaches ItemText on
        // the following frame.
        UpdateBasicInfo();

        UpdateDestroyCount();

        UpdateItemText();

        glovesNameCheck();

        clothesNameCheck();

        healerNameCheck();

        teacherNameCheck();
    }
}
