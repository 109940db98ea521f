// Stand-in for the game's server (not rebuilt): the rewards' requests, each answered from State.Rewards.cs:
// the main menu's alerts, video ads, achievements, the mailbox, chest boxes and their prize tickets, the
// contact details, the prize history and rankings, coupons and the rating. The refill is a case of BuyItem
// (Handlers.Shop.cs), the referral code and the piggy bank cases of EventReward (Handlers.Lobby.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using dravira;

namespace GameServer
{
    public partial class Handlers
    {
        private static long Now
        {
            get { return DateTimeOffset.UtcNow.ToUnixTimeSeconds(); }
        }

        // the main menu's refresh: the player, and what the main menu is told of
        [Handles(Packet.Type.PlayerInfo)]
        private void PlayerInfo(Session session, PlayerInfo request)
        {
            Player p = session.Player;
            state.CountRefills(p);
            session.Send(Packet.Type.PlayerUpdated, new PlayerUpdated { player = p.T });
            AlertList alerts = new AlertList();
            alerts.alerts.AddRange(state.MainAlerts(p));
            session.Send(Packet.Type.AlertList, alerts);
        }

        // the video ads with the player's last reward of each
        [Handles(Packet.Type.AdvertisementInfo)]
        private void AdvertisementInfo(Session session, AdvertisementInfo request)
        {
            AdvertisementInfoResult result = new AdvertisementInfoResult();
            foreach (TAdvertisementInfo ad in state.Ads)
            {
                result.advertisementInfo.Add(new TAdvertisementInfo { id = ad.id, reward = ad.reward, intervalHour = ad.intervalHour, lastRewardAt = session.Player.AdRewardAt.GetValueOrDefault(ad.id) });
            }
            session.Send(Packet.Type.AdvertisementInfoResult, result);
        }

        // an ad watched: its chips once its interval has passed since the last (and the wallet, which
        // Popup_Save_Money only shows)
        [Handles(Packet.Type.AdViewReward)]
        private void AdViewReward(Session session, AdViewReward request)
        {
            Player p = session.Player;
            TAdvertisementInfo ad = state.Ads.Find(a => a.id == request.id);
            AdViewRewardResult result = new AdViewRewardResult { id = request.id, status = State.NotNow };
            if (ad != null && Now - p.AdRewardAt.GetValueOrDefault(ad.id) >= ad.intervalHour * 3600L)
            {
                p.AdRewardAt[ad.id] = Now;
                p.T.@base.gameMoney += ad.reward;
                result.status = "PS0000";
            }
            result.gameMoney = p.T.@base.gameMoney;
            session.Send(Packet.Type.AdViewRewardResult, result);
            if (result.status == "PS0000")
            {
                SendPlayerUpdated(p);
            }
        }

        [Handles(Packet.Type.AchievementInfo)]
        private void AchievementInfo(Session session, AchievementInfo request)
        {
            Player p = session.Player;
            AchievementInfoResult result = new AchievementInfoResult();
            foreach (TAchievementData d in state.AchievementData.Where(d => d.level == 1))
            {
                result.achievementInfos.Add(new TAchievementInfo { game = d.game, type = d.type, lastLevel = p.AchievementLevels.GetValueOrDefault((d.game, d.type)), statusCount = state.AchievementCount(p, d.game, d.type) });
            }
            session.Send(Packet.Type.AchievementInfoResult, result);
        }

        // the next level of an achievement, once its goal is reached: its chips
        [Handles(Packet.Type.AchievementReward)]
        private void AchievementReward(Session session, AchievementReward request)
        {
            Player p = session.Player;
            int last = p.AchievementLevels.GetValueOrDefault((request.game, request.type));
            TAchievementData d = state.AchievementData.Find(x => x.game == request.game && x.type == request.type && x.level == request.level);
            AchievementRewardResult result = new AchievementRewardResult { status = State.NotNow, game = request.game, type = request.type };
            if (d != null && request.level == last + 1 && state.AchievementCount(p, d.game, d.type) >= d.goal)
            {
                last = p.AchievementLevels[(d.game, d.type)] = d.level;
                p.T.@base.gameMoney += d.reward;
                result.status = "PS0000";
            }
            result.lastLevel = last;
            result.gameMoney = p.T.@base.gameMoney;
            session.Send(Packet.Type.AchievementRewardResult, result);
        }

        [Handles(Packet.Type.LoadMailBox)]
        private void LoadMailBox(Session session, LoadMailBox request)
        {
            Player p = session.Player;
            p.Mails.RemoveAll(m => m.expiredAt < Now);
            LoadMailBoxResult result = new LoadMailBoxResult();
            result.mailboxes.AddRange(p.Mails);
            session.Send(Packet.Type.LoadMailBoxResult, result);
        }

        // a gift collected: its chips, diamonds or keys, once
        [Handles(Packet.Type.MailBoxReward)]
        private void MailBoxReward(Session session, MailBoxReward request)
        {
            Player p = session.Player;
            TPlayerBase b = p.T.@base;
            TMailBox mail = p.Mails.Find(m => m.id == request.id && m.expiredAt >= Now);
            MailBoxRewardResult result = new MailBoxRewardResult { id = request.id, status = mail == null ? State.NotNow : "PS0000" };
            if (mail != null)
            {
                p.Mails.Remove(mail);
                Give(b, mail.rewardType, mail.rewardAmount);
            }
            result.gameMoney = b.gameMoney;
            result.jewel = b.jewel;
            session.Send(Packet.Type.MailBoxRewardResult, result);
        }

        private static void Give(TPlayerBase b, int rewardType, long amount)
        {
            if (rewardType == Constants.CHIPS)
            {
                b.gameMoney += amount;
            }
            else if (rewardType == Constants.DIAMOND)
            {
                b.jewel += (int)amount;
            }
            else if (rewardType == Constants.KEY)
            {
                b.key += (int)amount;
            }
            else if (rewardType == Constants.PPOINT)
            {
                b.pPoint += (int)amount;
            }
        }

        // the boxes' prices; the tutorial on the first look; the player's prize tickets not yet looked at
        [Handles(Packet.Type.BoxInfo)]
        private void BoxInfo(Session session, BoxInfo request)
        {
            Player p = session.Player;
            BoxInfoResult result = new BoxInfoResult { isTutorialView = !p.BoxTutorialSeen, newCount = NewPPCCount(p) };
            p.BoxTutorialSeen = true;
            result.boxes.AddRange(state.Boxes);
            session.Send(Packet.Type.BoxInfoResult, result);
        }

        private int NewPPCCount(Player p)
        {
            return state.PPCs.Count(i => i.playerID == p.T.id && i.issueStatus == 2 && !i.isView);
        }

        // a box opened for its keys and chips (State.TooFewChips when short of either): a reward drawn; a prize
        // ticket waits for the player's choice (BuyPPointItem)
        [Handles(Packet.Type.OpenBox)]
        private void OpenBox(Session session, OpenBox request)
        {
            Player p = session.Player;
            TPlayerBase b = p.T.@base;
            TBoxInfo box = state.Boxes.Find(x => x.itemType == request.itemType);
            OpenBoxResult result = new OpenBoxResult { status = State.TooFewChips, itemType = request.itemType };
            if (box != null && b.key >= box.keys && b.gameMoney >= box.chips)
            {
                b.key -= box.keys;
                b.gameMoney -= box.chips;
                result = state.DrawBoxReward(box);
                if (result.bCanGetPPC)
                {
                    p.PendingPPC = new TPPCInfo { playerID = p.T.id, @base = b, itemType = box.itemType, ppcType = result.rewardAmount / 10, ppcName = "PPC" };
                }
                else
                {
                    Give(b, result.rewardType, result.rewardAmount);
                }
            }
            result.money = b.gameMoney;
            result.jewel = b.jewel;
            result.ppoint = b.pPoint;
            session.Send(Packet.Type.OpenBoxResult, result);
        }

        // the prize ticket of the last box: taken (waiting for the contact details, or issued with a serial
        // number when they are given) or turned into P-points
        private string TakePPC(Player p, bool take)
        {
            TPPCInfo won = p.PendingPPC;
            if (won == null)
            {
                return State.NotNow;
            }
            p.PendingPPC = null;
            won.id = state.NextPPCID++;
            won.openDate = Now;
            if (take)
            {
                Issue(p, won);
            }
            else
            {
                won.issueStatus = 3;
                won.pPoint = won.ppcType * 10;
                p.T.@base.pPoint += won.pPoint;
            }
            state.PPCs.Insert(0, won);
            return "PS0000";
        }

        // a ticket is issued with its serial number once the player's phone and email are known
        private void Issue(Player p, TPPCInfo ticket)
        {
            bool known = p.AddInfo.phoneNumber.Length >= 5 && p.AddInfo.email.Length >= 5;
            ticket.issueStatus = known ? 2 : 1;
            ticket.serialCode = known ? state.NewSerial() : "";
        }

        // the contact details: read (isUpdate false) or kept, which issues the player's waiting tickets
        [Handles(Packet.Type.PlayerAddInfo)]
        private void PlayerAddInfo(Session session, PlayerAddInfo request)
        {
            Player p = session.Player;
            if (request.isUpdate && request.info != null)
            {
                p.AddInfo = request.info;
                foreach (TPPCInfo waiting in state.PPCs.Where(i => i.playerID == p.T.id && i.issueStatus == 1))
                {
                    Issue(p, waiting);
                }
            }
            session.Send(Packet.Type.PlayerAddInfoResult, new PlayerAddInfoResult { info = p.AddInfo });
        }

        [Handles(Packet.Type.PlayerPPC)]
        private void PlayerPPC(Session session, PlayerPPC request)
        {
            Player p = session.Player;
            PlayerPPCResult result = new PlayerPPCResult { newCount = NewPPCCount(p) };
            result.ppcInfos.AddRange(state.PPCs.Where(i => i.playerID == p.T.id));
            session.Send(Packet.Type.PlayerPPCResult, result);
        }

        // everyone's prizes, a page at a time
        [Handles(Packet.Type.TotalPPC)]
        private void TotalPPC(Session session, TotalPPC request)
        {
            TotalPPCResult result = new TotalPPCResult { newCount = NewPPCCount(session.Player) };
            result.ppcInfos.AddRange(Page(state.PPCs, request.page));
            session.Send(Packet.Type.TotalPPCResult, result);
        }

        private static IEnumerable<T> Page<T>(List<T> list, int page)
        {
            return list.Skip((Math.Max(page, 1) - 1) * State.PageSize).Take(State.PageSize);
        }

        // the player's tickets won and their total, and his rank by each (0: none)
        [Handles(Packet.Type.MyRank)]
        private void MyRank(Session session, MyRank request)
        {
            long id = session.Player.T.id;
            TPPCRankInfo byCount = state.Ranking(r => r.ppcCnt).Find(r => r.playerID == id);
            TPPCRankInfo byTotal = state.Ranking(r => r.ppcTotal).Find(r => r.playerID == id);
            MyRankResult result = new MyRankResult();
            if (byCount != null)
            {
                result.ppcCnt = byCount.ppcCnt;
                result.ppcTotal = byCount.ppcTotal;
                result.ppcCntRank = byCount.rank;
                result.ppcTotalRank = byTotal.rank;
            }
            session.Send(Packet.Type.MyRankResult, result);
        }

        [Handles(Packet.Type.TotalRankByPPC)]
        private void TotalRankByPPC(Session session, TotalRankByPPC request)
        {
            TotalRankByPPCResult result = new TotalRankByPPCResult { status = "PS0000" };
            result.plyerInfo.AddRange(Page(state.Ranking(r => r.ppcTotal), request.page));
            session.Send(Packet.Type.TotalRankByPPCResult, result);
        }

        [Handles(Packet.Type.TotalRankByPPCCount)]
        private void TotalRankByPPCCount(Session session, TotalRankByPPCCount request)
        {
            TotalRankByPPCCountResult result = new TotalRankByPPCCountResult { status = "PS0000" };
            result.plyerInfo.AddRange(Page(state.Ranking(r => r.ppcCnt), request.page));
            session.Send(Packet.Type.TotalRankByPPCCountResult, result);
        }

        // a ticket's serial number looked at (and shared or not): no longer new
        [Handles(Packet.Type.ViewPPC)]
        private void ViewPPC(Session session, ViewPPC request)
        {
            TPPCInfo ticket = state.PPCs.Find(i => i.id == request.id && i.playerID == session.Player.T.id);
            if (ticket != null)
            {
                ticket.isView = true;
            }
        }

        // a coupon: its chips, once per device (State.UsedCoupon), or State.NoSuchCode
        [Handles(Packet.Type.InputCoupon)]
        private void InputCoupon(Session session, InputCoupon request)
        {
            Player p = session.Player;
            InputCouponResult result = new InputCouponResult { status = State.NoSuchCode };
            (string name, long chips) coupon;
            if (state.Coupons.TryGetValue(request.couponNum, out coupon))
            {
                HashSet<int> used;
                if (!state.UsedCoupons.TryGetValue(request.deviceUID, out used))
                {
                    used = state.UsedCoupons[request.deviceUID] = new HashSet<int>();
                }
                result.couponName = coupon.name;
                result.status = used.Add(request.couponNum) ? "PS0000" : State.UsedCoupon;
                if (result.status == "PS0000")
                {
                    p.T.@base.gameMoney += coupon.chips;
                    SendPlayerUpdated(p);
                }
            }
            session.Send(Packet.Type.InputCouponResult, result);
        }

        // EventReward RECOMMEND (args: the referrer's code, the device): the player and the referrer get
        // their chips, once per device
        private string Recommend(Player p, List<string> args)
        {
            Player referrer = args.Count < 2 ? null : state.Players.Values.FirstOrDefault(x => x != p && string.Equals(x.T.@base.csCode, args[0].Trim(), StringComparison.OrdinalIgnoreCase));
            if (referrer == null)
            {
                return State.NoSuchCode;
            }
            if (!state.RecommendDevices.Add(args[1]))
            {
                return State.NotNow;
            }
            p.T.@base.gameMoney += State.RecommendReward;
            referrer.T.@base.gameMoney += State.RecommendReward;
            SendPlayerUpdated(referrer);
            return "PS0000";
        }

        // EventReward RECHARGE: the piggy bank's chips once it is full; it fills again
        private string Recharge(Player p)
        {
            if (p.PiggyFullAt > DateTime.UtcNow)
            {
                return State.NotNow;
            }
            p.T.@base.gameMoney += State.PiggyReward;
            p.PiggyFullAt = DateTime.UtcNow.AddHours(State.PiggyHours);
            return "PS0000";
        }

        // the event banners (each one's popup comes with the main menu's alerts)
        [Handles(Packet.Type.EventBanner)]
        private void EventBanner(Session session, EventBanner request)
        {
            EventBannerResult result = new EventBannerResult();
            result.banners.AddRange(state.Banners);
            session.Send(Packet.Type.EventBannerResult, result);
        }

        // the answer to the rating prompt: not asked again
        [Handles(Packet.Type.SendRateResponse)]
        private void SendRateResponse(Session session, SendRateResponse request)
        {
            session.Player.RateResponse = request.response;
        }
    }
}
