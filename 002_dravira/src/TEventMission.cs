/*
 * Represents one event mission as a protobuf-net message. It holds a long id, the game it applies
 * to, a localization key, mission and player counts, a long reward with a separate int rewardItem,
 * and a completion flag. Property names mix snake_case and camelCase, but the binary wire carries
 * only field numbers, so renaming a property is harmless while renumbering is not.
 */
namespace dravira {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TEventMission")]
  public class TEventMission : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    private long _id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long id {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Sits at field 2 here and defaults to Game.ALL. Like the other default values, ALL is not
    /// written, and a message without field 2 reads back as ALL.
    /// </summary>
    private dravira.Game _game = dravira.Game.ALL;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"game", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(dravira.Game.ALL)]
    public dravira.Game game {
      get { return _game; }
      set { _game = value; }
    }

    private string _localize_key = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"localize_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string localize_key {
      get { return _localize_key; }
      set { _localize_key = value; }
    }

    /// <summary>
    /// mission_count and player_count are separate ints. Nothing in this type relates either one to
    /// is_complete, which is set independently by whoever builds the message.
    /// </summary>
    private int _mission_count = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mission_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mission_count {
      get { return _mission_count; }
      set { _mission_count = value; }
    }

    private int _player_count = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"player_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int player_count {
      get { return _player_count; }
      set { _player_count = value; }
    }

    /// <summary>
    /// reward is a long, while rewardItem at field 8 is an int. A reward of 1,000,000 is written as
    /// tag 0x30 followed by three varint bytes, and a reward of 0 is omitted.
    /// </summary>
    private long _reward = default(long);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long reward {
      get { return _reward; }
      set { _reward = value; }
    }

    /// <summary>
    /// False is the default and is never written, so an incomplete mission adds no bytes for field
    /// 7.
    /// </summary>
    private bool _is_complete = default(bool);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"is_complete", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_complete {
      get { return _is_complete; }
      set { _is_complete = value; }
    }

    private int _rewardItem = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rewardItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardItem {
      get { return _rewardItem; }
      set { _rewardItem = value; }
    }

    /// <summary>
    /// Keeps fields this contract does not declare, so they round-trip when the message is read and
    /// written again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
