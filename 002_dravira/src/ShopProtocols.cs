/*
 * Message contracts for the shop, in-app billing, VIP benefit, bank transfer and bank money
 * exchanges, serialized with protobuf-net by field number. Most requests pair with a ...Result
 * reply, and each billing group adds a ...CallBack type that carries a status and an updated
 * TPlayer. The BatReady group moves a transferId: BatReadyResult returns one, and BatComplete
 * sends one under the same name and type. Every class keeps an extensionObject for unknown fields,
 * and any field at its declared default is left off the wire. BankMoneyTransfer nests its own
 * TransferTask enum with explicit wire values.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace dravira
{
    /// <summary>
    /// Has no fields, so the request body is always empty.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ShopInfo")]
    public class ShopInfo : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"ShopInfoResult")]
    public class ShopInfoResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Repeated field 1, filled in place during decoding. An empty shop produces no field 1
        /// entries at all.
        /// </summary>
        private readonly List<TShopItem> _shopItems = new List<TShopItem>();
        [ProtoMember(1, Name = @"shopItems", DataFormat = DataFormat.Default)]
        public List<TShopItem> shopItems
        {
            get { return _shopItems; }
        }

        /// <summary>
        /// A single string that applies to the whole reply, not to each item. It stays "" when the
        /// sender omits it.
        /// </summary>
        private string _voucherDesc = "";
        [ProtoMember(2, IsRequired = false, Name = @"voucherDesc", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string voucherDesc
        {
            get { return _voucherDesc; }
            set { _voucherDesc = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"ShopInfoForHot")]
    public class ShopInfoForHot : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"ShopInfoForHotResult")]
    public class ShopInfoForHotResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Uses the same name and field number as ShopInfoResult.shopItems but a different element
        /// type, TShopHotItem. A reply must be decoded with the matching class, or the entries are
        /// read against the wrong contract.
        /// </summary>
        private readonly List<TShopHotItem> _shopItems = new List<TShopHotItem>();
        [ProtoMember(1, Name = @"shopItems", DataFormat = DataFormat.Default)]
        public List<TShopHotItem> shopItems
        {
            get { return _shopItems; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"ShopInfoForBat")]
    public class ShopInfoForBat : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"ShopInfoForBatResult")]
    public class ShopInfoForBatResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Field 1 again, this time with TShopItemBat elements. The same rule applies: the decoding
        /// class must match the request that was sent.
        /// </summary>
        private readonly List<TShopItemBat> _shopItems = new List<TShopItemBat>();
        [ProtoMember(1, Name = @"shopItems", DataFormat = DataFormat.Default)]
        public List<TShopItemBat> shopItems
        {
            get { return _shopItems; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"BuyItem")]
    public class BuyItem : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// The item id is a string in field 1, key 0x0A, followed by its length and UTF-8 bytes. An
        /// empty id is not sent.
        /// </summary>
        private string _id = "";
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Type 0 is omitted, so a receiver sees 0 both when the sender chose 0 and when it set
        /// nothing.
        /// </summary>
        private int _type = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"BuyItemResult")]
    public class BuyItemResult : IExtensible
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

        /// <summary>
        /// A nested TPlayer under key 0x12. It is null after decoding when the reply carries no
        /// player, for example whenever the sender left it unset.
        /// </summary>
        private TPlayer _player = null;
        [ProtoMember(2, IsRequired = false, Name = @"player", DataFormat = DataFormat.Default)]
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

    /// <summary>
    /// Field order differs from BuyItem: here type is field 1 and id is field 2. Building one
    /// class's bytes and decoding them as the other therefore mismatches wire types rather than
    /// swapping values.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BuyPPointItem")]
    public class BuyPPointItem : IExtensible
    {
        private IExtension extensionObject;

        private int _type = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Because this string is field 2, its key is 0x12, not the 0x0A it has in BuyItem.
        /// </summary>
        private string _id = "";
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"BuyPPointItemResult")]
    public class BuyPPointItemResult : IExtensible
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

        private TPlayer _player = null;
        [ProtoMember(2, IsRequired = false, Name = @"player", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public TPlayer player
        {
            get { return _player; }
            set { _player = value; }
        }

        /// <summary>
        /// This is the third field after status and player; BuyItemResult has no equivalent. It is
        /// omitted when empty.
        /// </summary>
        private string _id = "";
        [ProtoMember(3, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string id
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
    /// An empty request; its serialized form is zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"StoreBilling")]
    public class StoreBilling : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"StoreBillingResult")]
    public class StoreBillingResult : IExtensible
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

        /// <summary>
        /// Set or left null independently of status. Callers read both fields; nothing here ties a
        /// particular status to a non-null player.
        /// </summary>
        private TPlayer _player = null;
        [ProtoMember(2, IsRequired = false, Name = @"player", DataFormat = DataFormat.Default)]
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

    [Serializable, ProtoContract(Name = @"LocalBilling")]
    public class LocalBilling : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Same layout as BuyItem, with a string id in field 1 and an int type in field 2, so the
        /// two encode to identical bytes for identical values.
        /// </summary>
        private string _id = "";
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _type = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"LocalBillingResult")]
    public class LocalBillingResult : IExtensible
    {
        private IExtension extensionObject;

        private string _id = "";
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Carried as plain text. This class neither parses nor checks the value, and an empty URL
        /// is omitted from the wire.
        /// </summary>
        private string _requestUrl = "";
        [ProtoMember(2, IsRequired = false, Name = @"requestUrl", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string requestUrl
        {
            get { return _requestUrl; }
            set { _requestUrl = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same shape as StoreBillingResult: status in field 1 and an optional TPlayer in field 2.
    /// </summary>
    [Serializable, ProtoContract(Name = @"LocalBillingCallBack")]
    public class LocalBillingCallBack : IExtensible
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

        private TPlayer _player = null;
        [ProtoMember(2, IsRequired = false, Name = @"player", DataFormat = DataFormat.Default)]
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

    [Serializable, ProtoContract(Name = @"FacebookBilling")]
    public class FacebookBilling : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Also has the BuyItem layout, with id in field 1 and type in field 2, both omitted when
        /// at their defaults.
        /// </summary>
        private string _id = "";
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _type = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"FacebookBillingResult")]
    public class FacebookBillingResult : IExtensible
    {
        private IExtension extensionObject;

        private string _id = "";
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// requestID and product are independent strings in fields 2 and 3. Either one may be
        /// absent and then reads back as "".
        /// </summary>
        private string _requestID = "";
        [ProtoMember(2, IsRequired = false, Name = @"requestID", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string requestID
        {
            get { return _requestID; }
            set { _requestID = value; }
        }

        private string _product = "";
        [ProtoMember(3, IsRequired = false, Name = @"product", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string product
        {
            get { return _product; }
            set { _product = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"FacebookBillingCallBack")]
    public class FacebookBillingCallBack : IExtensible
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

        private string _id = "";
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The player is a nested message in field 3, and playerID is a separate long in field 4.
        /// Nothing here keeps the two consistent.
        /// </summary>
        private TPlayer _player = null;
        [ProtoMember(3, IsRequired = false, Name = @"player", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public TPlayer player
        {
            get { return _player; }
            set { _player = value; }
        }

        /// <summary>
        /// The key for field 4 as a varint is (4 &lt;&lt; 3) | 0 = 0x20, so playerID 12 encodes as
        /// 0x20 0x0C.
        /// </summary>
        private long _playerID = default(long);
        [ProtoMember(4, IsRequired = false, Name = @"playerID", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"DeveloperPayload")]
    public class DeveloperPayload : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// This is the only input to the exchange. The reply repeats a shopItemId field beside the
        /// returned payload.
        /// </summary>
        private string _shopItemId = "";
        [ProtoMember(1, IsRequired = false, Name = @"shopItemId", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string shopItemId
        {
            get { return _shopItemId; }
            set { _shopItemId = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"DeveloperPayloadResult")]
    public class DeveloperPayloadResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// An opaque string to this class. It is stored and serialized as is, without parsing.
        /// </summary>
        private string _developerPayload = "";
        [ProtoMember(1, IsRequired = false, Name = @"developerPayload", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string developerPayload
        {
            get { return _developerPayload; }
            set { _developerPayload = value; }
        }

        private string _shopItemId = "";
        [ProtoMember(2, IsRequired = false, Name = @"shopItemId", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string shopItemId
        {
            get { return _shopItemId; }
            set { _shopItemId = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"VipBenefitCheck")]
    public class VipBenefitCheck : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// A single int selector. Zero is omitted and decodes as zero.
        /// </summary>
        private int _type = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"VipBenefitCheckResult")]
    public class VipBenefitCheckResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Declared as an int, not a bool, so any value the sender puts here passes through
        /// unchanged. Zero is the default and is not written.
        /// </summary>
        private int _isEnable = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"isEnable", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int isEnable
        {
            get { return _isEnable; }
            set { _isEnable = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Both the request and its reply declare no fields; the exchange carries no payload in either
    /// direction.
    /// </summary>
    [Serializable, ProtoContract(Name = @"VipReward")]
    public class VipReward : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"VipRewardResult")]
    public class VipRewardResult : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"BatReady")]
    public class BatReady : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// A string id in field 1. The reply returns its own id in field 2 next to the transfer
        /// details.
        /// </summary>
        private string _id = "";
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"BatReadyResult")]
    public class BatReadyResult : IExtensible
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

        private string _id = "";
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// An int in field 3, the same type and name that BatComplete sends back in its field 1.
        /// </summary>
        private int _transferId = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"transferId", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int transferId
        {
            get { return _transferId; }
            set { _transferId = value; }
        }

        /// <summary>
        /// Text only; this class applies no format or length rule, and an empty value is not
        /// written.
        /// </summary>
        private string _bankAccount = "";
        [ProtoMember(4, IsRequired = false, Name = @"bankAccount", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string bankAccount
        {
            get { return _bankAccount; }
            set { _bankAccount = value; }
        }

        /// <summary>
        /// The amount is a string rather than a number, so no numeric range or sign is enforced at
        /// this layer.
        /// </summary>
        private string _transferAmount = "";
        [ProtoMember(5, IsRequired = false, Name = @"transferAmount", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string transferAmount
        {
            get { return _transferAmount; }
            set { _transferAmount = value; }
        }

        /// <summary>
        /// A long in field 6, key 0x30. Zero is omitted, so a receiver cannot tell zero from
        /// missing.
        /// </summary>
        private long _transferTime = default(long);
        [ProtoMember(6, IsRequired = false, Name = @"transferTime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long transferTime
        {
            get { return _transferTime; }
            set { _transferTime = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"BatComplete")]
    public class BatComplete : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// The only field. A transferId of 0 is not sent, so the receiver reads 0 as well.
        /// </summary>
        private int _transferId = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"transferId", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int transferId
        {
            get { return _transferId; }
            set { _transferId = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"BatCompleteResult")]
    public class BatCompleteResult : IExtensible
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

    [Serializable, ProtoContract(Name = @"BankMoneyTransfer")]
    public class BankMoneyTransfer : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// DEPOSIT is both the initializer and the DefaultValue, so a deposit request writes no
        /// task field and still decodes as DEPOSIT. WITHDRAW is written as 0x08 0x02.
        /// </summary>
        private TransferTask _task = TransferTask.DEPOSIT;
        [ProtoMember(1, IsRequired = false, Name = @"task", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(TransferTask.DEPOSIT)]
        public TransferTask task
        {
            get { return _task; }
            set { _task = value; }
        }

        /// <summary>
        /// A signed long with no sign check here. A negative value is written as a ten-byte varint,
        /// because TwosComplement does not zigzag-encode.
        /// </summary>
        private long _transferMoney = default(long);
        [ProtoMember(2, IsRequired = false, Name = @"transferMoney", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long transferMoney
        {
            get { return _transferMoney; }
            set { _transferMoney = value; }
        }

        /// <summary>
        /// Nested inside the message class, so other code refers to it as
        /// BankMoneyTransfer.TransferTask.
        /// </summary>
        [ProtoContract(Name = @"TransferTask")]
        public enum TransferTask
        {
            /// <summary>
            /// The Value given to ProtoEnum is what goes on the wire. It must stay equal to the C#
            /// constant and must not be renumbered, or peers would read the other task.
            /// </summary>
            [ProtoEnum(Name = @"DEPOSIT", Value = 1)]
            DEPOSIT = 1,

            [ProtoEnum(Name = @"WITHDRAW", Value = 2)]
            WITHDRAW = 2,
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"BankMoneyTransferResult")]
    public class BankMoneyTransferResult : IExtensible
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

        /// <summary>
        /// gameMoney and bankMoney are reported as two separate balances in fields 2 and 3. A zero
        /// balance is omitted and reads back as 0.
        /// </summary>
        private long _gameMoney = default(long);
        [ProtoMember(2, IsRequired = false, Name = @"gameMoney", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long gameMoney
        {
            get { return _gameMoney; }
            set { _gameMoney = value; }
        }

        private long _bankMoney = default(long);
        [ProtoMember(3, IsRequired = false, Name = @"bankMoney", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long bankMoney
        {
            get { return _bankMoney; }
            set { _bankMoney = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"BankMoneyUpgrade")]
    public class BankMoneyUpgrade : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// The requested level is a plain int in field 1. Level 0 is not written.
        /// </summary>
        private int _upgradeLevel = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"upgradeLevel", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int upgradeLevel
        {
            get { return _upgradeLevel; }
            set { _upgradeLevel = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"BankMoneyUpgradeResult")]
    public class BankMoneyUpgradeResult : IExtensible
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

        /// <summary>
        /// The reply's level is in field 2, after status, rather than in field 1 as in the request,
        /// so the two classes do not share a byte layout.
        /// </summary>
        private int _upgradeLevel = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"upgradeLevel", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int upgradeLevel
        {
            get { return _upgradeLevel; }
            set { _upgradeLevel = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
