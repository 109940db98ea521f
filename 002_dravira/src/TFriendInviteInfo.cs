/*
 * Keeps a totalInviteCount and a lastRewardCount as a protobuf-net message. It has the same field
 * numbers and types as TFriendGiftInfo, and because the wire carries only numbers, bytes written
 * for one would parse as the other without error.
 */
namespace dravira {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TFriendInviteInfo")]
  public class TFriendInviteInfo : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private int _totalInviteCount = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"totalInviteCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totalInviteCount {
      get { return _totalInviteCount; }
      set { _totalInviteCount = value; }
    }

    /// <summary>
    /// Both counts default to zero and are omitted when zero. A reader gets 0 for any field that
    /// was not sent, and nothing here checks lastRewardCount against totalInviteCount.
    /// </summary>
    private int _lastRewardCount = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastRewardCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lastRewardCount {
      get { return _lastRewardCount; }
      set { _lastRewardCount = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
