/*
 * Lets the player toggle music, sound effects and voice, pick a language, open two external pages,
 * and log out or connect through Facebook. Each toggle flips a GameManager volume between 0 and 1
 * and moves its knob sprite. Refresh draws the same on/off layout from the current volumes when
 * the popup wakes. The language choice comes from a UIPopupList whose value is mapped to
 * GameManager._language. OnOK calls the doit callback with 1, then GameManager.CommitOptions, then
 * base.OnOK.
 */
using UnityEngine;
using Facebook.Unity;
using dravira;

public class Popup_Option : Popup_Base
{
    public UILabel label_language;
    public UILabel logout;
    /// <summary>
    /// Language index: 0 Korean, 1 English, 2 Thai, and any other value Chinese, as SetLangauge
    /// maps it.
    /// </summary>
    public int intLanguage;
    public UIPopupList popupList;
    public UILabel bgmLable;
    public UISprite bgmOn;
    public UISprite bgmOff;
    public UISprite bgmBack;
    public UILabel sfxLable;
    public UISprite sfxOn;
    public UISprite sfxOff;
    public UISprite sfxBack;
    public UILabel voiceLable;
    public UISprite voiceOn;
    public UISprite voiceOff;
    public UISprite voiceBack;

    public UISprite langArrow;

    public override void Awake()
    {
        base.Awake();

        intLanguage = GameManager.Get()._language;

        SetLangauge();
        // The list starts on the current Localization.language so the shown choice matches the
        // active one.
        popupList.value = Localization.language;

        popupList.transform.position = label_language.transform.position;
        popupList.dropdownlist_movetoposition_x = -10;
        popupList.dropdownlist_movetoposition_y = 5; 

        // Syncs the toggle visuals with the stored volumes and sets the login button text.
        Refresh();
    }
    public override void OnOK()
    {

        PlayFX("SE_Button");
        // doit is optional; when it is set, it runs with 1 before the options are committed.
        if (doit != null)
        doit(1);
        GameManager.Get().CommitOptions();
        base.OnOK();
    }

    public void OnSound()
    {
        // Only exactly 0 counts as off. Any other volume, such as 0.5, is treated as on, and the
        // tap sets it to 0. On puts the knob at x 0; off puts it at x -40.
        if (GameManager.Get().bgmVolume == 0.0f)
        {
            GameManager.Get().bgmVolume = 1.0f;
            bgmLable.text = "on";
            Utility.SetActive(bgmOn, true);
            Utility.SetActive(bgmOff, false);
            bgmBack.transform.localPosition = new Vector2(0, 0);
        }
        else
        {
            GameManager.Get().bgmVolume = 0.0f;
            bgmLable.text = "off";
            Utility.SetActive(bgmOn, false);
            Utility.SetActive(bgmOff, true);
            bgmBack.transform.localPosition = new Vector2(-40, 0);
        }
    }

    public void OnSfx()
    {
        // Same toggle as OnSound, applied to the effects volume and its sprites.
        if (GameManager.Get().fxVolume == 0.0f)
        {
            GameManager.Get().fxVolume = 1.0f;
            sfxLable.text = "on";
            Utility.SetActive(sfxOn, true);
            Utility.SetActive(sfxOff, false);
            sfxBack.transform.localPosition = new Vector2(0, 0);
        }
        else
        {
            GameManager.Get().fxVolume = 0.0f;
            sfxLable.text = "off";
            Utility.SetActive(sfxOn, false);
            Utility.SetActive(sfxOff, true);
            sfxBack.transform.localPosition = new Vector2(-40, 0);
        }
    }

    public void OnVoice()
    {
        // Same toggle as OnSound, applied to the voice volume and its sprites.
        if (GameManager.Get().voiceVolume == 0.0f)
        {
            GameManager.Get().voiceVolume = 1.0f;
            voiceLable.text = "on";
            Utility.SetActive(voiceOn, true);
            Utility.SetActive(voiceOff, false);
            voiceBack.transform.localPosition = new Vector2(0, 0);
        }
        else
        {
            GameManager.Get().voiceVolume = 0.0f;
            voiceLable.text = "off";
            Utility.SetActive(voiceOn, false);
            Utility.SetActive(voiceOff, true);
            voiceBack.transform.localPosition = new Vector2(-40, 0);
        }
    }

    public void OnLanguageInverse()
    {
        // Each call turns the arrow half a turn about x, so two calls restore it. A missing arrow
        // is skipped.
        if (langArrow != null)
            langArrow.transform.Rotate(180, 0, 0);
    }

    public void Update()
    {
    }

	private void Refresh()
	{
        // Draws the same on/off states the toggles produce, without changing any volume.
        if (GameManager.Get().bgmVolume == 0.0f)
        {
            bgmLable.text = "off";
            Utility.SetActive(bgmOn, false);
            Utility.SetActive(bgmOff, true);
            bgmBack.transform.localPosition = new Vector2(-40, 0);
        }
        else
        {
            bgmLable.text = "on";
            Utility.SetActive(bgmOn, true);
            Utility.SetActive(bgmOff, false);
            bgmBack.transform.localPosition = new Vector2(0, 0);
        }

        if (GameManager.Get().fxVolume == 0.0f)
        {
            sfxLable.text = "off";
            Utility.SetActive(sfxOn, false);
            Utility.SetActive(sfxOff, true);
            sfxBack.transform.localPosition = new Vector2(-40, 0);
        }
        else
        {
            sfxLable.text = "on";
            Utility.SetActive(sfxOn, true);
            Utility.SetActive(sfxOff, false);
            sfxBack.transform.localPosition = new Vector2(0, 0);
        }

        if (GameManager.Get().voiceVolume == 0.0f)
        {
            voiceLable.text = "off";
            Utility.SetActive(voiceOn, false);
            Utility.SetActive(voiceOff, true);
            voiceBack.transform.localPosition = new Vector2(-40, 0);
        }
        else
        {
            voiceLable.text = "on";
            Utility.SetActive(voiceOn, true);
            Utility.SetActive(voiceOff, false);
            voiceBack.transform.localPosition = new Vector2(0, 0);
        }

        // Guests see a login label; other players see the localized logout text.
        if (GameManager.Get().myPlayer.isGuest)
        {
            logout.text = "FB Login";
        }
        else
        {
            logout.text = Localization.Get("P00249");
        }
    }

    public void SetLangauge()
    {
        // Turns the index into a display name; any value outside 0 to 2 shows Chinese.
        if(intLanguage == 0)
        {
            label_language.text = "Korean";
        }
        else if(intLanguage == 1)
        {
            label_language.text = "English";
        }
        else if(intLanguage == 2)
        {
            label_language.text = "Thai";
        }
        else
        {
            label_language.text = "Chinese";
        }
    }

    public void OnLanguage() //언어 설정시 넘어오는 스트링값 설정
    {
        Localization.language = popupList.value; //앱내 언어 설정값 변경 ex) 메인로비의 설치, 가이드 팝업과 같은 부분 이미지 변경

        // Matching is by substring, in this order. A value containing none of the four strings
        // leaves _language unchanged, although Localization.language has already been set to it.
        if (popupList.value.Contains("Korean")) { GameManager.Get()._language = 0; }
        
        else if (popupList.value.Contains("English")) { GameManager.Get()._language = 1; }

        else if (popupList.value.Contains("Thai")) { GameManager.Get()._language = 2; }
        
        else if (popupList.value.Contains("Ch")) { GameManager.Get()._language = 3; }
    }

    public void OnService()
    {
        // Opens an external page through Application.OpenURL.
        Application.OpenURL("https://social.example/game-page/");
    }

    public void OnHelp()
    {
        // Opens a second external page the same way.
        Application.OpenURL("https://social.example/game-page/app/APP_ID/?ref=page_internal");
    }

    public GameObject obj_facebookButton;
    public void OnLogout()
    {
        PlayFX("SE_Button");
        // Guests are sent to the Facebook connect popup; other players get a confirmation alert
        // first.
        if (GameManager.Get().myPlayer.isGuest)
        {
                GameManager.Get().ShowPopup("Popup_FacebookConnect");
        }
        else
        {
            GameManager.Get().ShowAlertDefault(Localization.Get("P00249"), Localization.Get("P00260"), Popup_Alert_Default.Type.TITLE_AND_CONTENTS, false, null, (result) =>
                {
                    // Result 1 confirms the logout. The stored USER_ID is cleared and saved, the
                    // Facebook session is ended and the game client connection is closed.
                    if (result == 1)
                    {

                    PlayerPrefs.SetString("USER_ID", string.Empty);
                        PlayerPrefs.Save();
                        FB.LogOut();
                        GameClient.Get().Close();
                    }
                });
        }
    }
}
