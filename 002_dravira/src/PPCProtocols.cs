/*
 * Declares protobuf-net message contracts: plain classes whose properties are mapped to numbered
 * protobuf fields, several holding TPPCInfo or TPPCRankInfo items. Each class implements
 * IExtensible and keeps a lazily created extension store, so fields it doesn't declare survive a
 * read and re-write. Scalar fields carry a DefaultValue, so a value equal to that default is left
 * off the wire and the reader keeps its initializer. Lists are exposed through getters only and
 * are filled by adding to the existing instance. Several classes share one field layout, so the
 * bytes alone don't say which class wrote them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace dravira
{
    /// <summary>
    /// Holds one optional nested message at tag 1; a null _ppcInfo writes nothing, and reading a
    /// payload without tag 1 leaves the property null.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BroadCastPPC")]
    public class BroadCastPPC : IExtensible
    {
        /// <summary>
        /// Receives any fields whose tags this class doesn't declare; it stays null until
        /// GetExtensionObject is asked to create it.
        /// </summary>
        private IExtension extensionObject;

        private TPPCInfo _ppcInfo = null;
        [ProtoMember(1, IsRequired = false, Name = @"ppcInfo", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public TPPCInfo ppcInfo
        {
            get { return _ppcInfo; }
            set { _ppcInfo = value; }
        }

        /// <summary>
        /// Explicit interface member used by protobuf-net; Extensible.GetExtensionObject allocates
        /// the store through the ref argument only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Declares no fields, so an instance serializes to an empty payload, and any fields it
    /// receives go only into the extension store.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PlayerPPC")]
    public class PlayerPPC : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"PlayerPPCResult")]
    public class PlayerPPCResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Readonly with no setter: protobuf-net fills a repeated field by calling Add on the list
        /// the getter returns, so reading into an instance that already holds items appends to
        /// them.
        /// </summary>
        private readonly List<TPPCInfo> _ppcInfos = new List<TPPCInfo>();
        /// <summary>
        /// Each element is written as its own length-delimited entry with tag 1; an empty list
        /// writes nothing and reads back as an empty list, never null.
        /// </summary>
        [ProtoMember(1, Name = @"ppcInfos", DataFormat = DataFormat.Default)]
        public List<TPPCInfo> ppcInfos
        {
            get { return _ppcInfos; }
        }

        private int _newCount = default(int);
        /// <summary>
        /// TwosComplement is a plain varint: newCount 5 is written as key byte 0x10 (tag 2, wire
        /// type 0) then 0x05, while a negative value takes ten bytes because no zigzag step is
        /// applied.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"newCount", DataFormat = DataFormat.TwosComplement)]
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

    [Serializable, ProtoContract(Name = @"TotalPPC")]
    public class TotalPPC : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// With DefaultValue(0), page 0 is omitted entirely, so a reader can't tell an explicit 0
        /// from an absent field; page 3 is written as the two bytes 0x08 0x03.
        /// </summary>
        private int _page = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"page", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int page
        {
            get { return _page; }
            set { _page = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Has the same tags and types as PlayerPPCResult, so a payload written by either class reads
    /// cleanly into the other.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TotalPPCResult")]
    public class TotalPPCResult : IExtensible
    {
        private IExtension extensionObject;

        private readonly List<TPPCInfo> _ppcInfos = new List<TPPCInfo>();
        [ProtoMember(1, Name = @"ppcInfos", DataFormat = DataFormat.Default)]
        public List<TPPCInfo> ppcInfos
        {
            get { return _ppcInfos; }
        }

        private int _newCount = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"newCount", DataFormat = DataFormat.TwosComplement)]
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

    [Serializable, ProtoContract(Name = @"TotalRankByPPC")]
    public class TotalRankByPPC : IExtensible
    {
        private IExtension extensionObject;

        private int _page = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"page", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int page
        {
            get { return _page; }
            set { _page = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"TotalRankByPPCResult")]
    public class TotalRankByPPCResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Starts as the empty string, so the getter returns a non-null value unless null is
        /// assigned; an empty status is not written because it equals the DefaultValue.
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
        /// Each TPPCRankInfo is written as a separate length-delimited entry with tag 2.
        /// </summary>
        private readonly List<TPPCRankInfo> _plyerInfo = new List<TPPCRankInfo>();
        [ProtoMember(2, Name = @"plyerInfo", DataFormat = DataFormat.Default)]
        public List<TPPCRankInfo> plyerInfo
        {
            get { return _plyerInfo; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Field layout matches TotalRankByPPC and TotalPPC exactly, so the payloads of all three are
    /// byte-for-byte alike for the same page.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TotalRankByPPCCount")]
    public class TotalRankByPPCCount : IExtensible
    {
        private IExtension extensionObject;

        private int _page = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"page", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int page
        {
            get { return _page; }
            set { _page = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same tags and types as TotalRankByPPCResult, so either class can read the other's bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TotalRankByPPCCountResult")]
    public class TotalRankByPPCCountResult : IExtensible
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

        private readonly List<TPPCRankInfo> _plyerInfo = new List<TPPCRankInfo>();
        [ProtoMember(2, Name = @"plyerInfo", DataFormat = DataFormat.Default)]
        public List<TPPCRankInfo> plyerInfo
        {
            get { return _plyerInfo; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries no fields, so it serializes to an empty payload.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MyRank")]
    public class MyRank : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"MyRankResult")]
    public class MyRankResult : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// A 64-bit varint, so totals beyond the int range survive the round trip; 5,000,000,000 is
        /// written as key 0x08 followed by a five-byte varint.
        /// </summary>
        private long _ppcTotal = default(long);
        [ProtoMember(1, IsRequired = false, Name = @"ppcTotal", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long ppcTotal
        {
            get { return _ppcTotal; }
            set { _ppcTotal = value; }
        }

        private int _ppcCnt = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"ppcCnt", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ppcCnt
        {
            get { return _ppcCnt; }
            set { _ppcCnt = value; }
        }

        /// <summary>
        /// This and the other counters default to 0 and are left off the wire when they equal 0, so
        /// a zero rank reads back as 0 either way.
        /// </summary>
        private int _ppcTotalRank = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"ppcTotalRank", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ppcTotalRank
        {
            get { return _ppcTotalRank; }
            set { _ppcTotalRank = value; }
        }

        private int _ppcCntRank = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"ppcCntRank", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ppcCntRank
        {
            get { return _ppcCntRank; }
            set { _ppcCntRank = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"ViewPPC")]
    public class ViewPPC : IExtensible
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

        /// <summary>
        /// A bool is written as varint 0 or 1 under tag 2; false is omitted, and true writes the
        /// bytes 0x10 0x01.
        /// </summary>
        private bool _isShared = default(bool);
        [ProtoMember(2, IsRequired = false, Name = @"isShared", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool isShared
        {
            get { return _isShared; }
            set { _isShared = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
