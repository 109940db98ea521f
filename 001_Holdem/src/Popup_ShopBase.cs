/*
 * Starts shop purchases. BuyItem with a non-empty item id stores the item as the platform's last
 * shop item and asks the server for a developer payload. When the matching DeveloperPayloadResult
 * arrives, HandleEvent locks the screen and starts the platform purchase with that payload. When
 * the id is empty, BuyItem instead locks the screen and sends a direct BuyItem packet, and the
 * BuyItemResult unlocks the screen.
 */
using UnityEngine;
using System;
using dravira;

public class Popup_ShopBase : Popup_Base {
	protected bool hideWhenBought = true;
	protected bool themeLobby = true;

	public void BuyItem(TShopItem tshopItem){
		if(tshopItem==null) return;
		
		if(!string.IsNullOrEmpty(tshopItem.id)){
			// HandleEvent compares the payload result against this stored item, so it must be set
			// before the request goes out.
			PlatformManager.Get().lastShopItem = tshopItem;
			
			Packet packet = new Packet ();
			DeveloperPayload devPayload = new DeveloperPayload ();
			
			packet.type = Packet.Type.DeveloperPayload;
			devPayload.shopItemId = tshopItem.id;
			packet.AppendValue (devPayload);
			GameClient.Get ().SendPacket (packet);
		}
		else
		{
			GameManager.Get().LockScreen();
			Packet packet = new Packet ();
			BuyItem tbuyItem = new BuyItem ();
			packet.type = Packet.Type.BuyItem;
			tbuyItem.id = tshopItem.id;
			tbuyItem.type = tshopItem.type;
			
			packet.AppendValue (tbuyItem);
			
			GameClient.Get ().SendPacket (packet);
		}
	}

	public override void HandleEvent(GameEvent e){
		if(e.type == GameEventType.SOCKET_GOT_PACKET){
			Packet packet = e.args[0] as Packet;
			
			if(packet.type == Packet.Type.BuyItemResult){
				BuyItemResult tbuyItemResult = packet.GetValue<BuyItemResult> ();
				GameManager.Get().UnlockScreen();
			}else if(packet.type == Packet.Type.DeveloperPayloadResult){
				DeveloperPayloadResult devPayload = packet.GetValue<DeveloperPayloadResult> ();
				string developerPayload = devPayload.developerPayload;
				// A result for any other item id is ignored, so only the most recent BuyItem
				// request reaches the platform purchase.
				if(PlatformManager.Get().lastShopItem.id == devPayload.shopItemId) {
					GameManager.Get().LockScreen();
					PlatformManager.RequestPurchase(PlatformManager.Get().lastShopItem.id, developerPayload);
				}
			}
		}
	}
	
}
