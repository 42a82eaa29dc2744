/*
 * Before-and-after level and experience for the hero, plus an optional increaseExp. It has the
 * same four level and experience names as CardLevelUpProto but no card id, so its tags are one
 * lower: oldLevel is tag 1 here and tag 2 there.
 */
using System;


namespace lanmetia {
  // message HeroLevelUpProto
  #region Messages
  [ProtoBuf.ProtoContract(Name=@"HeroLevelUpProto")]
  [Serializable]
  public class HeroLevelUpProto : ProtoBuf.IExtensible
  {
    private int _oldLevel;
    private int _newLevel;
    private double _oldExp;
    private double _newExp;
    /// <summary>
    /// increaseExp is a separate field. This class neither derives it from oldExp and newExp nor
    /// checks that the values agree.
    /// </summary>
    private double _increaseExp;
    private ProtoBuf.IExtension extensionObject;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"oldLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int oldLevel
    {
      get { return _oldLevel; }
      set { _oldLevel = value; }
    }
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"newLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int newLevel
    {
      get { return _newLevel; }
      set { _newLevel = value; }
    }
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"oldExp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public double oldExp
    {
      get { return _oldExp; }
      set { _oldExp = value; }
    }
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"newExp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public double newExp
    {
      get { return _newExp; }
      set { _newExp = value; }
    }
    /// <summary>
    /// increaseExp is optional with a default of 0.0, so a zero gain is not written and reads back
    /// as 0.0.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(double))]
    [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"increaseExp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public double increaseExp
    {
      get { return _increaseExp; }
      set { _increaseExp = value; }
    }
    /// <summary>
    /// Keeps tags this class does not declare for re-emission on write.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
  
}
