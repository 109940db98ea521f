/*
 * Declares the protobuf-net message contracts for session start, login, keep-alive, localisation,
 * event tracking, profile linking and player-info updates. Each class is a plain property bag: the
 * ProtoMember tag fixes a field's identity on the wire, DataFormat picks its encoding, and
 * DefaultValue lets the serializer leave out any field that still holds its initial value. Every
 * class also implements IExtensible, so fields it does not declare are kept and written back when
 * a received message is serialized again. Nothing here enforces which message answers which;
 * request and result classes only share field shapes such as userID and status.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace dravira
{
    /// <summary>
    /// Carries one optional string. Because its initializer and DefaultValue are both empty, an
    /// Init with deviceUID unset serializes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Init")]
    public class Init : IExtensible
    {
        /// <summary>
        /// Keeps fields read from the wire that this contract does not declare, so they survive a
        /// round trip. It stays null until the serializer or GetExtensionObject(true) creates it.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// The initializer must stay equal to the DefaultValue below. protobuf-net skips writing a
        /// value equal to DefaultValue, and a reader that sees no field keeps the initializer, so a
        /// mismatch would silently turn one value into the other across the wire.
        /// </summary>
        private string _deviceUID = "";
        [ProtoMember(1, IsRequired = false, Name = @"deviceUID", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string deviceUID
        {
            get { return _deviceUID; }
            set { _deviceUID = value; }
        }

        /// <summary>
        /// protobuf-net calls this explicit interface member. Extensible.GetExtensionObject
        /// allocates the backing extension lazily, and only when createIfMissing is true; otherwise
        /// it returns whatever is already stored, which may be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"InitResult")]
    public class InitResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Nested message with a null default. When null, nothing is written for tag 1, and a
        /// reader that gets no tag 1 leaves it null, so code reading common must check for null.
        /// </summary>
        private TCommon _common = null;
        [ProtoMember(1, IsRequired = false, Name = @"common", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public TCommon common
        {
            get { return _common; }
            set { _common = value; }
        }

        /// <summary>
        /// Written under key byte 0x12, which is (2 &lt;&lt; 3) | 2 for a length-delimited field.
        /// An empty userID is omitted, so the receiver cannot tell an empty string from an absent
        /// one.
        /// </summary>
        private string _userID = "";
        [ProtoMember(2, IsRequired = false, Name = @"userID", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string userID
        {
            get { return _userID; }
            set { _userID = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"Login")]
    public class Login : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// This is the only string field in the file without an initializer, so it starts as null
        /// rather than empty. IsRequired = true removes the default-value check, which means any
        /// non-null value, even an empty one, is written.
        /// </summary>
        private string _userID;
        [ProtoMember(1, IsRequired = true, Name = @"userID", DataFormat = DataFormat.Default)]
        public string userID
        {
            get { return _userID; }
            set { _userID = value; }
        }

        /// <summary>
        /// This contract has no tag 2, so the numbering jumps from 1 to 3. Fields are matched by
        /// tag number, not by property order, so renumbering any field breaks exchange with peers
        /// built on the current numbers.
        /// </summary>
        private int _clientVersion = default(int);
        /// <summary>
        /// TwosComplement writes a plain varint. For example, clientVersion 300 becomes key 0x18
        /// followed by 0xAC 0x02. A negative value is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"clientVersion", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int clientVersion
        {
            get { return _clientVersion; }
            set { _clientVersion = value; }
        }

        /// <summary>
        /// The remaining Login strings, tags 4 to 10, all default to empty, so each one is sent
        /// only when the caller sets a non-empty value.
        /// </summary>
        private string _deviceID = "";
        [ProtoMember(4, IsRequired = false, Name = @"deviceID", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string deviceID
        {
            get { return _deviceID; }
            set { _deviceID = value; }
        }

        private string _name = "";
        [ProtoMember(5, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _imageURL = "";
        [ProtoMember(6, IsRequired = false, Name = @"imageURL", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string imageURL
        {
            get { return _imageURL; }
            set { _imageURL = value; }
        }

        private string _clientOS = "";
        [ProtoMember(7, IsRequired = false, Name = @"clientOS", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string clientOS
        {
            get { return _clientOS; }
            set { _clientOS = value; }
        }

        private string _pushToken = "";
        [ProtoMember(8, IsRequired = false, Name = @"pushToken", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string pushToken
        {
            get { return _pushToken; }
            set { _pushToken = value; }
        }

        private string _accessToken = "";
        [ProtoMember(9, IsRequired = false, Name = @"accessToken", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string accessToken
        {
            get { return _accessToken; }
            set { _accessToken = value; }
        }

        /// <summary>
        /// Tags are per message, so deviceUID is tag 1 in Init but tag 10 here. Its key, (10
        /// &lt;&lt; 3) | 2 = 82, still fits in one byte, as does every key up to tag 15; a field
        /// added at tag 16 or above needs a two-byte key.
        /// </summary>
        private string _deviceUID = "";
        [ProtoMember(10, IsRequired = false, Name = @"deviceUID", DataFormat = DataFormat.Default)]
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

    /// <summary>
    /// Result carrying two optional nested messages, nine repeated collections and another nested
    /// message at tag 12. Any of these may be absent, in which case they arrive as null or as an
    /// empty list.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LoginResult")]
    public class LoginResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Free-form result string with an empty default. Nothing in the contract restricts its
        /// values, so interpreting it is left to whoever reads it.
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
        /// Null unless the sender included tag 2. The serializer writes nothing for a null nested
        /// message.
        /// </summary>
        private TPlayer _player = null;
        [ProtoMember(2, IsRequired = false, Name = @"player", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public TPlayer player
        {
            get { return _player; }
            set { _player = value; }
        }

        /// <summary>
        /// Repeated fields expose a readonly list with no setter, and protobuf-net fills them by
        /// appending to the existing instance. Deserializing into a new object therefore yields
        /// exactly the received items, while merging into an object that already holds items adds
        /// to them.
        /// </summary>
        private readonly List<TChannel> _channels = new List<TChannel>();
        /// <summary>
        /// The list is not packed and its elements are messages, so each TChannel goes out as its
        /// own tag-3 length-delimited entry. An empty list writes nothing at all.
        /// </summary>
        [ProtoMember(3, Name = @"channels", DataFormat = DataFormat.Default)]
        public List<TChannel> channels
        {
            get { return _channels; }
        }

        private readonly List<TShopItem> _shopItems = new List<TShopItem>();
        [ProtoMember(4, Name = @"shopItems", DataFormat = DataFormat.Default)]
        public List<TShopItem> shopItems
        {
            get { return _shopItems; }
        }

        private readonly List<TNotice> _notices = new List<TNotice>();
        [ProtoMember(5, Name = @"notices", DataFormat = DataFormat.Default)]
        public List<TNotice> notices
        {
            get { return _notices; }
        }

        private readonly List<TAchievementData> _achievementDataes = new List<TAchievementData>();
        [ProtoMember(6, Name = @"achievementDataes", DataFormat = DataFormat.Default)]
        public List<TAchievementData> achievementDataes
        {
            get { return _achievementDataes; }
        }

        private readonly List<Bet9Channel> _bet9Channels = new List<Bet9Channel>();
        [ProtoMember(7, Name = @"bet9Channels", DataFormat = DataFormat.Default)]
        public List<Bet9Channel> bet9Channels
        {
            get { return _bet9Channels; }
        }

        private readonly List<HdChannel> _hdChannels = new List<HdChannel>();
        [ProtoMember(8, Name = @"hdChannels", DataFormat = DataFormat.Default)]
        public List<HdChannel> hdChannels
        {
            get { return _hdChannels; }
        }

        private readonly List<TVipGradeInfo> _vipGrades = new List<TVipGradeInfo>();
        [ProtoMember(9, Name = @"vipGrades", DataFormat = DataFormat.Default)]
        public List<TVipGradeInfo> vipGrades
        {
            get { return _vipGrades; }
        }

        /// <summary>
        /// Uses the same element type as channels, but under a different tag (10 instead of 3). The
        /// two lists therefore never mix on the wire, even though their items are interchangeable
        /// in code.
        /// </summary>
        private readonly List<TChannel> _pdBossChannels = new List<TChannel>();
        [ProtoMember(10, Name = @"pdBossChannels", DataFormat = DataFormat.Default)]
        public List<TChannel> pdBossChannels
        {
            get { return _pdBossChannels; }
        }

        private readonly List<BacChannel> _bacChannels = new List<BacChannel>();
        [ProtoMember(11, Name = @"bacChannels", DataFormat = DataFormat.Default)]
        public List<BacChannel> bacChannels
        {
            get { return _bacChannels; }
        }

        /// <summary>
        /// Key byte 0x62, which is (12 &lt;&lt; 3) | 2. A null mainLobby is left out.
        /// </summary>
        private TMainLobby _mainLobby = null;
        [ProtoMember(12, IsRequired = false, Name = @"mainLobby", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public TMainLobby mainLobby
        {
            get { return _mainLobby; }
            set { _mainLobby = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Has no members, so it always serializes to an empty body; only the message type itself
    /// carries meaning.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Ping")]
    public class Ping : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"Pong")]
    public class Pong : IExtensible
    {
        private IExtension extensionObject;

        private float _time = default(float);
        /// <summary>
        /// FixedSize float uses wire type 5: key 0x0D followed by exactly four little-endian bytes,
        /// so time = 1.5f always takes five bytes. A time of 0 equals DefaultValue and is omitted.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"time", DataFormat = DataFormat.FixedSize)]
        [System.ComponentModel.DefaultValue(default(float))]
        public float time
        {
            get { return _time; }
            set { _time = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Another contract with no members; its body is always empty.
    /// </summary>
    [Serializable, ProtoContract(Name = @"WaitPingPongTimer")]
    public class WaitPingPongTimer : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"LocalizeInfo")]
    public class LocalizeInfo : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The reply carries a string at tag 1, while UpdateLocalize below sends an int under the same
    /// field number. The two contracts are independent, so nothing here ties the string code to the
    /// integer.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LocalizeInfoResult")]
    public class LocalizeInfoResult : IExtensible
    {
        private IExtension extensionObject;

        private string _languageCode = "";
        [ProtoMember(1, IsRequired = false, Name = @"languageCode", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string languageCode
        {
            get { return _languageCode; }
            set { _languageCode = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"UpdateLocalize")]
    public class UpdateLocalize : IExtensible
    {
        private IExtension extensionObject;

        private int _language = default(int);
        /// <summary>
        /// A language of 0 equals DefaultValue and is not written, so a request for language 0
        /// looks the same on the wire as one with no language set.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"language", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int language
        {
            get { return _language; }
            set { _language = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"UpdateLocalizeResult")]
    public class UpdateLocalizeResult : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same layout as TrackScene below: a single string at tag 1. The two differ only by contract
    /// name.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TrackEvent")]
    public class TrackEvent : IExtensible
    {
        private IExtension extensionObject;

        private string _name = "";
        [ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"TrackScene")]
    public class TrackScene : IExtensible
    {
        private IExtension extensionObject;

        private string _name = "";
        [ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Three optional strings at tags 1 to 3. Any of them left empty is dropped from the payload.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ConnectFacebook")]
    public class ConnectFacebook : IExtensible
    {
        private IExtension extensionObject;

        private string _userID = "";
        [ProtoMember(1, IsRequired = false, Name = @"userID", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string userID
        {
            get { return _userID; }
            set { _userID = value; }
        }

        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _imageURL = "";
        [ProtoMember(3, IsRequired = false, Name = @"imageURL", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string imageURL
        {
            get { return _imageURL; }
            set { _imageURL = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Reuses the status-plus-userID shape. An empty status and an absent status read back
    /// identically.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ConnectFacebookResult")]
    public class ConnectFacebookResult : IExtensible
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

        private string _userID = "";
        [ProtoMember(2, IsRequired = false, Name = @"userID", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string userID
        {
            get { return _userID; }
            set { _userID = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"UpdateAvatar")]
    public class UpdateAvatar : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// A single string at tag 1; setting it to empty produces an empty message body.
        /// </summary>
        private string _imageURL = "";
        [ProtoMember(1, IsRequired = false, Name = @"imageURL", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string imageURL
        {
            get { return _imageURL; }
            set { _imageURL = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"UpdateAvatarResult")]
    public class UpdateAvatarResult : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"PlayerInfo")]
    public class PlayerInfo : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Nested player message at tag 1. Null is omitted, so a receiver may see player as null.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerUpdated")]
    public class PlayerUpdated : IExtensible
    {
        private IExtension extensionObject;

        private TPlayer _player = null;
        [ProtoMember(1, IsRequired = false, Name = @"player", DataFormat = DataFormat.Default)]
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

    [Serializable, ProtoContract(Name = @"PlayerAddInfo")]
    public class PlayerAddInfo : IExtensible
    {
        private IExtension extensionObject;

        private TPlayerAddInfo _info = null;
        [ProtoMember(1, IsRequired = false, Name = @"info", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public TPlayerAddInfo info
        {
            get { return _info; }
            set { _info = value; }
        }

        private bool _isUpdate = default(bool);
        /// <summary>
        /// False equals DefaultValue and is omitted. True is written as varint 1 under key 0x10,
        /// making two bytes in total.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"isUpdate", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool isUpdate
        {
            get { return _isUpdate; }
            set { _isUpdate = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"PlayerAddInfoResult")]
    public class PlayerAddInfoResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Mirrors PlayerAddInfo's tag 1 but has no isUpdate flag.
        /// </summary>
        private TPlayerAddInfo _info = null;
        [ProtoMember(1, IsRequired = false, Name = @"info", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public TPlayerAddInfo info
        {
            get { return _info; }
            set { _info = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"SendRateResponse")]
    public class SendRateResponse : IExtensible
    {
        private IExtension extensionObject;

        private int _response = default(int);
        /// <summary>
        /// A plain int varint. A response of 0 is not sent, and a negative response costs ten
        /// bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"response", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int response
        {
            get { return _response; }
            set { _response = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
