/*
 * Every frame, raises SteelCount to 8900 when isSteel is 1, SteelCountLv is 90 and SteelCount is
 * below 8000.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BugFixManager : MonoBehaviour
{
    void SteelCountFix()
    {
        if(DataCtrl.dataCtrl.isSteel == 1 && DataCtrl.dataCtrl.SteelCountLv == 90 && DataCtrl.dataCtrl.SteelCount < 8000)
        {
            DataCtrl.dataCtrl.SteelCount = 8900;
        }
    }

    void Update()
    {
        SteelCountFix();
    }
}
