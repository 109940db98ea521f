/*
 * Redeems a numeric coupon code. OnRequsetCoupon sends an InputCoupon packet carrying the device
 * identifier, the parsed code and the player id, then locks the screen. The InputCouponResult
 * reply unlocks the screen, and its status picks the message shown in label_desc.
 */
using UnityEngine;
using UnityEngine.UI;
using dravira;

public class Popup_Coupon : Popup_Base 
{

	public UIInput input_coupon;
	public UILabel label_desc;

	// Use this for initialization
	public override void Awake () 
	{
		base.Awake();

	}

	// Use this for initialization
	void Start () {

		label_desc.text = Localization.Get("P00511");
	}


	public override void HandleEvent(GameEvent e)
	{
		if( e.type == GameEventType.SOCKET_DISCONNECTED)
		{
		}
		else if( e.type == GameEventType.SOCKET_GOT_PACKET)
		{
			Packet pack = e.args[0] as Packet;
			if( pack.type == Packet.Type.InputCouponResult)
			{
				InputCouponResult ll = Utility.GetExtensible<InputCouponResult>( pack );
				GameManager.Get().UnlockScreen();
				
				string desc = string.Empty ;

				// Only PS0000 and PS0052 get their own text, and PS0052's text has the coupon name
				// filled in. PS0051, PS0053 and every other status show the same P00514 message.
				if( ll.status == Constants.PS0000)
				{
					desc = Localization.Get("P00512");
				}
				else if ( ll.status == Constants.PS0051 )
				{
					desc = Localization.Get("P00514") ;
				}
				else if ( ll.status == Constants.PS0052 )
				{
					desc = string.Format(Localization.Get("P00513") ,  ll.couponName );
				}
				else if (ll.status == Constants.PS0053)
				{
					desc = Localization.Get("P00514");
				}
				else 
				{
					desc = Localization.Get ("P00514");
				}
				
				label_desc.text = desc;
			}
		}
	}

	public void OnRequsetCoupon()
	{
		PlayFX ("SE_Button");	// 쿠폰 버튼 확인 소리

		Packet pack = new Packet ();
		pack.type = Packet.Type.InputCoupon;

		InputCoupon requestInputCoupon = new InputCoupon ();
		requestInputCoupon.deviceUID = SystemInfo.deviceUniqueIdentifier;
		// int.Parse throws on empty or non-numeric input, and it runs before the packet is sent or
		// the screen is locked.
		requestInputCoupon.couponNum = int.Parse (input_coupon.value);
		requestInputCoupon.id = GameManager.Get ().myPlayer.id;

		Utility.AppendValue (pack, requestInputCoupon);
		
		GameClient.Get ().SendPacket (pack);
		
		GameManager.Get ().LockScreen ();
	}





}
