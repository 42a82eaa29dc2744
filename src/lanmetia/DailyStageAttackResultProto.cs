/*
 * Result message for a daily-stage attack request. It has a required result code, then an optional
 * enemy description, formation id, seed and level status, then the required activity id and
 * difficulty. Tags 6 to 10 are not used, so activityId and difficulty sit at 11 and 12, matching
 * their tags in DailyStageAttackCompleteResultProto.
 */
using System;


namespace lanmetia {
  // message DailyStageAttackResultProto
  #region Messages
  [ProtoBuf.ProtoContract(Name=@"DailyStageAttackResultProto")]
  [Serializable]
  public class DailyStageAttackResultProto : ProtoBuf.IExtensible
  {
    private int _result;
    /// <summary>
    /// enemy and levelStatus stay null unless they are assigned or read from input. A null is not
    /// written, so consumers must check them before use.
    /// </summary>
    private StageBattleBlockEnemyProto _enemy = null;
    private int _formationId;
    private long _seed;
    private LevelStatusProto _levelStatus = null;
    private int _activityId;
    private int _difficulty;
    private ProtoBuf.IExtension extensionObject;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(StageBattleBlockEnemyProto))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"enemy", DataFormat = ProtoBuf.DataFormat.Default)]
    public StageBattleBlockEnemyProto enemy
    {
      get { return _enemy; }
      set { _enemy = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"formationId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int formationId
    {
      get { return _formationId; }
      set { _formationId = value; }
    }
    /// <summary>
    /// seed is a 64-bit long written as a varint and skipped when it is 0, so a zero seed reads
    /// back exactly like no seed.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"seed", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long seed
    {
      get { return _seed; }
      set { _seed = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(LevelStatusProto))]
    [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"levelStatus", DataFormat = ProtoBuf.DataFormat.Default)]
    public LevelStatusProto levelStatus
    {
      get { return _levelStatus; }
      set { _levelStatus = value; }
    }
    /// <summary>
    /// activityId is required at tag 11 and difficulty at tag 12, although difficulty is optional
    /// in DailyStageAttackRequestProto. Both are therefore always written, 0 included.
    /// </summary>
    [ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"activityId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int activityId
    {
      get { return _activityId; }
      set { _activityId = value; }
    }
    [ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"difficulty", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int difficulty
    {
      get { return _difficulty; }
      set { _difficulty = value; }
    }
    /// <summary>
    /// Stores tags outside the declared members so that they round-trip.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
  
}
