/*
 * Before-and-after record of one card's level and experience, keyed by cardInstId. All five fields
 * are required. CardsLevelUpProto gathers these into the list that both battle result messages
 * carry.
 */
using System;


namespace lanmetia {
  // message CardLevelUpProto
  #region Messages
  [ProtoBuf.ProtoContract(Name=@"CardLevelUpProto")]
  [Serializable]
  public class CardLevelUpProto : ProtoBuf.IExtensible
  {
    private int _cardInstId;
    private int _oldLevel;
    private int _newLevel;
    /// <summary>
    /// Experience uses double while the level fields use int, so code comparing oldExp and newExp
    /// should expect fractional values.
    /// </summary>
    private double _oldExp;
    private double _newExp;
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Every field here is required, so an entry is always sent with all five values, zeros
    /// included.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cardInstId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int cardInstId
    {
      get { return _cardInstId; }
      set { _cardInstId = value; }
    }
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"oldLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int oldLevel
    {
      get { return _oldLevel; }
      set { _oldLevel = value; }
    }
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"newLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int newLevel
    {
      get { return _newLevel; }
      set { _newLevel = value; }
    }
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"oldExp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public double oldExp
    {
      get { return _oldExp; }
      set { _oldExp = value; }
    }
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"newExp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public double newExp
    {
      get { return _newExp; }
      set { _newExp = value; }
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
  
}
