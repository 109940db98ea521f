/*
 * Slides a change-card panel into view and enables its Done button only while a card is selected.
 * Either choice sends a Bet9ChangeCard packet to the server and hides the panel: Done sends the
 * selected index and Pass sends -1.
 */
using dravira;
using UnityEngine;


namespace Syribex
{
	public class Panel_Cutting : MonoBehaviour
	{
		Vector3 ep;
	
		public bool isEnabled {
			set {
				// The shown position is fixed, and the slide starts 100 units below it.
				ep = new Vector3(452f, -500f, 0);
				Vector3 sp = ep + Vector3.down * 100;
				TweenPosition tp;
				
				if (value)
				{
					tp = TweenPosition.Begin(gameObject, 0.2f, sp);
					tp.from = sp;
					tp.to = ep;
					
					TweenAlpha ta = TweenAlpha.Begin(sprite_light.gameObject, 1f, 0);
					ta.from = 0f;
					ta.to = 1f;
					// When the fade-in ends, the fade plays once in reverse. The handler is
					// cleared so the reverse does not trigger it again.
					ta.onFinished.Add(new EventDelegate(() => {
						ta.PlayReverse();
						ta.onFinished.Clear();
					}));
				}
				
        		Utility.SetActiveNGUI(this.gameObject, value);
				
				if (value == false) {
					var cellDeck = Scene_Game.Get().myDeck;
					cellDeck.cellCards.EnableButton(false);
					// When no card was changed, the current selection is applied again to my cards
					// after their buttons are disabled.
					if (!cellDeck.did_change_card && Scene_Game.Get().selectedCard >= 0) {
						cellDeck.cellCards.SelectedCard(Scene_Game.Get().selectedCard);
					}
				}
			}
		}
		public UIButton button_done;
		public UILabel label_done;
		public UISprite sprite_light;
	
		void Start()
		{
		}
	
		void Update()
		{
			Color32 enableColor = new Color32(0xff, 0xff, 0xff, 0xff);
			Color32 disableColor = new Color32(133, 109, 109, 0xff);
			// Done 按钮只有在选中卡牌后 才可按下
			
			if (Scene_Game.Get().selectedCard >= 0) {
				this.button_done.isEnabled = true;
			} else {
				this.button_done.isEnabled = false;
			}
			
			// The label turns gray (133, 109, 109) while Done is disabled.
			this.label_done.color = this.button_done.isEnabled ? enableColor : disableColor;
		}
		// 首先发送Packet到服务器
		public void pressDone()
		{
			dravira.Packet packet = new dravira.Packet();
			Bet9ChangeCard data = new Bet9ChangeCard();
		
			packet.type = dravira.Packet.Type.Bet9ChangeCard;
			data.cardIdx = Scene_Game.Get().selectedCard;

			// This is set before isEnabled = false, so hiding the panel skips reselecting the
			// card.
			Scene_Game.Get().myDeck.did_change_card = true;
		
			Utility.AppendValue(packet, data);
			GameClient.Get().SendPacket(packet);
			isEnabled = false;
		}
	
		// 首先发送Packet到服务器
		public void pressPass()
		{
			dravira.Packet packet = new dravira.Packet();
			Bet9ChangeCard data = new Bet9ChangeCard();
		
			packet.type = dravira.Packet.Type.Bet9ChangeCard;
			// -1 tells the server that no card is changed. did_change_card is left as it was.
			data.cardIdx = -1;

			Utility.AppendValue(packet, data);
			GameClient.Get().SendPacket(packet);
			isEnabled = false;
		}
	}
}
