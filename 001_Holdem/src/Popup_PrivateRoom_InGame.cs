/*
 * Shows an in-room popup in one of four modes: password entry, or a member list used to kick a
 * player, hand over host now, or reserve the next host. A caller picks the mode and passes the
 * room and player list through a SetPopupType overload, which converts the players to TPlayer and
 * calls Refresh to switch title objects and fill the member cells. Cells call AddKickUser and
 * SubKickUser to keep one selected id. Update greys out OK while nothing is selected, and OnOK
 * turns the selection into a server packet or a stored next-host id.
 */
using UnityEngine;
using System.Collections.Generic;
using dravira;

public class Popup_PrivateRoom_InGame : Popup_Base
{
    [Header("DO NOT TUOCH")]
    public GameObject obj_member;
    public GameObject obj_password;
    public GameObject obj_kick_title;
    public GameObject obj_exit_title;
    public GameObject obj_password_title;

    public UISprite sprite_button_ok;
    public UIButton button_ok;
    public UILabel label_button_ok;
    public UILabel label_ok;

    [Header("PASSWORD")]
    public UILabel label_password;
    public UIInput input_password;

    public enum TYPE
    {
        KICK_MEMBER = 0,
        CHANGE_HOST,
        CHANGE_HOST_RESERVE,
        PASSWORD,
    }

    public Color DISABLE_BUTTON_COLOR = new Color(0.5f, 0.5f, 0.5f, 1);
    public Color DISABLE_LABEL_COLOR = new Color(0.4f, 0.4f, 0.4f, 1);
    /// <summary>
    /// Six reused list cells; Refresh writes into them by index.
    /// </summary>
    public Cell_KickMember_InGame[] kickMembers = new Cell_KickMember_InGame[6];

    /// <summary>
    /// Selected user ids; AddKickUser keeps this to at most one entry.
    /// </summary>
    List<long> KickUserList = new List<long>();
    public TYPE current_type = TYPE.PASSWORD;

    public TPrivateRoom pRoomInfo = null;
    /// <summary>
    /// The TPlayer overload of SetPopupType replaces this with the caller's list; the other
    /// overloads add converted entries to it.
    /// </summary>
    List<TPlayer> tplayers = new List<TPlayer>();

    public override void Awake()
    {
        base.Awake();
    }

	void Start ()
    {        
        Refresh();
	}



    /// <summary>
    /// In the three member-list modes, while nothing is selected the OK sprite and label take the
    /// disable colours and the button component is off, so OK cannot be pressed; PASSWORD mode
    /// leaves the button alone.
    /// </summary>
    void Update()
    {
        if (
            current_type == TYPE.CHANGE_HOST || 
            current_type == TYPE.KICK_MEMBER ||
            current_type == TYPE.CHANGE_HOST_RESERVE
            )
        {
            sprite_button_ok.color = KickUserList.Count <= 0 ? DISABLE_BUTTON_COLOR : Color.white;
            button_ok.enabled = KickUserList.Count <= 0 ? false : true;
            label_button_ok.color = KickUserList.Count <= 0 ? DISABLE_LABEL_COLOR : Color.white;
        }
    }

    public void SetPopupType(TYPE _type, TPrivateRoom _roomInfo, List<TPlayer> _tplayers)
    {
        current_type = _type;
        pRoomInfo = _roomInfo;
        tplayers = _tplayers;
        Refresh();
    }

    public void SetPopupType(TYPE _type, TPrivateRoom _roomInfo, List<Bet9Player> _tplayers)
    {
        current_type = _type;
        pRoomInfo = _roomInfo;

        // Only id and @base are copied, which is all Refresh reads.
        foreach (Bet9Player item in _tplayers)
        {
            TPlayer temp = new TPlayer();
            temp.id = item.id;
            temp.@base = item.@base;
            tplayers.Add(temp);
        }

        Refresh();
    }

    public void SetPopupType(TYPE _type, TPrivateRoom _roomInfo, List<HdPlayer> _tplayers)
    {
        current_type = _type;
        pRoomInfo = _roomInfo;

        foreach (HdPlayer item in _tplayers)
        {
            TPlayer temp = new TPlayer();
            temp.id = item.id;
            temp.@base = item.@base;
            tplayers.Add(temp);
        }

        Refresh();
    }

    void Refresh()
    {
        // KICK_MEMBER gets its own localized OK caption; the other modes share one.
        label_ok.text = (current_type == TYPE.KICK_MEMBER) ? Localization.Get("P00934") : Localization.Get("P00012");
        obj_password_title.SetActive(current_type == TYPE.PASSWORD);
        obj_kick_title.SetActive(current_type == TYPE.KICK_MEMBER);
        obj_exit_title.SetActive(current_type == TYPE.CHANGE_HOST || current_type == TYPE.CHANGE_HOST_RESERVE);
        obj_member.SetActive(current_type == TYPE.KICK_MEMBER || current_type == TYPE.CHANGE_HOST || current_type == TYPE.CHANGE_HOST_RESERVE);
        obj_password.SetActive(current_type == TYPE.PASSWORD);

        // Lists players in list order, packed from the first cell, leaving out ids below zero and
        // the room host.
        if (current_type == TYPE.KICK_MEMBER)
        {
            // All cells are hidden and unticked first, so none left from an earlier fill stays
            // visible.
            foreach (Cell_KickMember_InGame item in kickMembers)
            {
                item.parent = this;
                item.obj_main.SetActive(false);
                Utility.SetActive(item.sprite_checked, false);
            }

            int idx = 0;

            //일단 그냥 보여주자.
            for (int i = 0; i < tplayers.Count; i++)
            {
                if (tplayers[i].id < 0) continue;
                if (tplayers[i].id == pRoomInfo.hostPlayer) continue;
                kickMembers[idx].userId = tplayers[i].id;
                kickMembers[idx].label_name.text = tplayers[i].@base.name;
                kickMembers[idx].label_money.text = Utility.BeautyMoney(tplayers[i].@base.gameMoney, true);
                TextureManager.Get().LoadImage(tplayers[i].@base.imageURL, kickMembers[idx].user_avata);
                kickMembers[idx].obj_main.SetActive(true);
                idx++;
            }
        }

        else if (current_type == TYPE.CHANGE_HOST ||
            current_type == TYPE.CHANGE_HOST_RESERVE)
        {
            foreach (Cell_KickMember_InGame item in kickMembers)
            {
                item.parent = this;
                item.obj_main.SetActive(false);
                Utility.SetActive(item.sprite_checked, false);
            }


            // Works on a copy, so removing the local player leaves tplayers intact.
            List<TPlayer> temp = new List<TPlayer>(tplayers);

            var me = temp.Find(obj => obj.id == GameManager.Get().myPlayer.id);
            int myIdx = temp.IndexOf(me);
            temp.Remove(me);

            // The first pass fills cells from 0 with the players after the local one, and the
            // second fills from the last cell backwards with the players before it, so the list
            // wraps round from the local seat. Example: [A, Me, B, C] gives myIdx 1 and temp [A,
            // B, C]; pass one sets cell0 = B and cell1 = C and skips i = 2; pass two sets cell2 =
            // A and then stops at tempInt -1. A skipped id below zero leaves its cell hidden.
            int tempInt = myIdx;
            for (int i = 0; i < temp.Count; i++, tempInt++)
            {
                if (tempInt >= temp.Count) continue;
                if (temp[tempInt].id < 0) continue;
                kickMembers[i].userId = temp[tempInt].id;
                kickMembers[i].label_name.text = temp[tempInt].@base.name;
                kickMembers[i].label_money.text = Utility.BeautyMoney(temp[tempInt].@base.gameMoney, true);
                TextureManager.Get().LoadImage(temp[tempInt].@base.imageURL, kickMembers[i].user_avata);
                kickMembers[i].obj_main.SetActive(true);
            }

            tempInt = myIdx - 1;
            for (int i = temp.Count - 1; i >= 0; i--, tempInt--)
            {
                if (tempInt < 0) continue;
                if (temp[tempInt].id < 0) continue;
                kickMembers[i].userId = temp[tempInt].id;
                kickMembers[i].label_name.text = temp[tempInt].@base.name;
                kickMembers[i].label_money.text = Utility.BeautyMoney(temp[tempInt].@base.gameMoney, true);
                TextureManager.Get().LoadImage(temp[tempInt].@base.imageURL, kickMembers[i].user_avata);
                kickMembers[i].obj_main.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Selection is single: a previous id is first sent as an UnChecked message to this object and
    /// its children through BroadcastMessage, so that cell can clear its tick, and the list is
    /// emptied before the new id goes in.
    /// </summary>
    public void AddKickUser(long _id)
    {
        if (KickUserList.Count > 0)
        {
            BroadcastMessage("UnChecked", KickUserList[0]);
            KickUserList.Clear();
        }

        KickUserList.Add(_id);
    }

    public void SubKickUser(long _id)
    {
        KickUserList.Remove(_id);
    }

    /// <summary>
    /// An empty selection returns early, without base.OnOK. KICK_MEMBER and CHANGE_HOST send
    /// packets for the room id. CHANGE_HOST_RESERVE only records the chosen id on Scene_Game and
    /// sends nothing here. PASSWORD mode goes straight to base.OnOK.
    /// </summary>
    public override void OnOK()
    {
        if (current_type == TYPE.KICK_MEMBER)
        {
            if (KickUserList.Count < 1) return;

            Packet packet = new Packet();
            LeavePrivateRoom LPR = new LeavePrivateRoom();

            packet.type = Packet.Type.LeavePrivateRoom;
            LPR.id = pRoomInfo.id;
            LPR.playerIDs.AddRange(KickUserList);
            Utility.AppendValue(packet, LPR);
            GameClient.Get().SendPacket(packet);
        }
        else if(current_type == TYPE.CHANGE_HOST)
        {
            if (KickUserList.Count < 1) return;

            Packet packet = new Packet();
            ChangeHostPrivateRoom chost = new ChangeHostPrivateRoom();
            packet.type = Packet.Type.ChangeHostPrivateRoom;
            chost.id = pRoomInfo.id;
            chost.playerID = KickUserList[0];
            Utility.AppendValue(packet, chost);
            GameClient.Get().SendPacket(packet);
        }

        else if (current_type == TYPE.CHANGE_HOST_RESERVE)
        {
            if (KickUserList.Count < 1) return;

            Scene_Game.Get().NextHostUserID = KickUserList[0];
        }

        base.OnOK();
    }
}
