// Stand-in for the game's server (not rebuilt): what the shop sells and what each player holds of it. Shop
// items by tab (chargeType 100 chips, 1001 diamonds; Popup_Shop) and payment type (1 and 2 the stores, 3 to 7
// the local payments, 13 bank transfer, 14 diamonds, 16 Facebook), the VIP and vault items, the P-shop's
// (type 11) and the hot items; a player's items in use, booked bank transfers and a store payload.
using System;
using System.Collections.Generic;
using System.Linq;
using dravira;

namespace GameServer
{
    public partial class Player
    {
        // the items a player holds (vault and VIP items) by id, until when
        public readonly Dictionary<string, DateTime> Items = new Dictionary<string, DateTime>();
        // bank transfers booked (BatReady) and not paid, by transferId
        public readonly Dictionary<int, TShopItemBat> Transfers = new Dictionary<int, TShopItemBat>();
        // the store item whose developer payload was issued last; a store receipt (StoreBilling) pays it
        public string Payload;
    }

    public partial class State
    {
        public const int StartPPoint = 100;
        // refusals: too few diamonds or P-points (as the vault's upgrade), and a payment that finds nothing paid
        public const string TooFew = "PS0050";
        public const string NotPaid = "PS0054";
        public const int VaultItemDays = 30;
        public const int TransferMinutes = 30;

        public readonly List<TShopHotItem> HotItems = new List<TShopHotItem>();
        public int NextTransferID = 1;
        private static readonly tprojectSerializer model = new tprojectSerializer();

        // the items beside State()'s own: one of chips and one of diamonds for each payment type (amounts by the
        // type, so that each method's list tells itself apart), two VIP items, the broke player's package
        // (Popup_Save_Money), the P-shop's and the hot items
        private void AddShopItems()
        {
            string[] methods = { "ios", "store", "easy2pay", "dtac", "ais", "truemoney", "molpoint" };
            for (int type = 1; type <= 16; type++)
            {
                string name = type <= 7 ? methods[type - 1] : type == 13 ? "bank" : type == 16 ? "fb" : null;
                if (name == null)
                {
                    continue;
                }
                if (type != 2)
                {
                    ShopItems.Add(new TShopItem { id = "chips_" + name, type = type, chargeType = 100, chips = 1000000L * type, salesDesc = "+0%", money = "99", moneyDesc = "THB 99", priceUnit = 2, iconID = "chips_02", visible = true, isAvaiable = true });
                }
                ShopItems.Add(new TShopItem { id = "dia_" + name, type = type, chargeType = 1001, chips = 10 * type, salesDesc = "+0%", money = "99", moneyDesc = "THB 99", priceUnit = 2, iconID = "dia_01", visible = true, isAvaiable = true });
            }
            // the VIP items of grades 2 and 3 (Cell_ShopItem.OnUpdateVIPItemInfo), beside State()'s vip_01
            ShopItems.Add(new TShopItem { id = "vip_new_02", type = 9, chargeType = 100, chips = 10000000, salesDesc = "+0%", money = "200", priceUnit = 1, iconID = "vip_01", visible = true, isAvaiable = true });
            ShopItems.Add(new TShopItem { id = "vip_new_03", type = 9, chargeType = 100, chips = 20000000, salesDesc = "+0%", money = "300", priceUnit = 1, iconID = "vip_01", visible = true, isAvaiable = true });
            ShopItems.Add(new TShopItem { id = "save_money_package", type = 2, chargeType = 100, chips = 5000000, salesDesc = "+300%", money = "1.99", moneyDesc = "USD 1.99", priceUnit = 2, iconID = "chips_03", isAvaiable = true });

            // the P-shop: prize tickets (top, not sold here: PS0063) and chips or diamonds (bottom) for P-points
            ShopItems.Add(new TShopItem { id = "P_movievoucher_m_200", type = 11, chargeType = Constants.OFF_MOVIE_VOUCHER, money = "2000", iconID = "popup_pshop_movie", visible = true, isAvaiable = true });
            ShopItems.Add(new TShopItem { id = "P_starbuckscard_550", type = 11, chargeType = Constants.OFF_STARBUCKS_CARD, money = "5500", iconID = "popup_pshop_starbucks", visible = true, isAvaiable = true });
            ShopItems.Add(new TShopItem { id = "P_store_gs25", type = 11, chargeType = 2001, money = "500", iconID = "popup_chest_bronze", visible = true, isAvaiable = true });
            ShopItems.Add(new TShopItem { id = "P_chips_01", type = 11, chargeType = Constants.CHIPS, chips = 500000, salesDesc = "+0%", money = "50", iconID = "chips_01", visible = true, isAvaiable = true });
            ShopItems.Add(new TShopItem { id = "P_chips_02", type = 11, chargeType = Constants.CHIPS, chips = 2000000, salesDesc = "+20%", money = "150", iconID = "chips_02", visible = true, isAvaiable = true });
            ShopItems.Add(new TShopItem { id = "P_dia_01", type = 11, chargeType = Constants.DIAMOND, chips = 20, salesDesc = "+0%", money = "80", iconID = "dia_01", visible = true, isAvaiable = true });

            // hot items (type 12), their displayData as Cell_Hot_ShopItem reads it: the start pack for diamonds
            // (chips:daily chips:diamonds:days), the clubs for money (chips:daily chips:keys:days:bonus chips:keys)
            HotItems.Add(new TShopHotItem { id = "hot_start_pack", type = 12, displayData = "2000000:0:0:0", money = "30", priceUnit = 1, isSale = true });
            HotItems.Add(new TShopHotItem { id = "hot_bronz_club", type = 12, displayData = "3000000:200000:1:20:1000000:1", money = "99", priceUnit = 2 });
            HotItems.Add(new TShopHotItem { id = "hot_silver_club", type = 12, displayData = "6000000:400000:2:20:2000000:2", money = "199", priceUnit = 2 });
            HotItems.Add(new TShopHotItem { id = "hot_gold_club", type = 12, displayData = "15000000:1000000:3:20:5000000:3", money = "399", priceUnit = 2 });
        }

        public TShopItem ShopItem(string id)
        {
            return ShopItems.Find(i => i.id == id);
        }

        // the shop items as a player sees them: a vault or VIP item he holds is not for sale, and a vault
        // item in use tells its days left in moneyDesc
        public List<TShopItem> ShopItemsOf(Player p)
        {
            return ShopItems.Select(i =>
            {
                DateTime until;
                if (!p.Items.TryGetValue(i.id, out until) || until < DateTime.UtcNow)
                {
                    return i;
                }
                TShopItem held = (TShopItem)model.DeepClone(i);
                held.isAvaiable = false;
                if (i.type == 10)
                {
                    held.moneyDesc = ((int)Math.Ceiling((until - DateTime.UtcNow).TotalDays)).ToString();
                }
                return held;
            }).ToList();
        }

        // what the vault items in use let the vault hold (the game contents' VAULTPLUS, VAULTPOWER, VAULTSUPER)
        public long VaultItemCapacity(Player p)
        {
            return p == null ? 0 : ShopItemsOf(p).Where(i => i.type == 10 && i.moneyDesc.Length > 0)
                .Select(i => Content(i.id.Replace("vault_max_", "VAULT").ToUpper()).amount1).DefaultIfEmpty(0).Max();
        }
    }
}
