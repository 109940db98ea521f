// Stand-in for the game's server (not rebuilt): the shop's requests. The lists, buying with diamonds (BuyItem,
// one handler by the item's type) and with P-points (BuyPPointItem). Billing is not here: a store receipt
// (StoreBilling, sent only when the store stand-in answered paid) pays the item whose payload was issued; the
// local payments, Facebook payment and bank transfer find nothing paid.
using System;
using System.Linq;
using dravira;

namespace GameServer
{
    public partial class Handlers
    {
        // the bank account the stand-in names for a transfer; no bank is here
        private const string BankAccount = "000-0-00000-0";

        [Handles(Packet.Type.ShopInfo)]
        private void ShopInfo(Session session, ShopInfo request)
        {
            ShopInfoResult result = new ShopInfoResult();
            result.shopItems.AddRange(state.ShopItemsOf(session.Player));
            session.Send(Packet.Type.ShopInfoResult, result);
        }

        [Handles(Packet.Type.ShopInfoForHot)]
        private void ShopInfoForHot(Session session, ShopInfoForHot request)
        {
            ShopInfoForHotResult result = new ShopInfoForHotResult();
            result.shopItems.AddRange(state.HotItems);
            session.Send(Packet.Type.ShopInfoForHotResult, result);
        }

        // the bank transfers the player booked
        [Handles(Packet.Type.ShopInfoForBat)]
        private void ShopInfoForBat(Session session, ShopInfoForBat request)
        {
            ShopInfoForBatResult result = new ShopInfoForBatResult();
            result.shopItems.AddRange(session.Player.Transfers.Values);
            session.Send(Packet.Type.ShopInfoForBatResult, result);
        }

        // type 1, the shop's VIP items: 1 while the player may buy one, 0 once he holds one
        [Handles(Packet.Type.VipBenefitCheck)]
        private void VipBenefitCheck(Session session, VipBenefitCheck request)
        {
            VipBenefitCheckResult result = new VipBenefitCheckResult();
            result.isEnable = session.Player.Items.Keys.Any(id => state.ShopItem(id).type == 9) ? 0 : 1;
            session.Send(Packet.Type.VipBenefitCheckResult, result);
        }

        // what is bought with diamonds, by the item's type: the price taken (State.TooFew when too few diamonds)
        // and the chips or the item given
        [Handles(Packet.Type.BuyItem)]
        private void BuyItem(Session session, BuyItem request)
        {
            Player p = session.Player;
            TPlayerBase b = p.T.@base;
            TShopItem item = state.ShopItem(request.id);
            BuyItemResult result = new BuyItemResult { player = p.T };
            switch (request.type)
            {
                case 9:
                    // a VIP item: its chips, and the item held
                case 14:
                    // chips, at a Pokdeng table into the seat's money too
                    result.status = PayDiamonds(b, item.money);
                    if (result.status == "PS0000")
                    {
                        b.gameMoney += item.chips;
                        p.T.game.tableMoney += item.chips;
                        if (item.type == 9)
                        {
                            p.Items[item.id] = DateTime.MaxValue;
                        }
                    }
                    break;
                case 10:
                    // a vault item: the vault holds more for some days
                    result.status = PayDiamonds(b, item.money);
                    if (result.status == "PS0000")
                    {
                        p.Items[item.id] = DateTime.UtcNow.AddDays(State.VaultItemDays);
                    }
                    break;
                case 8:
                    // the free refill ("popup_refill"): under the refill amount, while refills are left today
                    state.CountRefills(p);
                    result.status = b.gameMoney < State.RefillCheckAmount && p.T.@private.remainingRefills > 0 ? "PS0000" : State.NotNow;
                    if (result.status == "PS0000")
                    {
                        p.T.@private.remainingRefills--;
                        b.gameMoney += State.RefillMoney;
                    }
                    break;
                case 12:
                    // a hot item: the chips its displayData starts with
                    TShopHotItem hot = state.HotItems.Find(i => i.id == request.id);
                    result.status = PayDiamonds(b, hot.money);
                    if (result.status == "PS0000")
                    {
                        b.gameMoney += long.Parse(hot.displayData.Split(':')[0]);
                    }
                    break;
                default:
                    Console.Error.WriteLine("no case of BuyItem for type " + request.type);
                    return;
            }
            session.Send(Packet.Type.BuyItemResult, result);
        }

        private static string PayDiamonds(TPlayerBase b, string price)
        {
            int diamonds = int.Parse(price);
            if (b.jewel < diamonds)
            {
                return State.TooFew;
            }
            b.jewel -= diamonds;
            return "PS0000";
        }

        // by type: 11, the P-shop's chips or diamonds for P-points (State.TooFew when too few); 1 and 2, a box's prize ticket
        [Handles(Packet.Type.BuyPPointItem)]
        private void BuyPPointItem(Session session, BuyPPointItem request)
        {
            TPlayerBase b = session.Player.T.@base;
            BuyPPointItemResult result = new BuyPPointItemResult { id = request.id, player = session.Player.T };
            switch (request.type)
            {
                case 11:
                    TShopItem item = state.ShopItem(request.id);
                    int price = int.Parse(item.money);
                    result.status = b.pPoint < price ? State.TooFew : "PS0000";
                    if (result.status == "PS0000")
                    {
                        b.pPoint -= price;
                        Give(b, item.chargeType, item.chips);
                    }
                    break;
                case Constants.PPOINT_DIRECT_PPC:
                case Constants.PPOINT_DIRECT_PPC_CANCEL:
                    // the prize ticket of the last box: taken, or turned into P-points
                    result.status = TakePPC(session.Player, request.type == Constants.PPOINT_DIRECT_PPC);
                    break;
                default:
                    Console.Error.WriteLine("no case of BuyPPointItem for type " + request.type);
                    return;
            }
            session.Send(Packet.Type.BuyPPointItemResult, result);
        }

        // a store purchase's payload: the item, kept for its receipt
        [Handles(Packet.Type.DeveloperPayload)]
        private void DeveloperPayload(Session session, DeveloperPayload request)
        {
            session.Player.Payload = request.shopItemId;
            DeveloperPayloadResult result = new DeveloperPayloadResult();
            result.shopItemId = request.shopItemId;
            result.developerPayload = Guid.NewGuid().ToString("N");
            session.Send(Packet.Type.DeveloperPayloadResult, result);
        }

        // a store receipt: the chips or diamonds of the item whose payload was issued, once; without one, not paid
        [Handles(Packet.Type.StoreBilling)]
        private void StoreBilling(Session session, StoreBilling request)
        {
            Player p = session.Player;
            TShopItem item = p.Payload == null ? null : state.ShopItem(p.Payload);
            p.Payload = null;
            StoreBillingResult result = new StoreBillingResult { status = item == null ? State.NotPaid : "PS0000", player = p.T };
            if (item != null && item.chargeType == 1001)
            {
                p.T.@base.jewel += (int)item.chips;
            }
            else if (item != null)
            {
                p.T.@base.gameMoney += item.chips;
            }
            session.Send(Packet.Type.StoreBillingResult, result);
        }

        // the local payments: no gateway is here, nothing is paid
        [Handles(Packet.Type.LocalBilling)]
        private void LocalBilling(Session session, LocalBilling request)
        {
            session.Send(Packet.Type.LocalBillingCallBack, new LocalBillingCallBack { status = State.NotPaid, player = session.Player.T });
        }

        // Facebook payment: not here, nothing is paid
        [Handles(Packet.Type.FacebookBilling)]
        private void FacebookBilling(Session session, FacebookBilling request)
        {
            session.Send(Packet.Type.FacebookBillingCallBack, new FacebookBillingCallBack { status = State.NotPaid, player = session.Player.T });
        }

        // a bank transfer booked: the account to pay into, the amount and a deadline
        [Handles(Packet.Type.BatReady)]
        private void BatReady(Session session, BatReady request)
        {
            TShopItem item = state.ShopItem(request.id);
            BatReadyResult result = new BatReadyResult { status = "PS0000", transferId = state.NextTransferID++, bankAccount = BankAccount, transferAmount = item.moneyDesc };
            result.transferTime = DateTimeOffset.UtcNow.AddMinutes(State.TransferMinutes).ToUnixTimeSeconds();
            session.Player.Transfers[result.transferId] = new TShopItemBat { shopItem = item, transferTime = result.transferTime };
            session.Send(Packet.Type.BatReadyResult, result);
        }

        // whether the booked transfer came in: no bank is here, so it never did
        [Handles(Packet.Type.BatComplete)]
        private void BatComplete(Session session, BatComplete request)
        {
            session.Send(Packet.Type.BatCompleteResult, new BatCompleteResult { status = State.NotPaid });
        }
    }
}
