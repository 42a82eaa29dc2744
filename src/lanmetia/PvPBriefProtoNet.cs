/*
 * Two protobuf-net messages describe a PvP overview. PvPBriefProto holds a required instance id,
 * optional counters and a time value, and a repeated list of PvPOpponentBriefProto entries. Each
 * opponent entry carries five required scalars, repeated card and weapon lists, and optional score
 * and power. Optional scalars are omitted when 0 and read back as 0; repeated fields are
 * getter-only lists that deserialization appends to, and both types keep unrecognised fields in a
 * lazily created extension object.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
namespace lanmetia
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvPBriefProto")]
  public class PvPBriefProto : global::ProtoBuf.IExtensible
  {
    public PvPBriefProto() {}
    
    private int _instId;
    /// <summary>
    /// Required, so every brief carries its instId on the wire, and a message without tag 1 fails
    /// to deserialize.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int instId
    {
      get { return _instId; }
      set { _instId = value; }
    }
    private long _finishTime = default(long);
    /// <summary>
    /// Encoded as a long varint; a finishTime of 0 is not written, so a receiver cannot tell a zero
    /// time from a missing one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"finishTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long finishTime
    {
      get { return _finishTime; }
      set { _finishTime = value; }
    }
    private int _currentIndex = default(int);
    /// <summary>
    /// currentIndex, pvpContNum and groupLevel are optional counters that are dropped from the wire
    /// when they are 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"currentIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int currentIndex
    {
      get { return _currentIndex; }
      set { _currentIndex = value; }
    }
    private int _pvpContNum = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pvpContNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pvpContNum
    {
      get { return _pvpContNum; }
      set { _pvpContNum = value; }
    }
    private readonly global::System.Collections.Generic.List<PvPOpponentBriefProto> _opponents = new global::System.Collections.Generic.List<PvPOpponentBriefProto>();
    /// <summary>
    /// Each opponent is written as a separate length-delimited tag-5 entry in list order; on read
    /// the entries are appended to this list, so the order sent is the order seen.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"opponents", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PvPOpponentBriefProto> opponents
    {
      get { return _opponents; }
    }
    
    private int _groupLevel = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"groupLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int groupLevel
    {
      get { return _groupLevel; }
      set { _groupLevel = value; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Element type of PvPBriefProto.opponents; it is also its own contract and can be serialized on
  /// its own.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvPOpponentBriefProto")]
  public class PvPOpponentBriefProto : global::ProtoBuf.IExtensible
  {
    public PvPOpponentBriefProto() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _name;
    /// <summary>
    /// Required string, always written; on read, a message without tag 2 fails instead of leaving
    /// name null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private bool _isMale;
    /// <summary>
    /// Required bool, so false is still written even though it matches the field's default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isMale
    {
      get { return _isMale; }
      set { _isMale = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _icon;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private readonly global::System.Collections.Generic.List<IntBoolProto> _defenceCardIds = new global::System.Collections.Generic.List<IntBoolProto>();
    /// <summary>
    /// One tag-6 entry per IntBoolProto; an empty list writes nothing and reads back as an empty
    /// list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"defenceCardIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<IntBoolProto> defenceCardIds
    {
      get { return _defenceCardIds; }
    }
    
    private readonly global::System.Collections.Generic.List<int> _equippedWeaponIds = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Plain ints, one unpacked tag-7 varint per element, appended in order on read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name=@"equippedWeaponIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> equippedWeaponIds
    {
      get { return _equippedWeaponIds; }
    }
    
    private int _score = default(int);
    /// <summary>
    /// score and power are optional: a 0 is not written and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    private int _power = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int power
    {
      get { return _power; }
      set { _power = value; }
    }
    
    /// <summary>
    /// Store for unrecognised fields, created on first use, as in PvPBriefProto.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
