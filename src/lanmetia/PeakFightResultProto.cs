/*
 * Reports the outcome of a fight: a required result code, an optional nested PVPResultProto, four
 * optional integer counters and a repeated rewards list. Optional members equal to their default
 * are skipped on write, so a response that carries only a result code and rewards sends just tags
 * 1 and 7. Each field is identified on the wire by its tag number, not by its position in the
 * class.
 */
namespace lanmetia
{
  [ProtoBuf.ProtoContract(Name = @"PeakFightResultProto")]
  [global::System.Serializable]
  public partial class PeakFightResultProto : ProtoBuf.IExtensible
  {
    private int _result;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Declared second but numbered 7, so a reader matches rewards by tag 7 regardless of where the
    /// field sits in the class or the stream.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActivityItemProto> _rewards = new global::System.Collections.Generic.List<ActivityItemProto>();
    [ProtoBuf.ProtoMember(7, Name = @"rewards", DataFormat = ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ActivityItemProto> rewards
    {
      get { return _rewards; }
    }
  
    /// <summary>
    /// Null by default and left out when null, so a reader must check for null before using the
    /// fight details.
    /// </summary>
    private PVPResultProto _fightInfo = null;
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"fightInfo", DataFormat = ProtoBuf.DataFormat.Default)]
    public PVPResultProto fightInfo
    {
      get { return _fightInfo; }
      set { _fightInfo = value; }
    }
    /// <summary>
    /// The increase and current counters come in pairs, under tags 3 and 4 and under tags 5 and 6;
    /// a 0 in any of them is not written, so a gain of 0 and an absent field read back the same.
    /// </summary>
    private int _increaseWarriorGold = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"increaseWarriorGold", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int increaseWarriorGold
    {
      get { return _increaseWarriorGold; }
      set { _increaseWarriorGold = value; }
    }
    private int _curWarriorGold = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"curWarriorGold", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int curWarriorGold
    {
      get { return _curWarriorGold; }
      set { _curWarriorGold = value; }
    }
    private int _increasePointsNum = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"increasePointsNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int increasePointsNum
    {
      get { return _increasePointsNum; }
      set { _increasePointsNum = value; }
    }
    private int _curPoints = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"curPoints", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int curPoints
    {
      get { return _curPoints; }
      set { _curPoints = value; }
    }
    /// <summary>
    /// Extension store that keeps tags this class does not declare.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
