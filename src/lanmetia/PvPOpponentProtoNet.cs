/*
 * Four protobuf-net messages describe a PvP opponent in full. PvPOpponentProto holds required
 * identity fields and three repeated lists: weapon entries, defence card entries and plain int
 * values. PvPWeaponInfoProto and PvPCardInfoProto are the element types of the first two lists.
 * Each card has a required id and level and six optional values that are left off the wire when 0.
 * Repeated fields are getter-only lists that deserialization appends to in the order received, and
 * each class keeps unrecognised fields in its extension object.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
namespace lanmetia
{
  
  /// <summary>
  /// Fuller counterpart of PvPOpponentBriefProto in PvPBriefProtoNet.cs, which carries weapons only
  /// as ids; here each weapon and card is a nested message with its own level.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvPOpponentProto")]
  public class PvPOpponentProto : global::ProtoBuf.IExtensible
  {
    public PvPOpponentProto() {}
    
    /// <summary>
    /// id, name, isMale and level are all required: each is written even at its default value, and
    /// a message lacking any of tags 1 to 4 fails to deserialize.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private bool _isMale;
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
    private readonly global::System.Collections.Generic.List<PvPWeaponInfoProto> _equippedWeapons = new global::System.Collections.Generic.List<PvPWeaponInfoProto>();
    /// <summary>
    /// Each PvPWeaponInfoProto is a length-delimited tag-5 entry, and the list is filled in the
    /// order the entries arrive.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"equippedWeapons", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PvPWeaponInfoProto> equippedWeapons
    {
      get { return _equippedWeapons; }
    }
    
    private readonly global::System.Collections.Generic.List<PvPCardInfoProto> _defenceCards = new global::System.Collections.Generic.List<PvPCardInfoProto>();
    /// <summary>
    /// Same pattern as equippedWeapons under tag 6; an opponent with no defence cards writes
    /// nothing for this field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"defenceCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PvPCardInfoProto> defenceCards
    {
      get { return _defenceCards; }
    }
    
    private readonly global::System.Collections.Generic.List<int> _propertyValues = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Unpacked repeated ints under tag 7; each value keeps its list position across a round trip
    /// because elements are appended in wire order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name=@"propertyValues", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> propertyValues
    {
      get { return _propertyValues; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Element type of PvPOpponentProto.defenceCards.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvPCardInfoProto")]
  public class PvPCardInfoProto : global::ProtoBuf.IExtensible
  {
    public PvPCardInfoProto() {}
    
    private int _id;
    /// <summary>
    /// id and level are required, so a card entry missing either one fails to deserialize.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _awakeTime = default(int);
    /// <summary>
    /// awakeTime and the five training values that follow are optional: a 0 is not written, so a
    /// card with id 5, level 3 and no training encodes as just tags 1 and 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"awakeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int awakeTime
    {
      get { return _awakeTime; }
      set { _awakeTime = value; }
    }
    private int _HPTrain = default(int);
    /// <summary>
    /// Tags 4 to 8 hold the training values in the order HP, ATK, DEF, MIG, AGI; changing a number
    /// means data written under the previous number no longer decodes into this property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"HPTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int HPTrain
    {
      get { return _HPTrain; }
      set { _HPTrain = value; }
    }
    private int _ATKTrain = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ATKTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ATKTrain
    {
      get { return _ATKTrain; }
      set { _ATKTrain = value; }
    }
    private int _DEFTrain = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"DEFTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int DEFTrain
    {
      get { return _DEFTrain; }
      set { _DEFTrain = value; }
    }
    private int _MIGTrain = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"MIGTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MIGTrain
    {
      get { return _MIGTrain; }
      set { _MIGTrain = value; }
    }
    private int _AGITrain = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"AGITrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int AGITrain
    {
      get { return _AGITrain; }
      set { _AGITrain = value; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Element type of PvPOpponentProto.equippedWeapons: two required ints, so every weapon entry
  /// carries both id and level on the wire, even when they are 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvPWeaponInfoProto")]
  public class PvPWeaponInfoProto : global::ProtoBuf.IExtensible
  {
    public PvPWeaponInfoProto() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    
    /// <summary>
    /// The same lazily created store for unrecognised fields as in the other classes in this file.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
