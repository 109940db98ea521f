/*
 * Protobuf-net message contracts for the friend list, friend requests, invites, gifts, money
 * transfers and the mailbox, mostly as request and Result pairs. A message travels inside a Packet
 * as an extension field numbered by the packet type: Utility.AppendValue puts it there and
 * Utility.GetExtensible reads it back. A Result's status string is judged by StatusCode.isSuccess.
 * Every class implements IExtensible and keeps fields it does not declare in its extensionObject,
 * so they survive a decode and re-encode. Optional fields equal to their DefaultValue are not
 * written, so a reader cannot tell 0, an empty string or FRIEND from a field never sent.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace dravira
{
    /// <summary>
    /// Carries only friend_type; when that is 0 nothing is written and the body is empty.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GameFriends")]
    public class GameFriends : IExtensible
    {
        /// <summary>
        /// Holds fields this contract does not declare; protobuf-net fills it while decoding and
        /// writes it back when encoding.
        /// </summary>
        private IExtension extensionObject;

        private int _friend_type = default(int);
        /// <summary>
        /// The number 1 is what goes on the wire, not the Name, so changing a member's number makes
        /// the two ends disagree. TwosComplement is a plain varint, so a negative value takes ten
        /// bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"friend_type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int friend_type
        {
            get { return _friend_type; }
            set { _friend_type = value; }
        }

        /// <summary>
        /// Returns the stored extension, creating an empty one first when createIfMissing is true;
        /// with false and nothing stored it returns null. Every class below repeats this same
        /// method.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The reply listing friends, with a count next to the list.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GameFriendsResult")]
    public class GameFriendsResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// The list is created with the object and has no setter, so protobuf-net adds decoded
        /// entries to it; it is never null and is empty when the reply lists no friends. Repeated
        /// fields take no DefaultValue, so every entry is written.
        /// </summary>
        private readonly List<TGameFriend> _gameFriends = new List<TGameFriend>();
        [ProtoMember(1, Name = @"gameFriends", DataFormat = DataFormat.Default)]
        public List<TGameFriend> gameFriends
        {
            get { return _gameFriends; }
        }

        private int _enableGiftCount = default(int);
        /// <summary>
        /// A count of 0 is not written and reads back as 0, the same as a reply that never sent it.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"enableGiftCount", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int enableGiftCount
        {
            get { return _enableGiftCount; }
            set { _enableGiftCount = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Pairs a player id with a ReqType that chooses between the FRIEND, INVITE and GIFT kinds of
    /// request.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GameFriendReq")]
    public class GameFriendReq : IExtensible
    {
        private IExtension extensionObject;

        private long _playerID = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }

        /// <summary>
        /// The field starts at FRIEND, which is also its DefaultValue, so FRIEND is never written.
        /// A reader missing field 2 gets FRIEND, not 0, a value no ReqType member uses.
        /// </summary>
        private ReqType _type = ReqType.FRIEND;
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(ReqType.FRIEND)]
        public ReqType type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Wire values start at 1, and ProtoEnum pins each name to its number, so reordering the
        /// members does not change what is sent.
        /// </summary>
        [ProtoContract(Name = @"ReqType")]
        public enum ReqType
        {
            [ProtoEnum(Name = @"FRIEND", Value = 1)]
            FRIEND = 1,

            [ProtoEnum(Name = @"INVITE", Value = 2)]
            INVITE = 2,

            [ProtoEnum(Name = @"GIFT", Value = 3)]
            GIFT = 3,
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Only a status string, compared by StatusCode.isSuccess; an empty status is not written and
    /// reads back as empty.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GameFriendReqResult")]
    public class GameFriendReqResult : IExtensible
    {
        private IExtension extensionObject;

        private string _status = "";
        [ProtoMember(1, IsRequired = false, Name = @"status", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// facebookIds is a single string field, not a repeated one, so all the ids it carries share
    /// that one value.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FacebookFriendAdd")]
    public class FacebookFriendAdd : IExtensible
    {
        private IExtension extensionObject;

        private string _facebookIds = "";
        [ProtoMember(1, IsRequired = false, Name = @"facebookIds", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string facebookIds
        {
            get { return _facebookIds; }
            set { _facebookIds = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same shape as FacebookFriendAdd, a string in field 1, so on the wire only the packet type
    /// tells the two apart.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FacebookFriendInvite")]
    public class FacebookFriendInvite : IExtensible
    {
        private IExtension extensionObject;

        private string _facebookIds = "";
        [ProtoMember(1, IsRequired = false, Name = @"facebookIds", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string facebookIds
        {
            get { return _facebookIds; }
            set { _facebookIds = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// inviteInfo is a nested TFriendInviteInfo message; it stays null until one is set or decoded,
    /// and null is not written.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FacebookFriendInviteResult")]
    public class FacebookFriendInviteResult : IExtensible
    {
        private IExtension extensionObject;

        private string _status = "";
        [ProtoMember(1, IsRequired = false, Name = @"status", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        private TFriendInviteInfo _inviteInfo = null;
        [ProtoMember(2, IsRequired = false, Name = @"inviteInfo", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public TFriendInviteInfo inviteInfo
        {
            get { return _inviteInfo; }
            set { _inviteInfo = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Like facebookIds above, friendIds is one string field rather than a repeated one.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FriendGift")]
    public class FriendGift : IExtensible
    {
        private IExtension extensionObject;

        private string _friendIds = "";
        [ProtoMember(1, IsRequired = false, Name = @"friendIds", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string friendIds
        {
            get { return _friendIds; }
            set { _friendIds = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// friendIds has field number 1 in FriendGift but 3 here; numbers belong to each message, so
    /// the two fields only share a name and type.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FriendGiftResult")]
    public class FriendGiftResult : IExtensible
    {
        private IExtension extensionObject;

        private string _status = "";
        [ProtoMember(1, IsRequired = false, Name = @"status", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        private TFriendGiftInfo _giftInfo = null;
        [ProtoMember(2, IsRequired = false, Name = @"giftInfo", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public TFriendGiftInfo giftInfo
        {
            get { return _giftInfo; }
            set { _giftInfo = value; }
        }

        private string _friendIds = "";
        [ProtoMember(3, IsRequired = false, Name = @"friendIds", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string friendIds
        {
            get { return _friendIds; }
            set { _friendIds = value; }
        }

        private int _enableGiftCount = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"enableGiftCount", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int enableGiftCount
        {
            get { return _enableGiftCount; }
            set { _enableGiftCount = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Has no fields, so it encodes to an empty body and the packet type alone marks the request.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FriendGiftInfo")]
    public class FriendGiftInfo : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// giftInfo stays null when the reply holds no field 1, so it has to be checked before use.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FriendGiftInfoResult")]
    public class FriendGiftInfoResult : IExtensible
    {
        private IExtension extensionObject;

        private TFriendGiftInfo _giftInfo = null;
        [ProtoMember(1, IsRequired = false, Name = @"giftInfo", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public TFriendGiftInfo giftInfo
        {
            get { return _giftInfo; }
            set { _giftInfo = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Two optional counts that read as 0 when not sent; FriendInviteReward has the same fields and
    /// numbers, so only the packet type tells them apart.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FriendGiftReward")]
    public class FriendGiftReward : IExtensible
    {
        private IExtension extensionObject;

        private int _rewardCount = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"rewardCount", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int rewardCount
        {
            get { return _rewardCount; }
            set { _rewardCount = value; }
        }

        private int _lastRewardCount = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"lastRewardCount", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int lastRewardCount
        {
            get { return _lastRewardCount; }
            set { _lastRewardCount = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// gameMoney is a long, unlike the int counts, so it holds amounts above 2147483647.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FriendGiftRewardResult")]
    public class FriendGiftRewardResult : IExtensible
    {
        private IExtension extensionObject;

        private string _status = "";
        [ProtoMember(1, IsRequired = false, Name = @"status", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        private long _gameMoney = default(long);
        [ProtoMember(2, IsRequired = false, Name = @"gameMoney", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long gameMoney
        {
            get { return _gameMoney; }
            set { _gameMoney = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// An empty message like FriendGiftInfo: the packet type is all it carries.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FriendInviteInfo")]
    public class FriendInviteInfo : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"FriendInviteInfoResult")]
    public class FriendInviteInfoResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Null when the reply has no field 1, like giftInfo in FriendGiftInfoResult.
        /// </summary>
        private TFriendInviteInfo _inviteInfo = null;
        [ProtoMember(1, IsRequired = false, Name = @"inviteInfo", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public TFriendInviteInfo inviteInfo
        {
            get { return _inviteInfo; }
            set { _inviteInfo = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The same two counts under the same numbers as FriendGiftReward.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FriendInviteReward")]
    public class FriendInviteReward : IExtensible
    {
        private IExtension extensionObject;

        private int _rewardCount = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"rewardCount", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int rewardCount
        {
            get { return _rewardCount; }
            set { _rewardCount = value; }
        }

        private int _lastRewardCount = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"lastRewardCount", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int lastRewardCount
        {
            get { return _lastRewardCount; }
            set { _lastRewardCount = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same shape as FriendGiftRewardResult: a status and a long gameMoney that reads as 0 when
    /// left out.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FriendInviteRewardResult")]
    public class FriendInviteRewardResult : IExtensible
    {
        private IExtension extensionObject;

        private string _status = "";
        [ProtoMember(1, IsRequired = false, Name = @"status", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        private long _gameMoney = default(long);
        [ProtoMember(2, IsRequired = false, Name = @"gameMoney", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long gameMoney
        {
            get { return _gameMoney; }
            set { _gameMoney = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// id is the only field; an id of 0 is not written, which leaves the body empty.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SendGiftTo")]
    public class SendGiftTo : IExtensible
    {
        private IExtension extensionObject;

        private int _id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Has no fields, not even a status, so a success cannot be read from its body.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SendGiftToResult")]
    public class SendGiftToResult : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// money is a 32-bit int, so one message holds at most 2147483647, while the money fields in
    /// the Result messages here are long.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SendMoneyTo")]
    public class SendMoneyTo : IExtensible
    {
        private IExtension extensionObject;

        private long _playerID = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }

        private int _money = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// No fields and no status, like SendGiftToResult.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SendMoneyToResult")]
    public class SendMoneyToResult : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Scene_Main.Start sends this with an empty body; only Packet.Type.LoadMailBox marks the
    /// request.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LoadMailBox")]
    public class LoadMailBox : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"LoadMailBoxResult")]
    public class LoadMailBoxResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Filled by decoding like gameFriends in GameFriendsResult: never null, and empty when
        /// there is no mail.
        /// </summary>
        private readonly List<TMailBox> _mailboxes = new List<TMailBox>();
        [ProtoMember(1, Name = @"mailboxes", DataFormat = DataFormat.Default)]
        public List<TMailBox> mailboxes
        {
            get { return _mailboxes; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Names the mail by a long id; an id of 0 is not written and reads back as 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MailBoxReward")]
    public class MailBoxReward : IExtensible
    {
        private IExtension extensionObject;

        private long _id = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries a status with id, gameMoney as a long and jewel as an int; any of the three numbers
    /// at 0 is left off the wire and reads back as 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MailBoxRewardResult")]
    public class MailBoxRewardResult : IExtensible
    {
        private IExtension extensionObject;

        private string _status = "";
        [ProtoMember(1, IsRequired = false, Name = @"status", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        private long _id = default(long);
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }

        private long _gameMoney = default(long);
        [ProtoMember(3, IsRequired = false, Name = @"gameMoney", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long gameMoney
        {
            get { return _gameMoney; }
            set { _gameMoney = value; }
        }

        private int _jewel = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"jewel", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int jewel
        {
            get { return _jewel; }
            set { _jewel = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
