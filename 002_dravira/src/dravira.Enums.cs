/*
 * Declares protobuf-net contract enums for friend status, friend type and game, where each
 * member's ProtoEnum Value equals its C# value, so serialized numbers match the declared members.
 */
namespace dravira
{
  [global::ProtoBuf.ProtoContract(Name=@"Friend_Status")]
  public enum Friend_Status
  {
            
    /// <summary>
    /// As the zero member, NONE is what a Friend_Status field holds when it was never set.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
    NONE = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FRIEND", Value=1)]
    FRIEND = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"NOT_FRIEND", Value=2)]
    NOT_FRIEND = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"DELETE_RESERVATION", Value=3)]
    DELETE_RESERVATION = 3
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"Friend_Type")]
  public enum Friend_Type
  {
            
    /// <summary>
    /// No member has value 0, so a default Friend_Type holds 0, which matches no name here.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"LOBBY", Value=1)]
    LOBBY = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GAME", Value=2)]
    GAME = 2
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"Game")]
  public enum Game
  {
            
    [global::ProtoBuf.ProtoEnum(Name=@"ALL", Value=1)]
    ALL = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"POKDENG", Value=2)]
    POKDENG = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SYRIBEX", Value=3)]
    SYRIBEX = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"HOLDEM", Value=4)]
    HOLDEM = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"POKDENG_BOSS", Value=5)]
    POKDENG_BOSS = 5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BACCARAT", Value=6)]
    BACCARAT = 6,
            
    /// <summary>
    /// Protobuf writes a negative enum value such as -1 as a ten-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"EMPTY", Value=-1)]
    EMPTY = -1
  }
  
}
