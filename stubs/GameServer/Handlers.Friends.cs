// Stand-in for the game's server (not rebuilt): friends and profiles. The friend list, friend requests
// (GameFriendReq: 1 ask, 2 remove or take back the request, 3 take back a removal), chip gifts to friends and
// the reward per 5 gifts, Facebook invites and the reward per 5, the Facebook friends who play added as
// friends, a guest's account connected to Facebook, and each game's record of a player.
using System;
using System.Collections.Generic;
using System.Linq;
using dravira;

namespace GameServer
{
    public partial class Handlers
    {
        [Handles(Packet.Type.GameFriends)]
        private void GameFriends(Session session, GameFriends request)
        {
            Player p = session.Player;
            GameFriendsResult result = new GameFriendsResult { enableGiftCount = state.GiftsLeftToday(p) };
            foreach (Player f in state.FriendsOf(p))
            {
                result.gameFriends.Add(new TGameFriend
                {
                    id = f.T.id,
                    snsID = f.UserID.StartsWith("FB_") ? f.UserID : "",
                    @base = f.T.@base,
                    lastGiftAt = p.GiftSentAt.GetValueOrDefault(f.T.id),
                    isOnline = server.SessionOf(f) != null,
                    game = f.LastGame,
                });
            }
            session.Send(Packet.Type.GameFriendsResult, result);
        }

        [Handles(Packet.Type.GameFriendReq)]
        private void GameFriendReq(Session session, GameFriendReq request)
        {
            Player p = session.Player;
            long id = request.playerID;
            bool done;
            switch (request.type)
            {
                case dravira.GameFriendReq.ReqType.FRIEND:
                    done = id != p.T.id && state.PlayerByID(id) != null && p.Asked.Add(id);
                    break;
                case dravira.GameFriendReq.ReqType.INVITE:
                    done = p.Asked.Remove(id);
                    if (done)
                    {
                        p.Removed.Add(id);
                    }
                    break;
                default:
                    done = p.Removed.Remove(id);
                    if (done)
                    {
                        p.Asked.Add(id);
                    }
                    break;
            }
            session.Send(Packet.Type.GameFriendReqResult, new GameFriendReqResult { status = done ? "PS0000" : "PS0001" });
        }

        // Facebook friends who play (ids without "FB_"), as friends both ways
        [Handles(Packet.Type.FacebookFriendAdd)]
        private void FacebookFriendAdd(Session session, FacebookFriendAdd request)
        {
            Player p = session.Player;
            foreach (Player f in request.facebookIds.Split(',').Select(state.PlayerByFacebookID).Where(f => f != null && f != p && !p.Removed.Contains(f.T.id) && !f.Removed.Contains(p.T.id)))
            {
                p.Asked.Add(f.T.id);
                f.Asked.Add(p.T.id);
            }
        }

        // a gift of chips to a friend: once in 12 hours each, FriendGiftsPerDay a day
        [Handles(Packet.Type.FriendGift)]
        private void FriendGift(Session session, FriendGift request)
        {
            Player p = session.Player;
            long id, now = Now;
            Player friend = long.TryParse(request.friendIds, out id) ? state.FriendsOf(p).Find(f => f.T.id == id) : null;
            FriendGiftResult result = new FriendGiftResult { friendIds = request.friendIds, status = "PS0001" };
            if (friend != null && state.GiftsLeftToday(p) > 0 && now - p.GiftSentAt.GetValueOrDefault(id) >= State.FriendGiftHours * 3600)
            {
                result.status = "PS0000";
                if (p.GiftDay != DateTime.Today)
                {
                    p.GiftDay = DateTime.Today;
                    p.GiftsToday = 0;
                }
                p.GiftsToday++;
                p.GiftSentAt[id] = now;
                p.GiftCount++;
                friend.T.@base.gameMoney += State.FriendGiftAmount;
                SendPlayerUpdated(friend);
            }
            result.enableGiftCount = state.GiftsLeftToday(p);
            result.giftInfo = new TFriendGiftInfo { totalGiftCount = p.GiftCount, lastRewardCount = p.GiftRewarded };
            session.Send(Packet.Type.FriendGiftResult, result);
        }

        [Handles(Packet.Type.FriendGiftInfo)]
        private void FriendGiftInfo(Session session, FriendGiftInfo request)
        {
            Player p = session.Player;
            session.Send(Packet.Type.FriendGiftInfoResult, new FriendGiftInfoResult { giftInfo = new TFriendGiftInfo { totalGiftCount = p.GiftCount, lastRewardCount = p.GiftRewarded } });
        }

        // the reward of 5 gifts sent, one claim at a time
        [Handles(Packet.Type.FriendGiftReward)]
        private void FriendGiftReward(Session session, FriendGiftReward request)
        {
            Player p = session.Player;
            bool due = p.GiftCount - p.GiftRewarded >= 5;
            if (due)
            {
                p.GiftRewarded += 5;
                p.T.@base.gameMoney += State.FriendGiftReward;
            }
            session.Send(Packet.Type.FriendGiftRewardResult, new FriendGiftRewardResult { status = due ? "PS0000" : "PS0001", gameMoney = p.T.@base.gameMoney });
        }

        [Handles(Packet.Type.FriendInviteInfo)]
        private void FriendInviteInfo(Session session, FriendInviteInfo request)
        {
            session.Send(Packet.Type.FriendInviteInfoResult, new FriendInviteInfoResult { inviteInfo = InviteInfo(session.Player) });
        }

        // the Facebook friends the invitation went to; each counts once
        [Handles(Packet.Type.FacebookFriendInvite)]
        private void FacebookFriendInvite(Session session, FacebookFriendInvite request)
        {
            Player p = session.Player;
            p.Invited.UnionWith(request.facebookIds.Split(',').Where(id => id != ""));
            session.Send(Packet.Type.FacebookFriendInviteResult, new FacebookFriendInviteResult { status = "PS0000", inviteInfo = InviteInfo(p) });
        }

        // the reward of 5 friends invited, one claim at a time
        [Handles(Packet.Type.FriendInviteReward)]
        private void FriendInviteReward(Session session, FriendInviteReward request)
        {
            Player p = session.Player;
            bool due = p.Invited.Count - p.InviteRewarded >= 5;
            if (due)
            {
                p.InviteRewarded += 5;
                p.T.@base.gameMoney += State.FriendInviteReward;
            }
            session.Send(Packet.Type.FriendInviteRewardResult, new FriendInviteRewardResult { status = due ? "PS0000" : "PS0001", gameMoney = p.T.@base.gameMoney });
        }

        private static TFriendInviteInfo InviteInfo(Player p)
        {
            return new TFriendInviteInfo { totalInviteCount = p.Invited.Count, lastRewardCount = p.InviteRewarded };
        }

        // a guest's account signed in with Facebook from now on ("FB_" and the Facebook id), unless that
        // Facebook user already has one; the client reads no answer (its loading popup unlocks the screen after
        // 10 seconds, and the main menu then shows the Facebook user)
        [Handles(Packet.Type.ConnectFacebook)]
        private void ConnectFacebook(Session session, ConnectFacebook request)
        {
            Player p = session.Player;
            if (!p.UserID.StartsWith("GUEST_") || !request.userID.StartsWith("FB_") || state.FindPlayer(request.userID) != null)
            {
                return;
            }
            state.Players.Remove(p.UserID);
            p.T.@private.userID = request.userID;
            p.T.@base.name = request.name;
            p.T.@base.imageURL = request.imageURL;
            state.Players[p.UserID] = p;
            if (!string.IsNullOrEmpty(p.DeviceUID))
            {
                state.DeviceUsers[p.DeviceUID] = p.UserID;
            }
        }

        // a player's records (blank for one the server does not know, a stand-in) and p's friend button
        [Handles(Packet.Type.PdPlayerRecord)]
        private void PdPlayerRecord(Session session, PdPlayerRecord request)
        {
            PdPlayerRecordResult result = new PdPlayerRecordResult { friendStatus = state.FriendStatus(session.Player, request.playerID) };
            result.playerRecord.Add(Profile(request.playerID).PdRecord);
            session.Send(Packet.Type.PdPlayerRecordResult, result);
        }

        [Handles(Packet.Type.PdBossPlayerRecord)]
        private void PdBossPlayerRecord(Session session, PdBossPlayerRecord request)
        {
            PdBossPlayerRecordResult result = new PdBossPlayerRecordResult { friendStatus = state.FriendStatus(session.Player, request.playerID) };
            result.playerRecord.Add(Profile(request.playerID).PdBossRecord);
            session.Send(Packet.Type.PdBossPlayerRecordResult, result);
        }

        [Handles(Packet.Type.Bet9PlayerRecord)]
        private void Bet9PlayerRecord(Session session, Bet9PlayerRecord request)
        {
            Bet9PlayerRecordResult result = new Bet9PlayerRecordResult { friendStatus = state.FriendStatus(session.Player, request.playerID) };
            result.playerRecord.Add(Profile(request.playerID).Bet9Record);
            session.Send(Packet.Type.Bet9PlayerRecordResult, result);
        }

        [Handles(Packet.Type.HdPlayerRecord)]
        private void HdPlayerRecord(Session session, HdPlayerRecord request)
        {
            HdPlayerRecordResult result = new HdPlayerRecordResult { friendStatus = state.FriendStatus(session.Player, request.playerID) };
            result.playerRecord.Add(Profile(request.playerID).HdRecord);
            session.Send(Packet.Type.HdPlayerRecordResult, result);
        }

        [Handles(Packet.Type.BacPlayerRecord)]
        private void BacPlayerRecord(Session session, BacPlayerRecord request)
        {
            BacPlayerRecordResult result = new BacPlayerRecordResult { friendStatus = state.FriendStatus(session.Player, request.playerID) };
            result.playerRecord.Add(Profile(request.playerID).BacRecord);
            session.Send(Packet.Type.BacPlayerRecordResult, result);
        }

        // the player whose records a profile asks for, with his VIP grade in each
        private Player Profile(long id)
        {
            Player p = state.PlayerByID(id) ?? new Player();
            int grade = p.T == null ? 0 : p.T.@base.vip.grade;
            foreach (PlayRecord r in p.PlayRecords)
            {
                r.vipGrade = grade;
            }
            return p;
        }
    }
}
