/*
 * Result message for a finished daily-stage attack. It holds a required result code and winner,
 * experience gains, optional level-up records for cards and hero, a reward, a dropped card id, the
 * cards' HP afterwards, energy and a catch rate, and the required activity id and difficulty at
 * tags 11 and 12. Many field names match PveBattleResultProto, but under different tags: winner is
 * tag 2 here and tag 1 there, so bytes written for one type must not be parsed as the other.
 */
using System;
using System.Collections.Generic;


namespace lanmetia {

  // message DailyStageAttackCompleteResultProto
  #region Messages
  [ProtoBuf.ProtoContract(Name=@"DailyStageAttackCompleteResultProto")]
  [Serializable]
  public class DailyStageAttackCompleteResultProto : ProtoBuf.IExtensible
  {
    private int _result;
    private int _winner;
    /// <summary>
    /// These are repeated doubles with no packing option, so each value is written as its own
    /// tagged entry. The list is created once and is never null.
    /// </summary>
    private readonly List<double> _expGain = new List<double>();
    private CardsLevelUpProto _levelupCards = null;
    private HeroLevelUpProto _levelupHero = null;
    private RewardProto _reward = null;
    private int _dropCardId;
    private VariableValuesProto _cardCurHps = null;
    private double _energy;
    private int _catchRate;
    private int _activityId;
    private int _difficulty;
    private ProtoBuf.IExtension extensionObject;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"winner", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int winner
    {
      get { return _winner; }
      set { _winner = value; }
    }
    /// <summary>
    /// expGain has no setter. protobuf-net appends parsed values to the existing list, so reading
    /// into an object that already holds values adds to them rather than replacing them.
    /// </summary>
    [ProtoBuf.ProtoMember(3, Name=@"expGain", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public List<double> expGain
    {
      get { return _expGain; }
    }
      
    /// <summary>
    /// The nested messages default to null. With DefaultValue null and IsRequired false,
    /// protobuf-net writes them only when set, so readers must null-check levelupCards,
    /// levelupHero, reward and cardCurHps.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(CardsLevelUpProto))]
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"levelupCards", DataFormat = ProtoBuf.DataFormat.Default)]
    public CardsLevelUpProto levelupCards
    {
      get { return _levelupCards; }
      set { _levelupCards = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(HeroLevelUpProto))]
    [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"levelupHero", DataFormat = ProtoBuf.DataFormat.Default)]
    public HeroLevelUpProto levelupHero
    {
      get { return _levelupHero; }
      set { _levelupHero = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(RewardProto))]
    [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reward", DataFormat = ProtoBuf.DataFormat.Default)]
    public RewardProto reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    /// <summary>
    /// dropCardId is optional here, unlike in PveBattleResultProto. A value of 0 is not written, so
    /// it cannot be told apart from an absent id.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"dropCardId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int dropCardId
    {
      get { return _dropCardId; }
      set { _dropCardId = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(VariableValuesProto))]
    [ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cardCurHps", DataFormat = ProtoBuf.DataFormat.Default)]
    public VariableValuesProto cardCurHps
    {
      get { return _cardCurHps; }
      set { _cardCurHps = value; }
    }
    /// <summary>
    /// energy is a double here, while DailyStageAttackCompleteRequestProto sends it as an int at
    /// tag 6. A value of 0.0 is omitted on write.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(double))]
    [ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"energy", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public double energy
    {
      get { return _energy; }
      set { _energy = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"catchRate", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int catchRate
    {
      get { return _catchRate; }
      set { _catchRate = value; }
    }
    /// <summary>
    /// activityId and difficulty are required at tags 11 and 12, the same tags
    /// DailyStageAttackResultProto uses for them, so both are always written even when they are
    /// zero.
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
    /// Tags outside this class's members are stored here on read and written back on serialization.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
  
}
