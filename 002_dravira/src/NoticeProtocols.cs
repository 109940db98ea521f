/*
 * Declares the protobuf-net contracts for alerts, chat lines, jackpot updates, event banners and
 * missions, achievements, advertisement rewards, coupons and reward boxes. As in the other
 * contracts of this namespace, each class only maps properties to numbered fields: strings and
 * nested messages are length-delimited, ints, longs, bools and the Game enum are varints, and
 * lists are repeated, unpacked entries. Scalars equal to their DefaultValue are never written, so
 * a zero, false, empty or Game.ALL field looks absent to the receiver. Each class keeps unknown
 * fields through IExtensible so they are written back on re-serialization. Requests and their
 * Result counterparts are separate types that only share field names such as id, type and status.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace dravira
{
    /// <summary>
    /// Text plus an id and a list of string arguments. Nothing here combines the arguments with the
    /// text; that is up to the reader.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Alert")]
    public class Alert : IExtensible
    {
        /// <summary>
        /// Storage for unrecognised fields on the wire, created lazily through GetExtensionObject
        /// below.
        /// </summary>
        private IExtension extensionObject;

        private string _text = "";
        [ProtoMember(1, IsRequired = false, Name = @"text", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string text
        {
            get { return _text; }
            set { _text = value; }
        }

        /// <summary>
        /// The id is a string here, whereas MissionReward, InputCoupon and AdViewReward use long or
        /// int ids. The types are per message and do not convert into each other.
        /// </summary>
        private string _id = "";
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Each argument is written as its own tag-3 string entry, in list order, so order is
        /// preserved. Because the list has no setter, reading into an existing Alert appends to any
        /// arguments already present.
        /// </summary>
        private readonly List<string> _args = new List<string>();
        [ProtoMember(3, Name = @"args", DataFormat = DataFormat.Default)]
        public List<string> args
        {
            get { return _args; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"AlertList")]
    public class AlertList : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Repeated nested Alert messages under tag 1. Every element carries its own length prefix,
        /// and an empty list gives an empty body.
        /// </summary>
        private readonly List<Alert> _alerts = new List<Alert>();
        [ProtoMember(1, Name = @"alerts", DataFormat = DataFormat.Default)]
        public List<Alert> alerts
        {
            get { return _alerts; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"RealTimeNotice")]
    public class RealTimeNotice : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Tag 3 is the only tag this contract declares; tags 1 and 2 are simply not used here. A
        /// null notice gives an empty body.
        /// </summary>
        private TNotice _notice = null;
        [ProtoMember(3, IsRequired = false, Name = @"notice", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public TNotice notice
        {
            get { return _notice; }
            set { _notice = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"Say")]
    public class Say : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// A long written as a varint. A playerID of 0 equals DefaultValue and is omitted, so a
        /// receiver sees 0 both for "player 0" and for "not set".
        /// </summary>
        private long _playerID = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"playerID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }

        /// <summary>
        /// The strings at tags 2 to 4 are each optional, so a Say can carry an emoticonID, text,
        /// both or neither, and each empty one is dropped.
        /// </summary>
        private string _emoticonID = "";
        [ProtoMember(2, IsRequired = false, Name = @"emoticonID", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string emoticonID
        {
            get { return _emoticonID; }
            set { _emoticonID = value; }
        }

        private string _text = "";
        [ProtoMember(3, IsRequired = false, Name = @"text", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string text
        {
            get { return _text; }
            set { _text = value; }
        }

        private string _playerName = "";
        [ProtoMember(4, IsRequired = false, Name = @"playerName", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"SayInChannel")]
    public class SayInChannel : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Carries a full nested player rather than the numeric id and name that Say uses. A null
        /// player is omitted.
        /// </summary>
        private TPlayer _player = null;
        [ProtoMember(1, IsRequired = false, Name = @"player", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public TPlayer player
        {
            get { return _player; }
            set { _player = value; }
        }

        private string _text = "";
        [ProtoMember(2, IsRequired = false, Name = @"text", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string text
        {
            get { return _text; }
            set { _text = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"ShowCenterLabel")]
    public class ShowCenterLabel : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// A single optional string; leaving it empty produces an empty message body.
        /// </summary>
        private string _text = "";
        [ProtoMember(1, IsRequired = false, Name = @"text", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string text
        {
            get { return _text; }
            set { _text = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// A request with no members; it always serializes to nothing.
    /// </summary>
    [Serializable, ProtoContract(Name = @"JackpotInfo")]
    public class JackpotInfo : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"JackpotUpdated")]
    public class JackpotUpdated : IExtensible
    {
        private IExtension extensionObject;

        private long _jackpotMoney = default(long);
        /// <summary>
        /// Long varint. For example, jackpotMoney 1000 becomes key 0x08 followed by 0xE8 0x07. A
        /// value of 0 is not sent, and a negative amount is sign-extended to ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"jackpotMoney", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long jackpotMoney
        {
            get { return _jackpotMoney; }
            set { _jackpotMoney = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Empty request whose paired result, EventBannerResult, holds a banner list.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventBanner")]
    public class EventBanner : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"EventBannerResult")]
    public class EventBannerResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Repeated TEventBanner entries under tag 1, filled by appending into this readonly list.
        /// </summary>
        private readonly List<TEventBanner> _banners = new List<TEventBanner>();
        [ProtoMember(1, Name = @"banners", DataFormat = DataFormat.Default)]
        public List<TEventBanner> banners
        {
            get { return _banners; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Empty request; EventMissionResult follows the same single-list pattern.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EventMission")]
    public class EventMission : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"EventMissionResult")]
    public class EventMissionResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Repeated mission entries under tag 1. An empty list and an absent field read back
        /// identically, as an empty list.
        /// </summary>
        private readonly List<TEventMission> _missions = new List<TEventMission>();
        [ProtoMember(1, Name = @"missions", DataFormat = DataFormat.Default)]
        public List<TEventMission> missions
        {
            get { return _missions; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"EventReward")]
    public class EventReward : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// A type of 0 equals DefaultValue and is omitted. The meaning of the numbers is not
        /// defined in this contract.
        /// </summary>
        private int _type = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Unpacked repeated strings under tag 2. They are written after tag 1 when serialized, but
        /// readers accept fields in any order.
        /// </summary>
        private readonly List<string> _args = new List<string>();
        [ProtoMember(2, Name = @"args", DataFormat = DataFormat.Default)]
        public List<string> args
        {
            get { return _args; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"EventRewardResult")]
    public class EventRewardResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Status, the echoed type and an optional player at tags 1 to 3. Each is dropped when
        /// empty, zero or null.
        /// </summary>
        private string _status = "";
        [ProtoMember(1, IsRequired = false, Name = @"status", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        private int _type = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private TPlayer _player = null;
        [ProtoMember(3, IsRequired = false, Name = @"player", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public TPlayer player
        {
            get { return _player; }
            set { _player = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"MissionReward")]
    public class MissionReward : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Long varint id. An id of 0 is not written, so a request for id 0 reaches the receiver as
        /// an empty message.
        /// </summary>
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

    [Serializable, ProtoContract(Name = @"MissionRewardResult")]
    public class MissionRewardResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Status, the echoed id and a gameMoney long. Zero-valued longs are omitted, so a
        /// gameMoney of 0 and one that was never set read back the same.
        /// </summary>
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Empty request; its result carries a list of TAchievementInfo.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AchievementInfo")]
    public class AchievementInfo : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"AchievementInfoResult")]
    public class AchievementInfoResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Repeated nested messages under tag 1 in a readonly list that protobuf-net appends into.
        /// </summary>
        private readonly List<TAchievementInfo> _achievementInfos = new List<TAchievementInfo>();
        [ProtoMember(1, Name = @"achievementInfos", DataFormat = DataFormat.Default)]
        public List<TAchievementInfo> achievementInfos
        {
            get { return _achievementInfos; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"AchievementNotice")]
    public class AchievementNotice : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// The enum starts at Game.ALL, matching its DefaultValue. It is written as a varint of its
        /// numeric value, a game equal to Game.ALL is never sent, and a reader that gets no tag 1
        /// keeps Game.ALL.
        /// </summary>
        private Game _game = Game.ALL;
        [ProtoMember(1, IsRequired = false, Name = @"game", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(Game.ALL)]
        public Game game
        {
            get { return _game; }
            set { _game = value; }
        }

        /// <summary>
        /// Status string paired with the game above. Empty is omitted.
        /// </summary>
        private string _status = "";
        [ProtoMember(2, IsRequired = false, Name = @"status", DataFormat = DataFormat.Default)]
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

    [Serializable, ProtoContract(Name = @"AchievementReward")]
    public class AchievementReward : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Same Game field and default as AchievementNotice; here it is followed by type and level
        /// ints at tags 2 and 3.
        /// </summary>
        private Game _game = Game.ALL;
        [ProtoMember(1, IsRequired = false, Name = @"game", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(Game.ALL)]
        public Game game
        {
            get { return _game; }
            set { _game = value; }
        }

        private int _type = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// A level of 0 equals DefaultValue and is omitted, as is a type of 0 at tag 2.
        /// </summary>
        private int _level = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"AchievementRewardResult")]
    public class AchievementRewardResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Status first, then gameMoney. The game, type and lastLevel fields are renumbered to tags
        /// 3 to 5 here, so they do not share tag numbers with AchievementReward.
        /// </summary>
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

        /// <summary>
        /// Defaults to Game.ALL again. That value is omitted on write and restored by the
        /// initializer on read.
        /// </summary>
        private Game _game = Game.ALL;
        [ProtoMember(3, IsRequired = false, Name = @"game", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(Game.ALL)]
        public Game game
        {
            get { return _game; }
            set { _game = value; }
        }

        private int _type = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// An int varint; a lastLevel of 0 is not written.
        /// </summary>
        private int _lastLevel = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"lastLevel", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int lastLevel
        {
            get { return _lastLevel; }
            set { _lastLevel = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Empty request; the result holds a list of advertisement entries.
    /// </summary>
    [Serializable, ProtoContract(Name = @"AdvertisementInfo")]
    public class AdvertisementInfo : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"AdvertisementInfoResult")]
    public class AdvertisementInfoResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Repeated TAdvertisementInfo under tag 1; the field name is singular but it holds any
        /// number of entries.
        /// </summary>
        private readonly List<TAdvertisementInfo> _advertisementInfo = new List<TAdvertisementInfo>();
        [ProtoMember(1, Name = @"advertisementInfo", DataFormat = DataFormat.Default)]
        public List<TAdvertisementInfo> advertisementInfo
        {
            get { return _advertisementInfo; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"AdViewReward")]
    public class AdViewReward : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// The id here is an int, not the long used by MissionReward. A value above int.MaxValue
        /// cannot be carried in this message.
        /// </summary>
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

    [Serializable, ProtoContract(Name = @"AdViewRewardResult")]
    public class AdViewRewardResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Same status, id, gameMoney layout as MissionRewardResult, except that id is an int.
        /// </summary>
        private string _status = "";
        [ProtoMember(1, IsRequired = false, Name = @"status", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        private int _id = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int id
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"InputCoupon")]
    public class InputCoupon : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Long id at tag 1, int couponNum at tag 2 and a deviceUID string at tag 3. Each is
        /// dropped when zero or empty.
        /// </summary>
        private long _id = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// A couponNum of 0 equals DefaultValue and is omitted, so a coupon numbered 0 cannot be
        /// told apart from a missing one.
        /// </summary>
        private int _couponNum = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"couponNum", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int couponNum
        {
            get { return _couponNum; }
            set { _couponNum = value; }
        }

        private string _deviceUID = "";
        [ProtoMember(3, IsRequired = false, Name = @"deviceUID", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string deviceUID
        {
            get { return _deviceUID; }
            set { _deviceUID = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"InputCouponResult")]
    public class InputCouponResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Echoes couponNum and adds a couponName string. All three fields are optional.
        /// </summary>
        private string _status = "";
        [ProtoMember(1, IsRequired = false, Name = @"status", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        private int _couponNum = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"couponNum", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int couponNum
        {
            get { return _couponNum; }
            set { _couponNum = value; }
        }

        private string _couponName = "";
        [ProtoMember(3, IsRequired = false, Name = @"couponName", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string couponName
        {
            get { return _couponName; }
            set { _couponName = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"FacebookFeedNotice")]
    public class FacebookFeedNotice : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Holds a TAchievementInfo, the same nested type as the AchievementInfoResult list
        /// entries. A null value is omitted.
        /// </summary>
        private TAchievementInfo _facebookFeed = null;
        [ProtoMember(1, IsRequired = false, Name = @"facebookFeed", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public TAchievementInfo facebookFeed
        {
            get { return _facebookFeed; }
            set { _facebookFeed = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Empty request; BoxInfoResult answers it with a list plus two scalar fields.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BoxInfo")]
    public class BoxInfo : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"BoxInfoResult")]
    public class BoxInfoResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Repeated TBoxInfo under tag 1, appended into this readonly list.
        /// </summary>
        private readonly List<TBoxInfo> _boxes = new List<TBoxInfo>();
        [ProtoMember(1, Name = @"boxes", DataFormat = DataFormat.Default)]
        public List<TBoxInfo> boxes
        {
            get { return _boxes; }
        }

        /// <summary>
        /// A bool at tag 2. False is omitted; true is written as key 0x10 followed by 0x01.
        /// </summary>
        private bool _isTutorialView = default(bool);
        [ProtoMember(2, IsRequired = false, Name = @"isTutorialView", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool isTutorialView
        {
            get { return _isTutorialView; }
            set { _isTutorialView = value; }
        }

        /// <summary>
        /// An int varint at tag 3; a newCount of 0 is not sent.
        /// </summary>
        private int _newCount = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"newCount", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int newCount
        {
            get { return _newCount; }
            set { _newCount = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"OpenBox")]
    public class OpenBox : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Two int selectors at tags 1 and 2. Sending both as 0 produces an empty body.
        /// </summary>
        private int _eventType = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"eventType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int eventType
        {
            get { return _eventType; }
            set { _eventType = value; }
        }

        private int _itemType = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"itemType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int itemType
        {
            get { return _itemType; }
            set { _itemType = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"OpenBoxResult")]
    public class OpenBoxResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Carries a status string and eight further fields at tags 2 to 9. Each scalar equal to
        /// zero or false is omitted, so a result that only sets status serializes to just the
        /// status entry.
        /// </summary>
        private string _status = "";
        [ProtoMember(1, IsRequired = false, Name = @"status", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// money is a long, whereas the other amounts in this message are ints, so only money
        /// accepts values beyond the int range.
        /// </summary>
        private long _money = default(long);
        [ProtoMember(2, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }

        /// <summary>
        /// The ints at tags 3 to 8 are all TwosComplement varints. For example, key 3 with a value
        /// of 5 encodes as 0x18 0x05.
        /// </summary>
        private int _key = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"key", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int key
        {
            get { return _key; }
            set { _key = value; }
        }

        private int _jewel = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"jewel", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int jewel
        {
            get { return _jewel; }
            set { _jewel = value; }
        }

        private int _ppoint = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"ppoint", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ppoint
        {
            get { return _ppoint; }
            set { _ppoint = value; }
        }

        private int _rewardType = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"rewardType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int rewardType
        {
            get { return _rewardType; }
            set { _rewardType = value; }
        }

        private int _rewardAmount = default(int);
        [ProtoMember(7, IsRequired = false, Name = @"rewardAmount", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int rewardAmount
        {
            get { return _rewardAmount; }
            set { _rewardAmount = value; }
        }

        /// <summary>
        /// Reuses the name itemType from OpenBox, but at tag 8 instead of tag 2. Tags are per
        /// message, so the two do not clash.
        /// </summary>
        private int _itemType = default(int);
        [ProtoMember(8, IsRequired = false, Name = @"itemType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int itemType
        {
            get { return _itemType; }
            set { _itemType = value; }
        }

        /// <summary>
        /// Bool at tag 9, encoded with key 0x48 ((9 &lt;&lt; 3) | 0). False is not written.
        /// </summary>
        private bool _bCanGetPPC = default(bool);
        [ProtoMember(9, IsRequired = false, Name = @"bCanGetPPC", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool bCanGetPPC
        {
            get { return _bCanGetPPC; }
            set { _bCanGetPPC = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
