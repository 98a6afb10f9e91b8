/*
 * Runs the settings panel. Button handlers flip option values stored on DataCtrl.dataCtrl and play
 * a click effect through AudioManager.audioManager, and the reset flow shows a confirmation panel
 * before calling ClickScreen.clickScreen.Reset. Whether the settings panel is shown is kept in the
 * isOptionPanel flag and applied in Update every frame. UpdateBtnUI also rewrites the ON/OFF
 * labels from DataCtrl every frame, so the labels follow values changed by any code.
 */
using UnityEngine;
using UnityEngine.UI;

public class OptionCntl : MonoBehaviour
{
    #region SettingVars
    // Option Components
    public GameObject OptionPanel;
    public Text ShakingClickText;
    public Text ShakingDestroyText;
    public Text BrokenPartsText;
    public Text SoundEffectText;
    public Text BGMText;
    /// <summary>
    /// 0 means hidden and 1 means shown. The handlers only change this flag and Update calls
    /// SetActive, so the panel changes on the next frame.
    /// </summary>
    int isOptionPanel;
    public GameObject CheatBtns;
    /// <summary>
    /// Tracks CheatBtns, but unlike the option panel it is applied by SetActive directly inside
    /// CheatBtnOnOff.
    /// </summary>
    int isCheatBtn;
    public GameObject ResetPanel;
    // 시작시 초기화
    private void Start()
    {
        // Both flags start at 0 whatever the objects' state in the scene. The first Update forces
        // the option panel hidden, but CheatBtns keeps its scene state until the first toggle.
        isOptionPanel = 0;
        isCheatBtn = 0;
    }

    // 치트 버튼을 온 오프 하는 함수
    public void CheatBtnOnOff()
    {
        if(isCheatBtn == 0)
        {
            isCheatBtn = 1;
            CheatBtns.SetActive(true);
        }
        else if(isCheatBtn == 1)
        {
            isCheatBtn = 0;
            CheatBtns.SetActive(false);
        }
    }
    // 설정 창을 온 오프 하는 함수
    public void OptionPanelOnOff()
    {
        if(isOptionPanel == 0)
        {
            isOptionPanel = 1;
        }
        else if(isOptionPanel == 1)
        {
            isOptionPanel = 0;
        }
        AudioManager.audioManager.btnClickEffectPlay();
    }
    // 설정 창을 off하는 함수
    public void OptionPanelOff()
    {
        isOptionPanel = 0;
        AudioManager.audioManager.btnClickEffectPlay();
    }
    // 쉐이킹 클릭값을 변화 시키는 함수
    public void ShakingClickOnOff()
    {
        // A negative value matches neither branch, so only the sound plays. Turning on always
        // restores 0.01, whatever the value was before it was turned off.
        if(DataCtrl.dataCtrl.shakingClick > 0f)
        {
            DataCtrl.dataCtrl.shakingClick = 0f;
            ShakingClickText.text = "OFF";
        }
        else if(DataCtrl.dataCtrl.shakingClick == 0f)
        {
            DataCtrl.dataCtrl.shakingClick = 0.01f;
            ShakingClickText.text = "ON";
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    // 쉐이킹 파괴값을 변화 시키는 함수
    public void ShakingDestroyOnOff()
    {
        if(DataCtrl.dataCtrl.shakingDestroy > 0f)
        {
            DataCtrl.dataCtrl.shakingDestroy = 0f;
            ShakingDestroyText.text = "OFF";
        }
        else if(DataCtrl.dataCtrl.shakingDestroy == 0f)
        {
            // Turning on sets 0.1, ten times the click-shake value.
            DataCtrl.dataCtrl.shakingDestroy = 0.1f;
            ShakingDestroyText.text = "ON";
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    // 이펙트 사운드를 켜거나 끄는 함수
    public void EffectSoundOnOff()
    {
        // Only 0 and 1 are toggled. The SoundEffectText label is left to UpdateBtnUI on the next
        // frame.
        if(DataCtrl.dataCtrl.isEffectSound == 1)
        {
            DataCtrl.dataCtrl.isEffectSound = 0;
        }
        else if(DataCtrl.dataCtrl.isEffectSound == 0)
        {
            DataCtrl.dataCtrl.isEffectSound = 1;
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    // 배경음 소리를 껏다 켰다 해주는 함수
    public void BGMOnOff()
    {
        if(DataCtrl.dataCtrl.isBGM == 1)
        {
            DataCtrl.dataCtrl.isBGM = 0;
            // All four background tracks are stopped, so it does not matter which one was
            // playing.
            AudioManager.audioManager.AudioIdleStop();
            AudioManager.audioManager.AudioFeverStop();
            AudioManager.audioManager.AudioChallangeStop();
            AudioManager.audioManager.AudioGoldBarModeStop();
        }
        else if(DataCtrl.dataCtrl.isBGM == 0)
        {
            DataCtrl.dataCtrl.isBGM = 1;

            // Fever is checked before isChallange, so fever music wins even during a challenge.
            // The idle and challenge tracks are started and immediately paused, leaving both
            // paused while only the fever track sounds.
            if (ClickScreen.isFever == true)
            {
                AudioManager.audioManager.AudioIdlePlay();
                AudioManager.audioManager.AudioIdlePause();

                AudioManager.audioManager.AudioChallangePlay();
                AudioManager.audioManager.AudioChallangePause();

                AudioManager.audioManager.AudioFeverPlay();
            }
            else if (DataCtrl.dataCtrl.isChallange == 0)
            {
                // isChallange values other than 0 or 1 start no track.
                AudioManager.audioManager.AudioIdlePlay();
            }
            else if (DataCtrl.dataCtrl.isChallange == 1)
            {
                AudioManager.audioManager.AudioChallangePlay();
            }
        }
        AudioManager.audioManager.btnClick02EffectPlay();

    }
    // 부서진 조각을 남기게 할지 말지를 결정하는 버튼
    public void BrokenPartsRemainOnOff()
    {
        if (DataCtrl.dataCtrl.isBrokenPartsRemain == 0)
        {
            DataCtrl.dataCtrl.isBrokenPartsRemain = 1;
            BrokenPartsText.text = "ON";
        }
        else if (DataCtrl.dataCtrl.isBrokenPartsRemain == 1)
        {
            DataCtrl.dataCtrl.isBrokenPartsRemain = 0;
            BrokenPartsText.text = "OFF";
        }
        AudioManager.audioManager.btnClick02EffectPlay();
    }

    // 옵션 값 변화를 위한 함수
    void UpdateBtnUI()
    {
        if (DataCtrl.dataCtrl.shakingClick == 0f)
        {
            ShakingClickText.text = "OFF";
        }
        else if (DataCtrl.dataCtrl.shakingClick > 0f)
        {
            ShakingClickText.text = "ON";
        }
        if (DataCtrl.dataCtrl.shakingDestroy == 0f)
        {
            ShakingDestroyText.text = "OFF";
        }
        else if (DataCtrl.dataCtrl.shakingDestroy > 0f)
        {
            ShakingDestroyText.text = "ON";
        }
        if (DataCtrl.dataCtrl.isBrokenPartsRemain == 0)
        {
            BrokenPartsText.text = "OFF";
        }
        else if (DataCtrl.dataCtrl.isBrokenPartsRemain == 1)
        {
            BrokenPartsText.text = "ON";
        }
        if (DataCtrl.dataCtrl.isEffectSound == 0)
        {
            SoundEffectText.text = "OFF";
        }
        else if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            SoundEffectText.text = "ON";
        }
        if (DataCtrl.dataCtrl.isBGM == 0)
        {
            BGMText.text = "OFF";
        }
        else if (DataCtrl.dataCtrl.isBGM == 1)
        {
            BGMText.text = "ON";
        }
    }
    public void ReviewBtn()
    {
        // The 5 gems are granted only while this flag is 0, and the flag is set to 1 at once.
        // Later presses play only the plain click sound, and the external page opens in both
        // cases.
        if(DataCtrl.dataCtrl.isReview == 0)
        {
            DataCtrl.dataCtrl.isReview = 1;
            DataCtrl.dataCtrl.gem += 5;
            AudioManager.audioManager.btnGemEffectPlay();
        }
        else
        {
            AudioManager.audioManager.btnClick02EffectPlay();
        }
        Application.OpenURL("http://play.google.com/store/apps/details?id=com.example.clickgame");

    }
    public void CafeBtn()
    {
        Application.OpenURL("http://cafe.naver.com/examplecafe");
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    #endregion

    #region UI_Reset_Part

        // 리셋 버튼을 눌렀을때
    public void ResetPanelOn()
    {
        ResetPanel.SetActive(true);
        AudioManager.audioManager.btnClick02EffectPlay();
    }
    // 리셋에서 OK를 눌렀을때
    public void ResetOK()
    {
        // The game reset runs before the panels close. Setting isOptionPanel to 0 lets the next
        // Update hide the settings panel as well.
        ClickScreen.clickScreen.Reset();
        ResetPanel.SetActive(false);
        isOptionPanel = 0;
        AudioManager.audioManager.btnOKEffectPlay();
    }
    // 리셋에서 Cancle을 눌렀을때
    public void ResetCancle()
    {
        // Cancel only hides the confirmation, and the settings panel stays open because
        // isOptionPanel is left as it is.
        ResetPanel.SetActive(false);
        AudioManager.audioManager.btnNoEffectPlay();
    }
    #endregion


    // 설정창 조정
    void Update()
    {
        // Calling SetActive every frame keeps OptionPanel in step with isOptionPanel, even if
        // other code shows or hides it directly.
        if(isOptionPanel == 0)
        {
            OptionPanel.SetActive(false);
        }
        else if(isOptionPanel == 1)
        {
            OptionPanel.SetActive(true);
        }
        // Labels are rebuilt every frame, which is why only some handlers set their label text
        // themselves.
        UpdateBtnUI();
    }


}
