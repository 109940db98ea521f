/*
 * Lists the player's mailbox in a scrolling view and handles taking a mail's reward. Start
 * connects the view callbacks, asks the server for the mailbox and locks the screen.
 * LoadMailBoxResult fills mailList, stores the result in GameManager and unlocks the screen. A
 * successful MailBoxRewardResult drops that mail, updates my money and jewels, notifies listeners
 * and reloads the whole mailbox from the server.
 */
using UnityEngine;
using System.Collections.Generic;
using dravira;

public class Popup_Mailbox : Popup_Base
{
    public CUIListView _ItemList;

    private List<TMailBox> mailList = new List<TMailBox>();

    public override void Awake()
    {
        base.Awake();
    }

    void Start()
    {
        // The view gets its rows through OnGetItemCount and OnUpdateItem, and both of them read
        // mailList.
        _ItemList.OnUpdateItem = OnUpdateItem;
        _ItemList.OnGetItemCount = OnGetItemCount;
        _ItemList.Init();

        Packet packet = new Packet();
        packet.type = Packet.Type.LoadMailBox;
        Utility.AppendValue(packet, new LoadMailBox());
        GameClient.Get().SendPacket(packet);

        GameManager.Get().LockScreen();
    }

    public int OnGetItemCount()
    {
        return mailList.Count;
    }

    public void OnUpdateItem(int index, GameObject go)
    {
        Cell_OneMail cell = go.GetComponent<Cell_OneMail>();
        TMailBox mail = mailList[index];

        cell.parent = this;
        cell._longMailID = mail.id;
        cell.SetOneMail(mail);
    }

    public override void HandleEvent(GameEvent e)
    {
        if (e.type == GameEventType.SOCKET_DISCONNECTED)
        {
        }
        else if (e.type == GameEventType.SOCKET_GOT_PACKET)
        {
            Packet packet = e.args[0] as Packet;
            if (packet.type == Packet.Type.LoadMailBoxResult)
            {
                LoadMailBoxResult result = Utility.GetExtensible<LoadMailBoxResult>(packet);
                GameManager.Get()._MailList = result;

                // The list is replaced rather than merged, so mail the server no longer sends
                // disappears from the view.
                mailList.Clear();
                mailList.AddRange(result.mailboxes);
                _ItemList.Reset();

                GameManager.Get().UnlockScreen();
            }
            else if (packet.type == Packet.Type.MailBoxRewardResult)
            {
                MailBoxRewardResult result = Utility.GetExtensible<MailBoxRewardResult>(packet);
                if (StatusCode.isSuccess(result.status))
                {
                    // The mail is removed at once, so the view is already right before the reload
                    // request returns.
                    mailList.RemoveAll(obj => obj.id == result.id);
                    _ItemList.Refresh();

                    TPlayer player = GameManager.Get().myPlayer.tplayer;
                    player.@base.gameMoney = result.gameMoney;
                    player.@base.jewel = result.jewel;
                    GameManager.Get().DispatchEvent(new GameEvent(GameEventType.MY_PLAYER_UPDATED));
                    Packet request = new Packet();
                    request.type = Packet.Type.LoadMailBox;
                    Utility.AppendValue(request, new LoadMailBox());
                    GameClient.Get().SendPacket(request);
                }
                else
                {
                    // On failure, the status code itself serves as the localization key for the
                    // alert text.
                    GameManager.Get().ShowAlertGry(Localization.Get(result.status));
                }
            }
        }
    }
}
