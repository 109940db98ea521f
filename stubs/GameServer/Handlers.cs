// Stand-in for the game's server (not rebuilt): the answer to each request, computed from the request
// and the state. A handler is a method marked [Handles(Packet.Type.X)] taking the session and the body
// of packet X; later requests go in more files of this partial class.
using System;
using System.Collections.Generic;
using System.Reflection;
using dravira;

namespace GameServer
{
    [AttributeUsage(AttributeTargets.Method)]
    public class HandlesAttribute : Attribute
    {
        public readonly Packet.Type Type;

        public HandlesAttribute(Packet.Type type)
        {
            Type = type;
        }
    }

    public partial class Handlers
    {
        private readonly Server server;
        private readonly Dictionary<Packet.Type, MethodInfo> handlers = new Dictionary<Packet.Type, MethodInfo>();
        private static readonly MethodInfo getExtensible = typeof(Utility).GetMethod("GetExtensible");

        public Handlers(Server server)
        {
            this.server = server;
            foreach (MethodInfo m in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                HandlesAttribute a = m.GetCustomAttribute<HandlesAttribute>();
                if (a != null)
                {
                    handlers.Add(a.Type, m);
                }
            }
        }

        private State state
        {
            get { return server.State; }
        }

        private Settings settings
        {
            get { return server.Settings; }
        }

        public void Dispatch(Session session, Packet packet)
        {
            MethodInfo m;
            if (!handlers.TryGetValue(packet.type, out m))
            {
                Console.Error.WriteLine("no handler for " + packet.type);
                return;
            }
            Type body = m.GetParameters()[1].ParameterType;
            object request = getExtensible.MakeGenericMethod(body).Invoke(null, new object[] { packet }) ?? Activator.CreateInstance(body);
            try
            {
                m.Invoke(this, new object[] { session, request });
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(packet.type + ": " + e.InnerException);
            }
        }

        [Handles(Packet.Type.Init)]
        private void Init(Session session, Init request)
        {
            session.DeviceUID = request.deviceUID;
            InitResult result = new InitResult();
            result.common = new TCommon();
            result.common.status = (int)settings.Status;
            result.common.latestAndroidVersion = settings.LatestVersion;
            result.common.latestIOSVersion = settings.LatestVersion;
            result.common.inspection = settings.Status == GameClient.GAME_STATUS.Maintenance ? "The server is under maintenance."
                : settings.Status == GameClient.GAME_STATUS.Service ? "" : "A new version of the game is out.";
            result.common.refillCheckAmount = State.RefillCheckAmount;
            result.common.friendInviteRewardAmount = State.FriendInviteReward;
            result.common.friendGiftRewardAmount = State.FriendGiftReward;
            result.common.friendGiftAmount = State.FriendGiftAmount;
            // the shop with the local payments (Popup_Shop's layout with every tab)
            result.common.aOSLocalBillingOn = true;
            string userID;
            if (!string.IsNullOrEmpty(request.deviceUID) && state.DeviceUsers.TryGetValue(request.deviceUID, out userID))
            {
                result.userID = userID;
            }
            session.Send(Packet.Type.InitResult, result);
        }

        [Handles(Packet.Type.Login)]
        private void Login(Session session, Login request)
        {
            LoginResult result = new LoginResult();
            result.status = settings.LoginStatus;
            if (result.status != "PS0000")
            {
                session.Send(Packet.Type.LoginResult, result);
                return;
            }
            // "GUEST" (or nothing) asks for a new guest; any other userID is kept, made on first sight
            bool guest = string.IsNullOrEmpty(request.userID) || request.userID == "GUEST";
            Player p = guest ? null : state.FindPlayer(request.userID);
            if (p == null)
            {
                p = state.NewPlayer(guest ? null : request.userID, request.name, request.imageURL);
            }
            else if (request.userID.StartsWith("FB_") && !string.IsNullOrEmpty(request.name))
            {
                p.T.@base.name = request.name;
                p.T.@base.imageURL = request.imageURL;
            }
            p.DeviceUID = request.deviceUID;
            if (!string.IsNullOrEmpty(request.deviceUID))
            {
                state.DeviceUsers[request.deviceUID] = p.UserID;
            }
            session.Player = p;
            state.CountRefills(p);

            result.player = p.T;
            result.channels.AddRange(state.Channels);
            result.bet9Channels.AddRange(state.Bet9Channels);
            result.hdChannels.AddRange(state.HdChannels);
            result.pdBossChannels.AddRange(state.PdBossChannels);
            result.bacChannels.AddRange(state.BacChannels);
            result.shopItems.AddRange(state.ShopItemsOf(p));
            result.notices.AddRange(state.Notices);
            result.vipGrades.AddRange(state.VipGrades);
            result.achievementDataes.AddRange(state.AchievementData);
            result.mainLobby = state.MainLobby(p);
            session.Send(Packet.Type.LoginResult, result);
        }

        [Handles(Packet.Type.LocalizeInfo)]
        private void LocalizeInfo(Session session, LocalizeInfo request)
        {
            LocalizeInfoResult result = new LocalizeInfoResult();
            result.languageCode = settings.Language;
            session.Send(Packet.Type.LocalizeInfoResult, result);
        }

        [Handles(Packet.Type.Ping)]
        private void Ping(Session session, Ping request)
        {
            Pong pong = new Pong();
            pong.time = (float)(Environment.TickCount64 / 1000.0);
            session.Send(Packet.Type.Pong, pong);
        }

        // the client's answer to a ping from the server: nothing to send back
        [Handles(Packet.Type.Pong)]
        private void Pong(Session session, Pong request)
        {
        }
    }
}
