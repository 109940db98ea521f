/*
 * Controls the hit, stay, open-all and pass buttons for the local player. The isEnabled setter
 * stores a master switch and calls Refresh. Refresh then decides each button from the room state,
 * whether the local player is the dealer, and the dealer's hand. OnHit and OnStay disable the
 * panel before sending one PDBossHitOrStay packet, which blocks a second send until the panel is
 * enabled again.
 */
using UnityEngine;

using dravira;

namespace PD_Boss
{
	public class Panel_HitStay : MonoBehaviour 
	{
		public Scene_Game scene;
		public UIButton hitButton;
		public UIButton stayButton;
		public UIButton openAllButton;
		public UIButton passButton;
        public UILabel  labelPass;
        public UIButton openButton;
        public UI2DSprite autohitState;

		private	bool	_isEnabled;

        private Color32 labelColor = new Color32 (179, 192, 209, 255);
        private Color32 disabledColor = new Color32 (56, 56, 56, 255);

		public Panel_HitStay()
		{
		}

		public bool isEnabled
		{
			set
			{
				this._isEnabled = value;
				this.Refresh();
			}
		}

		public void Refresh()
		{
			PDBossRoom room = this.scene.room;
			
			// Room states 6 and 11 are the only ones in which hit and stay can be active.
			bool isMyTurnHitStay = room.state == 6 || room.state == 11 ;

			this.hitButton.isEnabled = this._isEnabled ? isMyTurnHitStay : false;
			// Stay is off when the panel is disabled, or when the local player is the dealer with
			// fewer than 3 cards and a card value below 4. For example, a dealer holding 2 cards
			// worth 3 can only hit.
			this.stayButton.isEnabled = !this._isEnabled || room.isDealer && this.scene.dealerDeck.cardCount < 3 && this.scene.dealerDeck.cardValue < 4 ? false : isMyTurnHitStay;

			bool isMyTurnOpenAllPass = room.state == 9;

			// Open-all and pass are visible and usable only for the dealer in state 9.
			Utility.SetActiveNGUI(this.openAllButton, room.isDealer == true ? isMyTurnOpenAllPass : false);
			Utility.SetActiveNGUI(this.passButton, room.isDealer == true ? isMyTurnOpenAllPass : false);

			this.openAllButton.isEnabled = this._isEnabled == true && room.isDealer == true ? isMyTurnOpenAllPass : false;
			this.passButton.isEnabled = this._isEnabled == true && room.isDealer == true ? isMyTurnOpenAllPass : false;
            this.labelPass.color = this.passButton.isEnabled ? this.labelColor : this.disabledColor;

			// The open button is hidden on every refresh. It reappears only through HandleEvent,
			// and the auto-hit marker only through MarkAsAutoHit.
			Utility.SetActiveNGUI (this.openButton, false);
			this.openButton.isEnabled = true;

			Utility.SetActiveNGUI (this.autohitState, false);
		}
        public void MarkAsAutoHit()
        {
            Utility.SetActiveNGUI (this.autohitState, true);
        }
		public void OnHit()
		{
            // Disabling first means a repeated tap cannot send a second packet before the panel is
            // enabled again.
            this.isEnabled = false;

			dravira.Packet p = new dravira.Packet();
			dravira.PDBossHitOrStay hs = new dravira.PDBossHitOrStay();
			
			hs.isHit = true;
			
			p.type = dravira.Packet.Type.PDBossHitOrStay;
			
			Utility.AppendValue(p, hs);
			
			GameClient.Get().SendPacket(p);
            this.scene.ResetPlayerActionCnt ();
		}

		public void OnStay()
		{
            this.isEnabled = false;

			dravira.Packet p = new dravira.Packet();
			dravira.PDBossHitOrStay hs = new dravira.PDBossHitOrStay();
			
			hs.isHit = false;
			
			p.type = dravira.Packet.Type.PDBossHitOrStay;
			
			Utility.AppendValue(p, hs);
			
			GameClient.Get().SendPacket(p);
            this.scene.ResetPlayerActionCnt ();
		}

		public void OnOpenAll()
		{
		}

		public void OnPass()
		{
		}

		public void HandleEvent(GameEvent e)
		{
			// Once the local player has picked a deck, the pass button is swapped for the open
			// button.
			if (e.type == GameEventType.MY_PLAYER_SELECTED_DECK)
            {
				Utility.SetActiveNGUI(this.passButton, false);
				Utility.SetActiveNGUI(this.openButton, true);
			}
		}
	}
}
