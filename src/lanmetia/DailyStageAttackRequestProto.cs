/*
 * Request message for a daily-stage attack: a required activity id plus four optional integers for
 * difficulty, formation, attackType and useItemId. Each optional field is left out of the output
 * when it is zero, so a reader gets 0 both for an explicit zero and for a missing field.
 */
using System;


namespace lanmetia {
  // message DailyStageAttackRequestProto
  #region Messages
  [ProtoBuf.ProtoContract(Name=@"DailyStageAttackRequestProto")]
  [Serializable]
  public class DailyStageAttackRequestProto : ProtoBuf.IExtensible
  {
    private int _activityId;
    private int _difficulty;
    private int _formationId;
    private int _attackType;
    private int _useItemId;
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Only activityId is required. If every other field is 0, the serialized message contains just
    /// this tag and its value.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activityId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int activityId
    {
      get { return _activityId; }
      set { _activityId = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"difficulty", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int difficulty
    {
      get { return _difficulty; }
      set { _difficulty = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"formationId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int formationId
    {
      get { return _formationId; }
      set { _formationId = value; }
    }
    /// <summary>
    /// attackType and useItemId are not validated here. Any int, negatives included, is accepted
    /// and written as a varint.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attackType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int attackType
    {
      get { return _attackType; }
      set { _attackType = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"useItemId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int useItemId
    {
      get { return _useItemId; }
      set { _useItemId = value; }
    }
    /// <summary>
    /// Holds fields this class does not declare so that they survive a read followed by a write.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
  
}
