/*
 * Pve battle result message. It holds the winner, experience gains, optional card and hero
 * level-up records, a required dropped card id, an optional surpriseBossId, the cards' HP
 * afterwards, energy and a catch rate. It shares most field names with
 * DailyStageAttackCompleteResultProto but numbers its tags differently and has no result code or
 * reward field.
 */
using System;
using System.Collections.Generic;


namespace lanmetia {

  // message PveBattleResultProto
  #region Messages
  [ProtoBuf.ProtoContract(Name=@"PveBattleResultProto")]
  [Serializable]
  public class PveBattleResultProto : ProtoBuf.IExtensible
  {
    private int _winner;
    /// <summary>
    /// These are repeated doubles created once. Each value gets its own tag because packing is not
    /// enabled, and an empty list writes nothing.
    /// </summary>
    private readonly List<double> _expGain = new List<double>();
    private CardsLevelUpProto _levelupCards = null;
    private int _dropCardId;
    private int _surpriseBossId;
    private VariableValuesProto _cardCurHps = null;
    private double _energy;
    private HeroLevelUpProto _levelupHero = null;
    private int _catchRate;
    private ProtoBuf.IExtension extensionObject;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"winner", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int winner
    {
      get { return _winner; }
      set { _winner = value; }
    }
    [ProtoBuf.ProtoMember(2, Name=@"expGain", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public List<double> expGain
    {
      get { return _expGain; }
    }
      
    /// <summary>
    /// The nested level-up messages are null unless set. protobuf-net writes them only when they
    /// are non-null, so readers must check them.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(CardsLevelUpProto))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"levelupCards", DataFormat = ProtoBuf.DataFormat.Default)]
    public CardsLevelUpProto levelupCards
    {
      get { return _levelupCards; }
      set { _levelupCards = value; }
    }
    /// <summary>
    /// Unlike in DailyStageAttackCompleteResultProto, dropCardId is required here, so it is always
    /// written and a 0 on the wire is explicit.
    /// </summary>
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"dropCardId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int dropCardId
    {
      get { return _dropCardId; }
      set { _dropCardId = value; }
    }
    /// <summary>
    /// surpriseBossId appears only in this result type. Its default of 0 is not written.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"surpriseBossId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int surpriseBossId
    {
      get { return _surpriseBossId; }
      set { _surpriseBossId = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(VariableValuesProto))]
    [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cardCurHps", DataFormat = ProtoBuf.DataFormat.Default)]
    public VariableValuesProto cardCurHps
    {
      get { return _cardCurHps; }
      set { _cardCurHps = value; }
    }
    /// <summary>
    /// energy is optional. A value of 0.0 is not written, so readers get 0.0 both when nothing was
    /// sent and when zero was.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(double))]
    [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"energy", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public double energy
    {
      get { return _energy; }
      set { _energy = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(HeroLevelUpProto))]
    [ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"levelupHero", DataFormat = ProtoBuf.DataFormat.Default)]
    public HeroLevelUpProto levelupHero
    {
      get { return _levelupHero; }
      set { _levelupHero = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"catchRate", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int catchRate
    {
      get { return _catchRate; }
      set { _catchRate = value; }
    }
    /// <summary>
    /// Unrecognised tags parsed from input are held here and written out again on serialization.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
  
}
