/*
 * Fills two invite lists for one private room, one of friends and one of lobby players. SetInfo
 * has to run before Start, because Start's request reads the room id and both lists need the room.
 * The server's answer comes back through HandleEvent. It adds each returned player to the matching
 * list and then resets both list views. New entries are added to whatever the lists already hold.
 */
using UnityEngine;
using dravira;

public class Popup_PrivateLounge_Invite : Popup_Base
{
	TPrivateRoom pRoomInfo;
	public List_Invite_Friend list_myFriend;
	public List_Invite_Friend list_LobbyPlayer;
	
	public override void Awake ()
	{
		base.Awake ();
	}
	
	// Use this for initialization
	void Start ()
	{
		// Uses pRoomInfo.id, so SetInfo must be called between creating the popup and its first
		// frame.
		Request_Invitation_List ();
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	public void SetInfo (TPrivateRoom _info)
	{
		pRoomInfo = _info;

		// Both lists get the same room, so each one knows which room its invitations are for.
		list_myFriend.pRoomInfo = _info;
		list_LobbyPlayer.pRoomInfo = _info;
	}

	public void Request_Invitation_List ()
	{
		var PacketData = new Packet ();
		var SendMessage = new PrivateRoomInviteList ();
		PacketData.type = Packet.Type.PrivateRoomInviteList;
		SendMessage.id = pRoomInfo.id;
		Utility.AppendValue (PacketData, SendMessage);
		GameClient.Get ().SendPacket (PacketData);
	}

	public override void HandleEvent (GameEvent e)
	{
		base.HandleEvent (e);
		if (e.type == GameEventType.SOCKET_GOT_PACKET) {
			Packet p = e.args [0] as Packet;
			// Other packet types fall through with only the base handler's work done, and a failed
			// status adds nothing.
			if (p.type == Packet.Type.PrivateRoomInviteListResult) {
				var gotMessage = Utility.GetExtensible<PrivateRoomInviteListResult> (p);
				if (StatusCode.isSuccess (gotMessage.status)) {
					var FriendNode=gotMessage.friends.GetEnumerator();
					while(FriendNode.MoveNext())
					{
						var node=new List_Invite_Friend.InvitePlayer();
						node.tInvitePlayer=FriendNode.Current;
						list_myFriend.players.Add(node);
					}

					var LobbyNode=gotMessage.lobbyPlayers.GetEnumerator();
					while(LobbyNode.MoveNext())
					{
						var node=new List_Invite_Friend.InvitePlayer();
						node.tInvitePlayer=LobbyNode.Current;
						list_LobbyPlayer.players.Add(node);
					}

					// The views are reset only after both lists are filled, so they show the new
					// entries.
					list_myFriend.clist_view.Reset();
					list_LobbyPlayer.clist_view.Reset();
				}
			}
		}
	}

}
