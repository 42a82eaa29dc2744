/*
 * Holds the outcome of a boss attack as a protocol buffer message that protobuf-net reads and
 * writes through the attributes on each property. Two fields, battleType and requestResult, are
 * required and always on the wire. Every other scalar is optional and left out when it equals
 * zero, so a zero and an absent field read back the same. The nested messages for rewards, the
 * surprise boss, level-ups and level status stay null until set or received. The three repeated
 * fields are getter-only lists that the deserializer fills in place, and fields it does not
 * recognise are kept in the extension object.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
namespace lanmetia
{
  
  /// <summary>
  /// Only the tag numbers on the members decide the byte layout; the contract name is the message
  /// name used for schema output, not for the encoded bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossAttackResultProto")]
  public class BossAttackResultProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor before it fills any
    /// field, so the list initialisers have already run when repeated values start arriving.
    /// </summary>
    public BossAttackResultProto() {}
    
    private int _battleType;
    /// <summary>
    /// Required: the value is written even when it is 0, and a message missing tag 1 fails to
    /// deserialize instead of reading as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battleType
    {
      get { return _battleType; }
      set { _battleType = value; }
    }
    private int _requestResult;
    /// <summary>
    /// Required under the same rule as tag 1, so every encoded result carries both battleType and
    /// requestResult.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"requestResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int requestResult
    {
      get { return _requestResult; }
      set { _requestResult = value; }
    }
    private int _battleResult = default(int);
    /// <summary>
    /// Optional with DefaultValue 0, so protobuf-net omits it whenever it is 0; a reader cannot
    /// tell a zero battleResult from one that was never sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battleResult
    {
      get { return _battleResult; }
      set { _battleResult = value; }
    }
    private int _attackType = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attackType
    {
      get { return _attackType; }
      set { _attackType = value; }
    }
    private int _bossInstId = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bossInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossInstId
    {
      get { return _bossInstId; }
      set { _bossInstId = value; }
    }
    private int _formationId = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int formationId
    {
      get { return _formationId; }
      set { _formationId = value; }
    }
    private long _seed = default(long);
    /// <summary>
    /// Encoded as a plain varint: a seed from 0 to 127 takes one byte, while any negative long
    /// takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long seed
    {
      get { return _seed; }
      set { _seed = value; }
    }
    private long _damage = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long damage
    {
      get { return _damage; }
      set { _damage = value; }
    }
    private double _gold = default(double);
    /// <summary>
    /// Like the other optional scalars, a gold of 0.0 is not written, and the reader's field keeps
    /// its 0.0 initialiser.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private readonly global::System.Collections.Generic.List<double> _expGain = new global::System.Collections.Generic.List<double>();
    /// <summary>
    /// Tag 18 sits among lower tags here, but its place in the class has no effect on the wire;
    /// only the number identifies it. The list is readonly and getter-only, so deserialization
    /// appends to this instance rather than replacing it, and merging into an object that already
    /// holds values adds to them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, Name=@"expGain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<double> expGain
    {
      get { return _expGain; }
    }
    private BossRewardProto _reward = null;
    /// <summary>
    /// Null by default and left off the wire while null, so code that reads a result must check
    /// reward for null before using it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BossRewardProto reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    private BossProto _surpriseBoss = null;
    /// <summary>
    /// Same null rule as reward: a null surpriseBoss and an absent one encode identically, as
    /// nothing at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"surpriseBoss", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BossProto surpriseBoss
    {
      get { return _surpriseBoss; }
      set { _surpriseBoss = value; }
    }
    private int _bossId = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossId
    {
      get { return _bossId; }
      set { _bossId = value; }
    }
    private int _bossLevel = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"bossLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossLevel
    {
      get { return _bossLevel; }
      set { _bossLevel = value; }
    }
    private long _bossCurHp = default(long);
    /// <summary>
    /// A bossCurHp of 0 is not sent; the reader then sees its 0 initialiser, which gives the same
    /// value as if 0 had been sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"bossCurHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long bossCurHp
    {
      get { return _bossCurHp; }
      set { _bossCurHp = value; }
    }
    private int _leaveRound = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"leaveRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int leaveRound
    {
      get { return _leaveRound; }
      set { _leaveRound = value; }
    }
    private HeroLevelUpProto _levelupHero = null;
    /// <summary>
    /// levelupHero and levelupCards are optional nested messages, each decoded into its own object
    /// when present and left null otherwise.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"levelupHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroLevelUpProto levelupHero
    {
      get { return _levelupHero; }
      set { _levelupHero = value; }
    }
    private CardsLevelUpProto _levelupCards = null;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"levelupCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CardsLevelUpProto levelupCards
    {
      get { return _levelupCards; }
      set { _levelupCards = value; }
    }
    private int _campAPct = default(int);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"campAPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int campAPct
    {
      get { return _campAPct; }
      set { _campAPct = value; }
    }
    private readonly global::System.Collections.Generic.List<int> _eliteAPct = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Repeated without packing: each element is written as its own tag-20 entry, so an empty list
    /// writes nothing and reads back empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, Name=@"eliteAPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> eliteAPct
    {
      get { return _eliteAPct; }
    }
    
    private LevelStatusProto _levelStatus = null;
    /// <summary>
    /// An optional nested message; when present it is decoded into a new LevelStatusProto,
    /// otherwise levelStatus stays null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"levelStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LevelStatusProto levelStatus
    {
      get { return _levelStatus; }
      set { _levelStatus = value; }
    }
    private int _bossType = default(int);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"bossType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossType
    {
      get { return _bossType; }
      set { _bossType = value; }
    }
    private readonly global::System.Collections.Generic.List<long> _testHps = new global::System.Collections.Generic.List<long>();
    /// <summary>
    /// Repeated longs, one tag-23 entry per element; order survives a round trip because elements
    /// are appended as they arrive.
    /// </summary>
    [global::ProtoBuf.ProtoMember(23, Name=@"testHps", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> testHps
    {
      get { return _testHps; }
    }
    
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare; it stays null until
    /// Extensible is asked with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it is reachable only through an IExtensible reference;
    /// protobuf-net calls it to store unrecognised fields on read and write them back on the next
    /// serialization.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
