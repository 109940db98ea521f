/*
 * Fills a list view with players who can be invited to a private room, one row per entry in
 * players. Start hooks the count and row callbacks, and OnUpdateItem draws each row from that
 * player's data and pRoomInfo.
 */
using UnityEngine;
using System.Collections.Generic;
using dravira;
using System;

public class List_Invite_Friend : MonoBehaviour
{
	#region Unity event
	[Header("Do Not Touch")]
	public CUIListView clist_view;
	public TPrivateRoom pRoomInfo;
	public Color DISABLE_BUTTON_COLOR = new Color(0.5f,0.5f,0.5f,1);
    public Color BACK_COLOR1 = new Color(0.1f, 0.1f, 0.1f, 1f);
    public Color BACK_COLOR2 = new Color(0.1f, 0.1f, 0.1f, 1f);
	public List<InvitePlayer> players = new List<InvitePlayer>();
	void Start()
	{
		clist_view.OnUpdateItem = OnUpdateItem;
		clist_view.OnGetItemCount = OnGetItemCount;
		clist_view.Init();


	}

	public class InvitePlayer
	{
		public TInvitePlayer tInvitePlayer;
		public bool didInvitation;
		public DateTime expireTime;
	}

	void Update()
	{
	}

	public int OnGetItemCount()
	{
		return players.Count;
	}

	public void OnUpdateItem(int index, GameObject go)
	{
		Cell_GameInvite_Friend cell = go.GetComponent<Cell_GameInvite_Friend>();
        cell.sprite_back.color = (index % 2 == 0) ? BACK_COLOR1 : BACK_COLOR2;
		cell.playerInfo = players [index];
		cell.pRoomInfo = pRoomInfo;
		
		TextureManager.Get().LoadImage(players[index].tInvitePlayer.profileImg, cell.user_avata);
		cell.label_name.text = players[index].tInvitePlayer.name;
		cell.label_chips.text = Utility.BeautyMoney(players[index].tInvitePlayer.money, true);
		// The invite button shows only for a player in the lobby who has not been invited yet.
		// Separately, it is greyed and disabled when the player's money is below the room's
		// minimum entry, for example 900 against a minimum of 1,000.
		cell.obj_button.SetActive (players[index].tInvitePlayer.status == TInvitePlayer.PlayerStatus.Lobby
			&& players[index].didInvitation == false);
		Utility.SetActive (cell.label_state, !(players[index].tInvitePlayer.status == TInvitePlayer.PlayerStatus.Lobby));
		cell.sprite_button.color = (players [index].tInvitePlayer.money < pRoomInfo.entryMinMoney) ? DISABLE_BUTTON_COLOR : Color.white;
		cell.invite_button.enabled = (players [index].tInvitePlayer.money < pRoomInfo.entryMinMoney) ? false : true;

		// For a player already invited, the state text keeps whatever it held. Otherwise the text
		// is picked by status, and any status other than in-game or logged-out gets the third
		// text.
		if (players[index].didInvitation)
		{
			return;
		}
		else if(players [index].tInvitePlayer.status == TInvitePlayer.PlayerStatus.InGame)
		{
			cell.label_state.text = Localization.Get("P00939");
		}
		else if (players [index].tInvitePlayer.status == TInvitePlayer.PlayerStatus.LogOut)
		{
			cell.label_state.text = Localization.Get("P00249");
		}
		else
		{
			cell.label_state.text = Localization.Get("P00933");
		}
		
	}
	#endregion
}
