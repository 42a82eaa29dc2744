/*
 * Pair of required integers, an id and a level, that describes one entry in BattleCheckProto's
 * myWeapons list. Both are written even when they are zero.
 */
using System;


namespace lanmetia {
  // message BattleCheckWeaponInfoProto
  #region Messages
  [ProtoBuf.ProtoContract(Name=@"BattleCheckWeaponInfoProto")]
  [Serializable]
  public class BattleCheckWeaponInfoProto : ProtoBuf.IExtensible
  {
    private int _id;
    private int _level;
    private ProtoBuf.IExtension extensionObject;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// Tags this class does not declare are parked in extensionObject when read and are emitted
    /// again on write.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
  
}
