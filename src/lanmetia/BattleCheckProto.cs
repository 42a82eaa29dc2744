/*
 * Battle check message that bundles a required level with repeated weapon entries (tag 2), card
 * entries (tag 3) and plain integer values (tag 4).
 */
using System;
using System.Collections.Generic;


namespace lanmetia {

  // message BattleCheckProto
  #region Messages
  [ProtoBuf.ProtoContract(Name=@"BattleCheckProto")]
  [Serializable]
  public class BattleCheckProto : ProtoBuf.IExtensible
  {
    private int _level;
    /// <summary>
    /// The lists are readonly and created up front, so the properties never return null and need no
    /// setter. protobuf-net fills them by adding to the existing instance on read, and an empty
    /// list writes nothing.
    /// </summary>
    private readonly List<BattleCheckWeaponInfoProto> _myWeapons = new List<BattleCheckWeaponInfoProto>();
    private readonly List<BattleCheckCardInfoProto> _myCards = new List<BattleCheckCardInfoProto>();
    private readonly List<int> _propertyValues = new List<int>();
    private ProtoBuf.IExtension extensionObject;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    [ProtoBuf.ProtoMember(2, Name=@"myWeapons", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<BattleCheckWeaponInfoProto> myWeapons
    {
      get { return _myWeapons; }
    }
      
    [ProtoBuf.ProtoMember(3, Name=@"myCards", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<BattleCheckCardInfoProto> myCards
    {
      get { return _myCards; }
    }
      
    /// <summary>
    /// No IsPacked option is set, so each integer is written with its own tag rather than as one
    /// packed block.
    /// </summary>
    [ProtoBuf.ProtoMember(4, Name=@"propertyValues", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public List<int> propertyValues
    {
      get { return _propertyValues; }
    }
      
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
  
}
