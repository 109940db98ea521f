/*
 * Drives the hit, stay, open-all and pass buttons of the in-game action panel from the current
 * room state, and turns button presses into packets sent through the game client. Setting
 * isEnabled stores the flag and calls Refresh, which rebuilds every button's state from scratch.
 * Because of this, each press handler disables the panel first so a second click cannot send a
 * second packet. Refresh hides the open button and the auto-hit marker each time, so MarkAsAutoHit
 * and HandleEvent must run after any Refresh to stay visible.
 */
using UnityEngine;
using dravira;

public class Panel_HitStay : MonoBehaviour
{
	public Scene_Game scene;
	public UIButton hitButton;
	public UIButton stayButton;
	public UIButton openAllButton;
	public UIButton passButton;
	public UILabel labelPass;
	public UIButton openButton;
	public UI2DSprite autohitState;
	private bool _isEnabled;

	private Color32 labelColor = new Color32(179, 192, 209, 255);
	private Color32 disabledColor = new Color32(56, 56, 56, 255);
	
	public bool isEnabled
	{
		set { _isEnabled = value; Refresh(); }
	}

	public void Refresh()
	{
		Room room = scene.room;
		bool orState = (room.state == Room.State.PLAYER_HIT_OR_STAY || room.state == Room.State.DEALER_HIT_OR_STAY);
		bool octState = (room.state == Room.State.DEALER_OPEN_PLAYERS);
		hitButton.isEnabled		= (_isEnabled && orState);
		// A dealer cannot stay while their deck has fewer than 3 cards and a card value below 4.
		// For example, with 2 cards and value 3, stay is disabled while hit stays enabled.
		stayButton.isEnabled	= (_isEnabled && !(room.isDealer && scene.dealerDeck.cardCount < 3 && scene.dealerDeck.cardValue < 4) && orState);
		Utility.SetActiveNGUI(openAllButton, (room.isDealer && octState));
		Utility.SetActiveNGUI(passButton, (room.isDealer && octState));
		openAllButton.isEnabled	= (_isEnabled && room.isDealer && octState);
		passButton.isEnabled	= (_isEnabled && room.isDealer && octState);
		labelPass.color = passButton.isEnabled ? labelColor : disabledColor;
		Utility.SetActiveNGUI(openButton, false);
		// The open button is re-enabled here but stays hidden until a MY_PLAYER_SELECTED_DECK
		// event shows it.
		openButton.isEnabled = true;
		Utility.SetActiveNGUI(autohitState, false);
	}

	public void MarkAsAutoHit()
	{
		Utility.SetActiveNGUI(autohitState, true);
	}

	public void OnHit()
	{
		isEnabled = false;
		Packet packet = new Packet();
		HitOrStay toSend = new HitOrStay();
		toSend.isHit = true;
		packet.type = Packet.Type.HitOrStay;
		Utility.AppendValue(packet, toSend);
		GameClient.Get().SendPacket(packet);
		scene.ResetPlayerActionCnt();
	}

	public void OnStay()
	{
		isEnabled = false;
		Packet packet = new Packet();
		HitOrStay toSend = new HitOrStay();
		toSend.isHit = false;
		packet.type = Packet.Type.HitOrStay;
		Utility.AppendValue(packet, toSend);
		GameClient.Get().SendPacket(packet);
		scene.ResetPlayerActionCnt();
	}

	public void OnOpenAll()
	{
		openAllButton.isEnabled = false;
		passButton.isEnabled	= false;
		labelPass.color 		= disabledColor;
		openButton.isEnabled	= false;

		Packet packet = new Packet();
		DealerOpenPlayer toSend = new DealerOpenPlayer();
		// OnOpenAll and OnPass send the same packet type and differ only in this playerID, -1 here
		// and -2 in OnPass.
		toSend.playerID = -1L;
		packet.type = Packet.Type.DealerOpenPlayer;
		Utility.AppendValue(packet, toSend);
		GameClient.Get().SendPacket(packet);

		scene.DisableDeckSelects();
	}

	public void OnPass()
	{
		openAllButton.isEnabled = false;
		passButton.isEnabled	= false;
		labelPass.color			= disabledColor;
		openButton.isEnabled	= false;

		Packet packet = new Packet();
		DealerOpenPlayer toSend = new DealerOpenPlayer();
		toSend.playerID = -2L;
		packet.type = Packet.Type.DealerOpenPlayer;
		Utility.AppendValue(packet, toSend);
		GameClient.Get().SendPacket(packet);

		scene.DisableDeckSelects();
	}

	public void HandleEvent(GameEvent e)
	{
		if (e.type == GameEventType.MY_PLAYER_SELECTED_DECK)
		{
			// Disable pass selection
			Utility.SetActiveNGUI(passButton, false);
			Utility.SetActiveNGUI(openButton, true);
		}
	}
}
