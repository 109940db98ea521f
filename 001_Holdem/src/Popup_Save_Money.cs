/*
 * Shows a chip package for sale, a video-ad reward cell and a refill offer. SetShopItem loads the
 * package by id and hides the popup if none exists, and OnClickBuyItem passes it to the inherited
 * BuyItem. HandleEvent unlocks the screen on the billing result or on a cancelled purchase.
 * Refresh uses the ad's last reward time to decide whether it can be watched again. GetRefill
 * either sends a refill request or explains when the next refill comes, and always closes the
 * popup afterwards.
 */
using System;
using UnityEngine;
using dravira;


public class Popup_Save_Money : Popup_ShopBase
{
    public Cell_Video_Ad cell_ad;

    private TShopItem _shopItem;


    public UILabel packageName;
    public UILabel packageSale;
    public UILabel packageDetails;
    public UILabel packageSubDetails;
    public UILabel packagePrice;


    /// <summary>
    /// Set once an ad reward succeeds. After that, GetRefill neither sends a refill request nor
    /// shows the alert.
    /// </summary>
    bool isGetAdReward = false;
	// Use this for initialization
	void Start () {
    }
	
	// Update is called once per frame
	void Update () {
	
	}

    public override void HandleEvent(GameEvent e)
    {
        // The base handler runs first for every event, before the packets below are checked.
        base.HandleEvent(e);
        if (e.type == GameEventType.SOCKET_GOT_PACKET) {
            Packet packet = e.args[0] as Packet;
            if (packet.type == Packet.Type.AdViewRewardResult) {
                AdViewRewardResult result = Utility.GetExtensible<AdViewRewardResult>(packet);
                if (StatusCode.isSuccess(result.status)) {
                    GameManager.Get().SetWalletLabel(result.gameMoney);
                    //refresh money
                    isGetAdReward = true;
                }
            } else if (packet.type == Packet.Type.StoreBillingResult) {
                // the package's purchase ends here, as in Popup_Shop
                StoreBillingResult result = Utility.GetExtensible<StoreBillingResult>(packet);
                GameManager.Get().UnlockScreen();
                if (StatusCode.isSuccess(result.status)) {
                    GameManager.Get().myPlayer.HandleTPlayer(result.player);
                }
            }
        } else if (e.type == GameEventType.PURCHASE_CANCELLED) {
            GameManager.Get().UnlockScreen();
        }
    }
    public void Refresh(TAdvertisementInfo AdInfo)
    {
        string AdZone = Constants.AdColony_Android_AdZone;
        // If no video is available in the zone, the whole ad cell is hidden and no timing is
        // worked out.
        if (!AdColony.IsVideoAvailable(AdZone)) {
            Utility.SetActiveNGUI(cell_ad, false);
            return;
        }


        cell_ad.Ad_info = AdInfo;
        cell_ad.Ad_id = AdInfo.id;
        cell_ad.reward.text = Utility.BeautyMoney(AdInfo.reward);

        long ms = 0;
        DateTime theDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        // lastRewardAt is read as seconds since the Unix epoch in UTC and turned into milliseconds
        // for AddMilliseconds.
        ms = (AdInfo.lastRewardAt * 1000);
        DateTime lastTime;
        lastTime = theDate.AddMilliseconds((double)ms);
        
        lastTime = DateTime.FromBinary(lastTime.Ticks);
        TimeSpan diff = System.DateTime.UtcNow - lastTime;
        

        // The ad becomes available again once at least intervalHour whole hours have passed, or
        // any whole day.
        if (diff.Days > 0 || diff.Hours >= AdInfo.intervalHour) {
            Utility.SetActiveNGUI(cell_ad.SendButton, true);
            Utility.SetActiveNGUI(cell_ad.CheckMark, false);

        } else {
            Utility.SetActiveNGUI(cell_ad.SendButton, false);
            Utility.SetActiveNGUI(cell_ad.CheckMark, true);

            // Example with intervalHour 4: after 3h20m, TotalMinutes is 200, which is at least
            // 180, so "40" minutes is shown. After 2h10m, Hours is 2, so "2" hours is shown. After
            // 0h30m, ">3" hours is shown.
            if (diff.TotalMinutes >= ((AdInfo.intervalHour - 1) * 60)) {
                if ((60 - diff.Minutes) > 1) {
                    cell_ad.sendTime.text = String.Format("{0}{1}", 60 - diff.Minutes, Localization.Get("P00253"));
                } else {
                    cell_ad.sendTime.text = "<1" + Localization.Get("P00253"); ;
                }
            } else if (diff.Hours > 1) {
                cell_ad.sendTime.text = String.Format("{0}{1}", AdInfo.intervalHour - diff.Hours, Localization.Get("P00252"));
            } else {
                cell_ad.sendTime.text = String.Format(">{0}{1}", AdInfo.intervalHour - 1, Localization.Get("P00252"));
            }
        }

    }

    public void SetShopItem(string itemID)
    {
        TShopItem item = GameManager.Get().GetShopItemByID(itemID);

        if (item == null) {
            Hide();
            return;
        }
        _shopItem = item;

        //set text(ex: 골드300%, 보너스칩500만,...
        packageName.text = string.Empty;
        packageSale.text = item.salesDesc;
        packageDetails.text = string.Format("{0} chips", Utility.CommaNumber(item.chips));
        packageSubDetails.text = item.moneyDesc;
        packagePrice.text = item.money;
    }


    public void OnClickBuyItem()
    {
        BuyItem(_shopItem);
    }

    // refill 광고 화면 선택에 대한 방법
    public void GetRefill()
    {
        TPlayer me = GameManager.Get().myPlayer.tplayer;
        // A refill is requested only while chips are below CAN_REFILL_MONEY, refills remain and no
        // ad reward was taken in this popup. RefillOrder flags the order on GameManager.
        if (me.@base.gameMoney < Constants.CAN_REFILL_MONEY && me.@private.remainingRefills > 0 && !isGetAdReward) {
            Packet packet = new Packet();
            BuyItem request = new BuyItem();
            packet.type = Packet.Type.BuyItem;
            request.id = "popup_refill";
            request.type = 8;

            Utility.AppendValue(packet, request);
            GameClient.Get().SendPacket(packet);
            GameManager.Get().RefillOrder = true;

        } else if (me.@base.gameMoney < Constants.CAN_REFILL_MONEY && me.@private.remainingRefills == 0 && !isGetAdReward) {

            string title = string.Format(Localization.Get("P00237"));
            string des0 = string.Format(Localization.Get("P00100"));

			//주문시간 체크를 UTC기준으로 체크. current time  : +7:00
			DateTime curTime = System.DateTime.UtcNow.AddHours(7);
			// Counts the time to the next midnight at UTC+7. At 21:15 there, reqTime is 00:00 the
			// next day, so the alert shows 2 hours 45 minutes.
			DateTime reqTime = new DateTime(curTime.Year,curTime.Month,curTime.Day);
			reqTime = reqTime.AddDays (1);
			TimeSpan diffTime = reqTime - curTime;

            string des1 = string.Format(Localization.Get("P00281"), diffTime.Hours, diffTime.Minutes);
            string desMsg = string.Format("{0}\n{1}\n{2}", title, des0, des1);
            GameManager.Get().ShowLobbyAlert(Localization.Get("P00016"), desMsg, Popup_LobbyAlert.Type.OK, false, null);
        }

        // Runs in every case, so the popup closes even when neither branch applies.
        OnCancel();
    }
}
