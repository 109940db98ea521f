/*
 * Asks the player to rate the game and reports the answer to the server. OnOK sends a
 * SendRateResponse of 1, hides the popup and opens the URL stored by Initialize. OnCancel sends 0
 * and only hides the popup.
 */
using System;
using UnityEngine;
using dravira;

public class Popup_RateAlert : Popup_Base
{
    private string url;

    public UILabel label;
    public UILabel titleLabel;
    public UIButton yesButton;
    public UIButton noButton;

    public override void Awake()
    {
        base.Awake();
    }

    public void Initialize(string url)
    {
        // OnOK opens this URL, so Initialize has to run before the player can press OK.
        this.url = url;
    }


    public void OnOK()
    {
        PlayFX("SE_Button");

        Packet packet = new Packet();
        SendRateResponse sr = new SendRateResponse();
        sr.response = 1;
        packet.type = Packet.Type.SendRateResponse;
        Utility.AppendValue(packet, sr);
        GameClient.Get().SendPacket(packet);

        Hide();

        Application.OpenURL(url);
    }

    public void OnCancel()
    {
        PlayFX("SE_Button");

        Packet packet = new Packet();
        SendRateResponse sr = new SendRateResponse();
        sr.response = 0;
        packet.type = Packet.Type.SendRateResponse;
        Utility.AppendValue(packet, sr);
        GameClient.Get().SendPacket(packet);

        Hide();
    }
}
