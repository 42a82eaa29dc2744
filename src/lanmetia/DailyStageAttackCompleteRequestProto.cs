/*
 * Request message for completing a daily-stage attack. It carries the required activity id, an
 * optional difficulty, the nested battle request, and value lists for the cards' and enemies'
 * current HP, plus optional energy and formation values. The three nested messages are required
 * but start as null, so the caller has to fill them in before the object is serialized.
 */
using System;


namespace lanmetia {
  // message DailyStageAttackCompleteRequestProto
  #region Messages
  [ProtoBuf.ProtoContract(Name=@"DailyStageAttackCompleteRequestProto")]
  [Serializable]
  public class DailyStageAttackCompleteRequestProto : ProtoBuf.IExtensible
  {
    private int _activityId;
    private int _difficulty;
    /// <summary>
    /// battleRequest, cardCurHps and enemyCurHps are initialised to null and carry IsRequired =
    /// true, so each one must be assigned before the message is written.
    /// </summary>
    private BattleRequestProto _battleRequest = null;
    private VariableValuesProto _cardCurHps = null;
    private VariableValuesProto _enemyCurHps = null;
    private int _energy;
    private int _formationId;
    private ProtoBuf.IExtension extensionObject;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activityId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int activityId
    {
      get { return _activityId; }
      set { _activityId = value; }
    }
    /// <summary>
    /// difficulty is optional here, whereas DailyStageAttackCompleteResultProto marks the same name
    /// required at tag 12. A difficulty of 0 is not written.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"difficulty", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int difficulty
    {
      get { return _difficulty; }
      set { _difficulty = value; }
    }
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"battleRequest", DataFormat = ProtoBuf.DataFormat.Default)]
    public BattleRequestProto battleRequest
    {
      get { return _battleRequest; }
      set { _battleRequest = value; }
    }
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"cardCurHps", DataFormat = ProtoBuf.DataFormat.Default)]
    public VariableValuesProto cardCurHps
    {
      get { return _cardCurHps; }
      set { _cardCurHps = value; }
    }
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"enemyCurHps", DataFormat = ProtoBuf.DataFormat.Default)]
    public VariableValuesProto enemyCurHps
    {
      get { return _enemyCurHps; }
      set { _enemyCurHps = value; }
    }
    /// <summary>
    /// energy is an int in this request, while both result messages hold energy as a double. Like
    /// the other optional ints, 0 is omitted on write.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"energy", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int energy
    {
      get { return _energy; }
      set { _energy = value; }
    }
    /// <summary>
    /// The attribute order differs from the other fields but has no effect: the DefaultValue of 0
    /// still makes formationId omitted when it is zero.
    /// </summary>
    [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"formationId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int formationId
    {
      get { return _formationId; }
      set { _formationId = value; }
    }
    /// <summary>
    /// Keeps tags this class does not declare so that they round-trip through read and write.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
  
}
