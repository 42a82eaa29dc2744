/*
 * One reward entry: a required type code plus optional id, num, level, a nested CardProto, a
 * 64-bit lockEndTime and a double dNum. RewardProto collects these in its items list. This class
 * does not check which optional fields go with which type value.
 */
using System;


namespace lanmetia {
  // message RewardItemProto
  #region Messages
  [ProtoBuf.ProtoContract(Name=@"RewardItemProto")]
  [Serializable]
  public class RewardItemProto : ProtoBuf.IExtensible
  {
    /// <summary>
    /// type is the only required field. Every other field is skipped on write when it holds its
    /// zero or null default.
    /// </summary>
    private int _type;
    private int _id;
    private int _num;
    private int _level;
    private CardProto _cardFromMarket = null;
    private long _lockEndTime;
    private double _dNum;
    private ProtoBuf.IExtension extensionObject;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// cardFromMarket starts as null and is written only when it has been assigned.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(CardProto))]
    [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cardFromMarket", DataFormat = ProtoBuf.DataFormat.Default)]
    public CardProto cardFromMarket
    {
      get { return _cardFromMarket; }
      set { _cardFromMarket = value; }
    }
    /// <summary>
    /// lockEndTime is a long encoded as a varint. A value of 0 is treated as unset and is not
    /// written.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lockEndTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long lockEndTime
    {
      get { return _lockEndTime; }
      set { _lockEndTime = value; }
    }
    /// <summary>
    /// num is an int and dNum a double, and each is stored independently. This class does not
    /// convert between them or require that they agree.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(double))]
    [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"dNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public double dNum
    {
      get { return _dNum; }
      set { _dNum = value; }
    }
    /// <summary>
    /// Holds tags this class does not declare so that they round-trip.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
  
}
