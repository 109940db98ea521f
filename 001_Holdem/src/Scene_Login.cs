/*
 * Runs the startup and login screen: it connects to the game server, handles the server's Init
 * reply, chooses Facebook or guest login, and moves to Scene_Main after a successful login. Awake
 * connects and starts a 10-second timer. On SOCKET_CONNECTED an Init packet with the device id is
 * sent. InitResult stores server settings and the server-given user id, then branches on game
 * status to log in, force an update, or check maintenance. LoginProcess, OnSuccessInitFB,
 * OnLoginFB and OnSuccessLoginedFB pick a path from the user-id prefixes ("FB_" or "GUEST_") and
 * the stored USER_ID. Every path ends in Login, which sends the Login packet. LoginResult then
 * either shows an alert or initializes the session and changes scene.
 */
using System.Linq;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using dravira;
using Facebook.MiniJSON;
using Facebook.Unity;
using System;

public class Scene_Login : Scene_Base
{
    public UIButton loginFBButton;
    public UIButton loginGuestButton;

    /// <summary>
    /// Decides which branch Login uses to build the user id: true uses the Facebook token's user
    /// id, false uses stored or server ids.
    /// </summary>
    private bool _loginViaFB;

    /// <summary>
    /// Read from the "USER_ID" player preference only when Facebook reports no logged-in user.
    /// Login falls back to "GUEST" while it is null or empty.
    /// </summary>
    private string lastUserID;
    private string fbName;
    private string fbImageURL;

    public UIPanel mainPanel;

    public UIPanel loadingPanel;
    public UITexture loadingBar;
    public UI2DSprite loadingCircle;
    public UILabel loadingLabel;

    public float loadingFillAmount = 1f;
    public float loadingDeltaTime;

    private AccessToken aToken;
    /// <summary>
    /// Empty until InitResult arrives. On an empty string every Contains check below is false, so
    /// the code treats it like an id with neither prefix.
    /// </summary>
    private string UserIDFromServer = string.Empty;

    private string fbId;
    /// <summary>
    /// The field starts at 30, but Awake sets it to 10 before Update first runs. isAppCloseTimer is
    /// cleared once InitResult arrives, so the alert only shows when the server has not replied in
    /// time.
    /// </summary>
    private float AppCloseTimer = 30.0f;
    private bool isAppCloseTimer = true;

    /// <summary>
    /// Write-only properties: setting them updates the fill field or the label text.
    /// </summary>
    private float loadingRatio
    {
        set { loadingFillAmount = value; }
    }

    private string loadingText
    {
        set { loadingLabel.text = value; }
    }

    /// <summary>
    /// Shows or hides the loading panel and resets its text, fill ratio and elapsed time together.
    /// Called with only the flag, it clears the label text to null.
    /// </summary>
    private void ShowLoadingPanel(bool value, string text = null, float ratio = 1f)
    {
        Utility.SetActiveNGUI(loadingPanel, value);
        loadingText = text;
        loadingRatio = ratio;
        loadingDeltaTime = 0.0f;
    }

    /// <summary>
    /// Sends the DNS request and the connection request before any UI is shown. The login buttons
    /// stay hidden until later events show them.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
        isAppCloseTimer = true;
        AppCloseTimer = 10f;
        GameClient.Get().GetDNSSrv();
        GameClient.Get().Connect(PlatformManager.Get().GameServerHost);
        ShowLoginButtons(false);
    }

    /// <summary>
    /// Chooses the login path from the user id the server sent in InitResult. Ids with no known
    /// prefix and "FB_" ids both go through Facebook start-up. Only "GUEST_" ids go straight to
    /// guest login.
    /// </summary>
    private void LoginProcess()
    {
        //로그인 방식 업계 표준 적용
        if (!UserIDFromServer.Contains("FB_") && !UserIDFromServer.Contains("GUEST_"))
        {
            // If the Facebook SDK is already set up, OnSuccessInitFB runs at once and app
            // activation is logged right away.
            if (FB.IsInitialized)
            {
                OnSuccessInitFB();
                FB.ActivateApp();
            }
            else
            {
                // Otherwise OnSuccessInitFB runs when initialization finishes. ActivateApp is
                // called only from the second argument, which the SDK invokes when Unity's
                // visibility changes, and not directly after initialization.
                FB.Init(OnSuccessInitFB, isUnityShown =>
                {
                    FB.ActivateApp();
                });
            }
        }
        else if (UserIDFromServer.Contains("FB_"))
        {
            if (FB.IsInitialized)
            {
                OnSuccessInitFB();
                FB.ActivateApp();
            }
            else
            {
                FB.Init(OnSuccessInitFB, isUnityShown =>
                {
                    FB.ActivateApp();
                });
            }
        }
        else
        {
            OnLoginGuest();
        }
    }

    /// <summary>
    /// Runs once the Facebook SDK is ready. An existing Facebook session skips the login dialog.
    /// Without one, the server-given id comes first, then the stored USER_ID. If neither points to
    /// an account, the login buttons are shown.
    /// </summary>
    private void OnSuccessInitFB()
    {
        // Reuses the current access token. The branch below either asks for a new login or goes
        // straight to the profile request.
        if (FB.IsLoggedIn == true)
        {
            _loginViaFB = true;
            aToken = AccessToken.CurrentAccessToken;
            if (aToken.ExpirationTime.Day < 1)
            {
                OnLoginFB();
            }
            else
            {
                OnSuccessLoginedFB();
            }
        }
        else
        {
            // A server id with the "FB_" prefix marks a Facebook account, so the dialog opens
            // without asking the player.
            if (UserIDFromServer.Contains("FB_"))
            {
                OnLoginFB();
            }
            else
            {
                // The stored id decides the path. Example: "FB_123" opens the Facebook dialog, any
                // other non-empty id logs in as guest, and an empty id shows the buttons.
                lastUserID = PlayerPrefs.GetString("USER_ID");

                if (!string.IsNullOrEmpty(lastUserID))
                {
                    if (lastUserID.StartsWith("FB_"))
                    {
                        OnLoginFB();
                    }
                    else
                    {
                        OnLoginGuest();
                    }
                }
                else
                {
                    ShowLoginButtons(true);
                }
            }
        }
    }

    /// <summary>
    /// Shows or hides the login panel and its two buttons together. When visible, it also hides the
    /// loading panel so the two never overlap.
    /// </summary>
    private void ShowLoginButtons(bool visible, bool _ExistedFB = false)
    {
        Utility.SetActiveNGUI(mainPanel, visible);
        Utility.SetActiveNGUI(loginFBButton, visible);
        // When the player has a Facebook account, the guest button is hidden so only Facebook
        // login is offered.
        Utility.SetActiveNGUI(loginGuestButton, visible && (_ExistedFB == false));

        // Alone, the Facebook button moves to x 480, the midpoint of 319 and 641, where the centre
        // of the button pair was.
        loginFBButton.transform.localPosition = !_ExistedFB ? new Vector2(319, 92.53f) : new Vector2(480, 92.53f);
        loginGuestButton.transform.localPosition = new Vector2(641, 92.53f);

        if (visible)
        {
            ShowLoadingPanel(false);
        }
    }

    /// <summary>
    /// Sets the analytics version, settles the UI language, and starts the lobby music with a
    /// random order.
    /// </summary>
    public override void Start()
    {
        base.Start();

        if (GoogleAnalytics.instance)
        {
            GoogleAnalytics.instance.appVersion = CurrentBundleVersion.version;
        }

        // A saved language index is applied at once. With none saved, the server is asked via
        // LocalizeInfo and index 2 is used until LocalizeInfoResult replaces it.
        if (PlayerPrefs.HasKey("LANGUAGE"))
        {
            int index = PlayerPrefs.GetInt("LANGUAGE");

            GameManager.Get()._language = index;
            GameManager.Get().SetLanguage(index);
        }
        else
        {
            Packet packet = new Packet();
            LocalizeInfo param = new LocalizeInfo();

            packet.type = Packet.Type.LocalizeInfo;
            Utility.AppendValue(packet, param);
            GameClient.Get().SendPacket(packet);
            GameManager.Get().SetLanguage(2);
        }

        //내탭아 자랑스러워
        #region AOS 풀프로젝트 구현

        GameManager.Get().type_BG = UnityEngine.Random.Range(0, 2);

        // type_BG is 0 or 1. Unlike the lobby, the playlist is always replaced here and starts
        // with no delay.
        if (GameManager.Get().type_BG == 0)
        {
            string[] BG =
            {
                "B_Lobby_01",
                "B_Lobby_02"
            };

            AudioController.SetMusicPlaylist(BG);
            AudioController.PlayMusicPlaylist();
        }
        else
        {
            string[] BG =
            {
                "B_Lobby_02",
                "B_Lobby_01"
            };

            AudioController.SetMusicPlaylist(BG);
            AudioController.PlayMusicPlaylist();
        }
        #endregion
    }

    /// <summary>
    /// Opens the Facebook login dialog for three read permissions and shows the loading panel while
    /// it runs.
    /// </summary>
    public void OnLoginFB()
    {
        _loginViaFB = true;
        ShowLoginButtons(false);
        ShowLoadingPanel(true, Localization.Get("P00002"));

        List<string> param = new List<string>();
        param.Add("public_profile");
        param.Add("email");
        param.Add("user_friends");

        // Three outcomes: error, cancelled, or logged in. Only the last goes on to
        // OnSuccessLoginedFB.
        FB.LogInWithReadPermissions(param, result =>
        {
            if (result.Error == null)
            {
                aToken = AccessToken.CurrentAccessToken;
                // On cancel the buttons come back, and the guest button is hidden when the server
                // says this is a Facebook account.
                if (result.Cancelled == true)
                {
                    ShowLoginButtons(true, UserIDFromServer.Contains("FB_"));
                    return;
                }

                OnSuccessLoginedFB();
            }
            else
            {
                // On error, the raw response is parsed as JSON and its "error" value, if present,
                // becomes the alert text. Without that key, an empty message is shown.
                var resultDic = Json.Deserialize(result.RawResult) as Dictionary<string, object>;
                string messageDic = String.Empty;
                object output_value;
                if (resultDic.TryGetValue("error", out output_value))
                {
                    messageDic = output_value.ToString();
                }

                GameManager.Get().ShowAlertGry(messageDic);

                if (UserIDFromServer.Contains("FB_"))
                {
                    ShowLoginButtons(true, true);
                }
                else
                {
                    ShowLoginButtons(true, false);
                }
            }
        });
    }

    /// <summary>
    /// Asks the Graph API for the player's name and id, stores them with a profile picture URL,
    /// then calls Login. A failed request restarts the Facebook login dialog.
    /// </summary>
    private void OnSuccessLoginedFB()
    {
        ShowLoadingPanel(true, Localization.Get("P00002"), 0.8f);

        FB.API("me?fields=name", HttpMethod.GET, resultMe =>
        {
            if (resultMe.Error != null)
            {
                OnLoginFB();
            }
            else
            {
                var dict = Json.Deserialize(resultMe.RawResult) as IDictionary<string, object>;

                fbName = dict["name"].ToString();
                fbImageURL = FacebookUtil.GetPictureURL(aToken.UserId, 128, 128, null);

                // The id is read from the response even though only name was asked for in the
                // fields. The Graph API includes the id in its "me" reply.
                fbId = dict["id"].ToString();

                ShowLoadingPanel(true, Localization.Get("P00002"), 0.5f);
                Login();
            }
        });
    }

    /// <summary>
    /// Clears the Facebook flag so Login builds the id from the stored or server-given value.
    /// </summary>
    public void OnLoginGuest()
    {
        _loginViaFB = false;
        ShowLoginButtons(false);

        Login();
    }

    /// <summary>
    /// Handles the connection life cycle and three packet types: InitResult, LoginResult and
    /// LocalizeInfoResult.
    /// </summary>
    public override void HandleEvent(GameEvent e)
    {
        base.HandleEvent(e);

        // Every successful connection sends Init with the device's unique identifier. InitResult
        // is the reply that drives everything after it.
        if (e.type == GameEventType.SOCKET_CONNECTED)
        {
            Packet packet = new Packet();
            Init param = new Init();

            packet.type = Packet.Type.Init;

            param.deviceUID = SystemInfo.deviceUniqueIdentifier;
            Utility.AppendValue(packet, param);
            GameClient.Get().SendPacket(packet);
        }
        else if (e.type == GameEventType.SOCKET_GOT_PACKET)
        {
            Packet packet = e.args[0] as Packet;

            switch (packet.type)
            {
                case Packet.Type.InitResult:
                {
                    // Any InitResult stops the 10-second timeout in Update.
                    isAppCloseTimer = false;
                    InitResult param = Utility.GetExtensible<InitResult>(packet);

                    // Status and version numbers are only taken when the status is still UNKNOWN,
                    // so a later InitResult on the same client keeps the first values.
                    if (GameClient.Get().gameStatus == GameClient.GAME_STATUS.UNKNOWN)
                    {
                        GameClient.Get().gameStatus = (GameClient.GAME_STATUS) param.common.status;
                        GameManager.Get().gameInfo.LatestAOSVersion = (int) param.common.latestAndroidVersion;
                        GameManager.Get().gameInfo.LatestIOSVersion = (int) param.common.latestIOSVersion;
                    }

                    // Each billing flag is read in its own try block. If reading one throws, the
                    // error is discarded and the stored flag keeps its earlier value without
                    // stopping the rest of the handler.
                    try
                    {
                        GameManager.Get().gameInfo.AOSLocalBillingOn = param.common.aOSLocalBillingOn;
                    }
                    catch (Exception)
                    {
                    }

                    try
                    {
                        GameManager.Get().gameInfo.IOSLocalBillingOn = param.common.iOSLocalBillingOn;
                    }
                    catch (Exception)
                    {
                    }

                    // Replaces a stored Android version of -1 even when the status was already
                    // known.
                    if (GameManager.Get().gameInfo.LatestAOSVersion == -1)
                    {
                        GameManager.Get().gameInfo.LatestAOSVersion = (int) param.common.latestAndroidVersion;
                    }

                    // Server-sent reward and refill amounts are stored in shared constants for
                    // other scenes to read.
                    Constants.CAN_REFILL_MONEY = param.common.refillCheckAmount;
                    Constants.FACEBOOK_INVITE_REWARD = param.common.friendInviteRewardAmount;
                    Constants.FRIEND_GIFT_REWARD = param.common.friendGiftRewardAmount;
                    Constants.FRIEND_GIFT_AMOUNT = param.common.friendGiftAmount;
                    UserIDFromServer = param.userID;

                    // The game status decides whether the login flow starts. In Update and
                    // Approval status, nothing happens when the latest version is 0 or below, and
                    // the buttons stay hidden.
                    switch (GameClient.Get().gameStatus)
                    {
                        case GameClient.GAME_STATUS.Service:
                        {
                            LoginProcess();
                            break;
                        }
                        case GameClient.GAME_STATUS.Update:
                        {
                            ShowLoginButtons(false);
                            var latestVersion = GameManager.Get().gameInfo.LatestAOSVersion;
                            var linkUrl = param.common.androidLink;

                            // Versions are compared as integers. Example: latest 105 and installed
                            // 104 shows the server's message, then opens the Android store link
                            // and quits. Latest 104 and installed 104 logs in normally.
                            if (latestVersion > 0)
                            {
                                if (latestVersion > Utility.GetVersionInt(CurrentBundleVersion.version))
                                {
                                    GameManager.Get().ShowAlertGry(param.common.inspection, result =>
                                    {
                                        Application.OpenURL(linkUrl);
                                        Application.Quit();
                                    });
                                }
                                else
                                {
                                    LoginProcess();
                                }
                            }

                            break;
                        }
                        case GameClient.GAME_STATUS.Maintenance:
                        {
                            ShowLoginButtons(false);
                            var wifiName = PlatformManager.Get().getWifiName();
                            var wifiList = GameManager.Get().gameInfo.wifiList;

                            // In maintenance, the Wi-Fi network name is checked against the list
                            // in gameInfo. An empty list blocks everyone and quits after the
                            // alert.
                            if (wifiList.Count == 0)
                            {
                                GameManager.Get().ShowAlertGry(param.common.inspection, (result) =>
                                {
                                    Application.Quit();
                                });
                            }
                            else
                            {
                                // Only an exact match with a listed network name allows login
                                // during maintenance.
                                var isAllow = false;
                                foreach (var item in wifiList)
                                {
                                    if (item == wifiName)
                                    {
                                        isAllow = true;
                                        break;
                                    }
                                }

                                if (isAllow)
                                {
                                    LoginProcess();
                                }
                                else
                                {
                                    // The blocked message is chosen by language: index 1 uses the
                                    // English text and 2 the Thai text. Any other index leaves the
                                    // message null.
                                    string message = null;

                                    if (GameManager.Get()._language == 1)
                                    {
                                        message = GameManager.Get().gameInfo.Msg_en;
                                    }
                                    else if (GameManager.Get()._language == 2)
                                    {
                                        message = GameManager.Get().gameInfo.Msg_th;
                                    }

                                    GameManager.Get().ShowAlertGry(message, (result) =>
                                    {
                                        Application.Quit();
                                    });
                                }
                            }

                            break;
                        }
                        // Same version check as Update, but when the installed version is at least
                        // the latest, the Hide_Menu_For_Approval flag is also set before logging
                        // in.
                        case GameClient.GAME_STATUS.Approval:
                        {
                            ShowLoginButtons(false);
                            var latestVersion = GameManager.Get().gameInfo.LatestAOSVersion;
                            var linkUrl = param.common.androidLink;

                            if (latestVersion > 0)
                            {
                                if (latestVersion <= Utility.GetVersionInt(CurrentBundleVersion.version))
                                {
                                    GameManager.Get().Hide_Menu_For_Approval = true;
                                }

                                if (latestVersion > Utility.GetVersionInt(CurrentBundleVersion.version))
                                {
                                    GameManager.Get().ShowAlertGry(param.common.inspection, result =>
                                    {
                                        Application.OpenURL(linkUrl);
                                        Application.Quit();
                                    });
                                }
                                else
                                {
                                    LoginProcess();
                                }
                            }
                                
                            break;
                        }
                    }
                }
                    break;
                // Sets the loading panel to 0.1, then either alerts on a rejection status or
                // stores the login data and loads Scene_Main.
                case Packet.Type.LoginResult:
                {
                    var loginResult = Utility.GetExtensible<LoginResult>(packet);
                    ShowLoadingPanel(true, Localization.Get("P00004"), 0.1f);
                    // Both statuses show the same localized PS0024 text. PS0014 uses its own text,
                    // and any other status counts as success.
                    if (loginResult.status == "PS0024" || loginResult.status == "PS0025")
                    {
                        GameManager.Get().ShowAlertGry(Localization.Get("PS0024"));
                    }
                    else if (loginResult.status == "PS0014")
                    {
                        GameManager.Get().ShowAlertGry(Localization.Get(loginResult.status));
                    }
                    else
                    {
                        GameManager.Get().InitializeLoginResult(loginResult);

                        GoScene("Scene_Main");
                    }
                }
                    break;
                // Maps the server's language code to an index by substring, checked in the order
                // ko, en, th, ch. Example: "en-US" gives 1. Anything unmatched gives 2, the same
                // default as Start.
                case Packet.Type.LocalizeInfoResult:
                {
                    var messageUpdated = Utility.GetExtensible<LocalizeInfoResult>(packet);
                    int languageTyoe = 2;
                    if (messageUpdated.languageCode.Contains("ko"))
                    {
                        languageTyoe = 0; //Korean
                    }
                    else if (messageUpdated.languageCode.Contains("en"))
                    {
                        languageTyoe = 1; //English
                    }
                    else if (messageUpdated.languageCode.Contains("th"))
                    {
                        languageTyoe = 2; //Thai
                    }
                    else if (messageUpdated.languageCode.Contains("ch"))
                    {
                        languageTyoe = 3; //Chinese
                    }
                    else
                    {
                        languageTyoe = 2; //Default Thai
                    }

                    GameManager.Get().SetLanguage(languageTyoe);
                    GameManager.Get()._language = languageTyoe;
                }
                    break;
            }
        }
        else if (e.type == GameEventType.SOCKET_DISCONNECTED)
        {
            // A dropped connection is only reported during Service status, and the login buttons
            // then let the player try again.
            if (GameClient.Get().gameStatus == GameClient.GAME_STATUS.Service)
            {
                GameManager.Get().ShowAlertGry(Localization.Get("P00009"));
                ShowLoginButtons(true);
            }
        }
        else if (e.type == GameEventType.SOCKET_CONNECT_FAILED)
        {
            // A failed connection closes the client once the alert is dismissed, and the buttons
            // are shown right away.
            GameManager.Get().ShowAlertGry(Localization.Get("P00008"), (result) =>
            {
                GameClient.Get().Close();
            });

            ShowLoginButtons(true);
        }
    }

    /// <summary>
    /// The timer counts down every frame. The alert fires once, when it goes below zero while
    /// isAppCloseTimer is set. Example: with 10 seconds and no InitResult, the alert appears after
    /// about 10 seconds and then the flag is cleared.
    /// </summary>
    public void Update()
    {
        this.AppCloseTimer -= Time.deltaTime;
        if (isAppCloseTimer && this.AppCloseTimer < 0)
        {
            isAppCloseTimer = false;
            GameManager.Get().ShowAlertGry(Localization.Get("P00008"), (result) =>
            {
                GameClient.Get().Close();
            });
        }
    }

    /// <summary>
    /// Builds and sends the Login packet. It needs aToken, fbName and fbImageURL to be set when
    /// _loginViaFB is true.
    /// </summary>
    private void Login()
    {
        Packet packet = new Packet();
        Login param = new Login();

        packet.type = Packet.Type.Login;

        // User id rules: Facebook login sends "FB_" plus the token's user id. A server id with
        // neither prefix sends the stored USER_ID, or "GUEST" if none. Otherwise the server id is
        // sent as is, for example "GUEST_42".
        if (_loginViaFB)
        {
            param.userID = "FB_" + aToken.UserId;
            param.name = fbName;
            param.imageURL = fbImageURL;
        }
        else if (!UserIDFromServer.Contains("GUEST_") && !UserIDFromServer.Contains("FB_"))
        {
            param.userID = !string.IsNullOrEmpty(lastUserID) ? lastUserID : "GUEST";
        }
        else
        {
            param.userID = UserIDFromServer;
        }

        param.deviceUID = SystemInfo.deviceUniqueIdentifier;
        param.deviceID = SystemInfo.deviceModel;
        // The version string is sent as the same integer form used in the InitResult checks. The
        // OS field is always "android".
        param.clientVersion = Utility.GetVersionInt(CurrentBundleVersion.version);
        param.clientOS = "android";

        param.pushToken = PlatformManager.Get().pushToken;

        Utility.AppendValue(packet, param);
        GameClient.Get().SendPacket(packet);

        // The panel shows the next text and a 0.3 ratio while the reply is awaited.
        ShowLoadingPanel(true, Localization.Get("P00003"), 0.3f);
    }
}
