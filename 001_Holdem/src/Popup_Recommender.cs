/*
 * Lets the player enter a code for the recommend event and shows the server's answer.
 * OnRequsetRecommend sends an EventReward request and locks the screen. HandleEvent unlocks it
 * when the matching EventRewardResult arrives. It then either closes this popup and the parent
 * Invitation_Event, or writes a localized message into label_desc. Initialize must supply the
 * parent before a PS0000 result can be handled.
 */
using System;
using UnityEngine;
using dravira;

public class Popup_Recommender : Popup_Base
{
    public UIInput input_cscode;
    public UILabel label_desc;
    public Invitation_Event parent;

    // Use this for initialization
    void Awake()
    {
        base.Awake();
    }

    void Start()
    {
        label_desc.text = Localization.Get("P00548");
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void Initialize(Invitation_Event _parent)
    {
        this.parent = _parent;

    }

    public override void HandleEvent(GameEvent e)
    {
        if (e.type == GameEventType.SOCKET_DISCONNECTED) {
        } else if (e.type == GameEventType.SOCKET_GOT_PACKET) {
            Packet packet = e.args[0] as Packet;
            if (packet.type == Packet.Type.EventRewardResult) {
                EventRewardResult result = Utility.GetExtensible<EventRewardResult>(packet);

                // Results of other event types are left alone here, and so is the screen lock.
                if (result.type == Constants.EVENT_TYPE.RECOMMEND) {
                    GameManager.Get().UnlockScreen();

                    string _dec = string.Empty;
                    // PS0000 deactivates the parent and closes this popup without touching the
                    // label. PS0058 shows two localized lines, and any other status string is
                    // itself used as the localization key.
                    if (result.status == "PS0000") {
                        parent.gameObject.SetActive(false);
                        OnOK();
                        return;
                    }

                    else if (result.status == "PS0058") {
                        _dec = Localization.Get("P00549") + "\n" + Localization.Get("P00550");
                    } else {
                        _dec = Localization.Get(result.status);
                    }
                    label_desc.text = _dec;
                }
            }
        }
    }


    public void OnRequsetRecommend()
    {
        PlayFX("SE_Button");

        Packet packet = new Packet();
        packet.type = Packet.Type.EventReward;
        EventReward value = new EventReward();
        value.type = Constants.EVENT_TYPE.RECOMMEND;
        // The argument order is fixed: the entered code first, then the device's unique
        // identifier.
        value.args.Add(input_cscode.value);
        value.args.Add(SystemInfo.deviceUniqueIdentifier);
        Utility.AppendValue(packet, value);
        GameClient.Get().SendPacket(packet);

        GameManager.Get().LockScreen();
    }


}
