/*
 * Defines protobuf-net message contracts for a wish reply, a wish ranking, a set of counters sent
 * at a daily refresh, and a battle report. None of these classes contains logic. protobuf-net
 * creates each one with its parameterless constructor and fills its properties by tag number.
 * Nesting carries the data: WishRankProto holds WishRankDetailProto entries, and
 * BattleDetailInfoProto holds one BattlePersonInfoProto, which holds lists of BattleWeaponProto
 * and BattleRetinueProto. Each class keeps fields it does not declare in its own extension object,
 * so those fields are written back when the message is serialized again. The classes are partial,
 * so other declarations may add members to them.
 */
namespace lanmetia
{
  [global::ProtoBuf.ProtoContract(Name=@"WishResponseProto")]
  [global::System.Serializable]
  public partial class WishResponseProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Reply to a wish. Tags 1 and 2 are required, so protobuf-net writes result and itemId even
    /// when they are zero. Tags 3 to 7 are skipped on write whenever they equal the zero named in
    /// their DefaultValue attribute. _result and _itemId need no initializer because an int field
    /// already starts at zero.
    /// </summary>
    private int _result;
    /// <summary>
    /// The list is readonly and its property has no setter, so deserialization adds IntIntProto
    /// entries to this same list rather than replacing it. Merging a second payload into an
    /// existing instance keeps the earlier entries. Each entry is written as key byte 0x42 ((8
    /// &lt;&lt; 3) | 2, a length-delimited field), then a length prefix, then the entry's bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<IntIntProto> _newItemRank = new global::System.Collections.Generic.List<IntIntProto>();
    private int _itemId;
    /// <summary>
    /// These default(int) initializers match the DefaultValue attributes on the properties. If an
    /// initializer changed without its attribute, a fresh object's value and the value protobuf-net
    /// treats as absent would differ, and a field written as omitted would read back as the
    /// initializer.
    /// </summary>
    private int _stone = default(int);
    private int _diamond = default(int);
    private int _itemTimes = default(int);
    private int _chargeTimes = default(int);
    private int _itemTotalTimes = default(int);
    /// <summary>
    /// Stores fields whose tags this contract does not declare. It stays null until
    /// GetExtensionObject is asked to create it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net calls this constructor when it reads a message. It leaves every field at its
    /// initializer, so list properties are never null.
    /// </summary>
    public WishResponseProto() {}
    /// <summary>
    /// Because tag 1 is required, a zero result still takes two bytes on the wire: key 0x08, then
    /// value 0x00. As a TwosComplement varint, a negative result takes ten value bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// This property is declared between tags 1 and 2, but only the tag number identifies the field
    /// on the wire. Moving the declaration does not change the encoding; changing the number does.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"newItemRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<IntIntProto> newItemRank
    {
      get { return _newItemRank; }
    }
  
    /// <summary>
    /// Required tag 2, written as key 0x10 followed by the varint value, even when the value is
    /// zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    /// <summary>
    /// Optional field. stone = 5 is written as 0x18 0x05, and stone = 0 writes nothing, so a reader
    /// cannot tell an explicit zero from an absent field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stone
    {
      get { return _stone; }
      set { _stone = value; }
    }
    /// <summary>
    /// Same rule as stone: 0 is omitted, and any other value follows key 0x20.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int diamond
    {
      get { return _diamond; }
      set { _diamond = value; }
    }
    /// <summary>
    /// Optional tag 5. A zero value is dropped on write and reads back as the initializer's zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"itemTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemTimes
    {
      get { return _itemTimes; }
      set { _itemTimes = value; }
    }
    /// <summary>
    /// Optional tag 6, omitted when it equals zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"chargeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int chargeTimes
    {
      get { return _chargeTimes; }
      set { _chargeTimes = value; }
    }
    /// <summary>
    /// Optional tag 7. With tags 3 to 6, it is one of five optional counters in this reply that are
    /// omitted whenever they are zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"itemTotalTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemTotalTimes
    {
      get { return _itemTotalTimes; }
      set { _itemTotalTimes = value; }
    }
    /// <summary>
    /// Explicit IExtensible implementation, so it can only be called through the interface.
    /// Extensible.GetExtensionObject creates the backing object in extensionObject when
    /// createIfMissing is true and the field is still null. Otherwise it returns the current value,
    /// which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"WishRankProto")]
  [global::System.Serializable]
  public partial class WishRankProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A ranking is only a repeated detail list. An empty list writes no bytes, so an empty ranking
    /// serializes to zero length and reads back with an empty list, not a null one.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WishRankDetailProto> _detail = new global::System.Collections.Generic.List<WishRankDetailProto>();
    private global::ProtoBuf.IExtension extensionObject;
    public WishRankProto() {}
    /// <summary>
    /// Each detail is a length-delimited sub-message under key 0x0A ((1 &lt;&lt; 3) | 2). The
    /// entries keep the order in which they were added.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WishRankDetailProto> detail
    {
      get { return _detail; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"WishRankDetailProto")]
  [global::System.Serializable]
  public partial class WishRankDetailProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One ranking row. rank and itemId are required tags 1 and 2 and are always written. itemNum
    /// and myNum are optional and dropped when they are zero.
    /// </summary>
    private int _rank;
    private int _itemId;
    private int _itemNum = default(int);
    private int _myNum = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    public WishRankDetailProto() {}
    /// <summary>
    /// Required: a rank of 0 is still encoded as 0x08 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    /// <summary>
    /// Optional tag 3. Zero is omitted, so an absent itemNum and an itemNum of 0 read back the
    /// same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemNum
    {
      get { return _itemNum; }
      set { _itemNum = value; }
    }
    /// <summary>
    /// Optional tag 4, under the same omit-on-zero rule as itemNum.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"myNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int myNum
    {
      get { return _myNum; }
      set { _myNum = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"ZeroOclockRefreshProto")]
  [global::System.Serializable]
  public partial class ZeroOclockRefreshProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// All scalar members here are optional and default to zero or the empty string, so a message
    /// with few non-zero values stays short. The repeated members write one tagged entry per
    /// element. Doubles and ints share the same omit-on-default rule.
    /// </summary>
    private double _mysteryCaveAdvanceExp = default(double);
    private int _mysteryCaveCurLevel = default(int);
    private int _mysteryCaveDayRemain = default(int);
    private int _mysteryCaveTurnRemain = default(int);
    /// <summary>
    /// Repeated ToolProto sub-messages at tag 5. The list is readonly and filled in place during
    /// deserialization.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ToolProto> _mysteryCaveTool = new global::System.Collections.Generic.List<ToolProto>();
    private int _blackMarketCaptureNum = default(int);
    private int _blackMarketHitNum = default(int);
    private int _blackMarketRefreshNum = default(int);
    private int _greateSecretPlaceBattleTimes = default(int);
    private double _wantedTotalDamage = default(double);
    /// <summary>
    /// Repeated int at tag 11 with no packed option, so each element gets its own key 0x58 followed
    /// by its varint.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _wantedAlreadyGot = new global::System.Collections.Generic.List<int>();
    private int _wantedChallengeTimes = default(int);
    private int _wishTimes = default(int);
    private readonly global::System.Collections.Generic.List<int> _weeklyGiftGot = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Unpacked like the other int lists. dailyGiftGot = [3, 7] is written as 0x78 0x03 0x78 0x07,
    /// repeating the tag-15 key before each value. weeklyGiftGot uses key 0x70 the same way.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _dailyGiftGot = new global::System.Collections.Generic.List<int>();
    private int _killNum = default(int);
		/// <summary>
		/// Starts as the empty string, which matches its DefaultValue, so an unset value is not
		/// written. It is a separate field from wantedTotalDamage, and nothing in this class keeps
		/// the two in step.
		/// </summary>
		private string _wantedTotalDamageBig = "";
    private global::ProtoBuf.IExtension extensionObject;
    public ZeroOclockRefreshProto() {}
    /// <summary>
    /// A zero double matches the DefaultValue and is left off the wire, like every other optional
    /// scalar in this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mysteryCaveAdvanceExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double mysteryCaveAdvanceExp
    {
      get { return _mysteryCaveAdvanceExp; }
      set { _mysteryCaveAdvanceExp = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mysteryCaveCurLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mysteryCaveCurLevel
    {
      get { return _mysteryCaveCurLevel; }
      set { _mysteryCaveCurLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mysteryCaveDayRemain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mysteryCaveDayRemain
    {
      get { return _mysteryCaveDayRemain; }
      set { _mysteryCaveDayRemain = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mysteryCaveTurnRemain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mysteryCaveTurnRemain
    {
      get { return _mysteryCaveTurnRemain; }
      set { _mysteryCaveTurnRemain = value; }
    }
    /// <summary>
    /// Tag 5 holds ToolProto sub-messages. The property has no setter, so a caller fills the list
    /// by adding to it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"mysteryCaveTool", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ToolProto> mysteryCaveTool
    {
      get { return _mysteryCaveTool; }
    }
  
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"blackMarketCaptureNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int blackMarketCaptureNum
    {
      get { return _blackMarketCaptureNum; }
      set { _blackMarketCaptureNum = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"blackMarketHitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int blackMarketHitNum
    {
      get { return _blackMarketHitNum; }
      set { _blackMarketHitNum = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"blackMarketRefreshNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int blackMarketRefreshNum
    {
      get { return _blackMarketRefreshNum; }
      set { _blackMarketRefreshNum = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"greateSecretPlaceBattleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int greateSecretPlaceBattleTimes
    {
      get { return _greateSecretPlaceBattleTimes; }
      set { _greateSecretPlaceBattleTimes = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"wantedTotalDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double wantedTotalDamage
    {
      get { return _wantedTotalDamage; }
      set { _wantedTotalDamage = value; }
    }
    /// <summary>
    /// Declared between tags 10 and 11 but numbered 17. Tags above 15 need a two-byte key; here (17
    /// &lt;&lt; 3) | 2 = 138 is encoded as 0x8A 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"wantedTotalDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string wantedTotalDamageBig
    {
      get { return _wantedTotalDamageBig; }
      set { _wantedTotalDamageBig = value; }
    }
    /// <summary>
    /// Tag 11, readonly int list. Reading a payload into an existing object adds to whatever the
    /// list already holds.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, Name=@"wantedAlreadyGot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> wantedAlreadyGot
    {
      get { return _wantedAlreadyGot; }
    }
  
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"wantedChallengeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int wantedChallengeTimes
    {
      get { return _wantedChallengeTimes; }
      set { _wantedChallengeTimes = value; }
    }
    /// <summary>
    /// Optional tag 13, omitted when zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"wishTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int wishTimes
    {
      get { return _wishTimes; }
      set { _wishTimes = value; }
    }
    [global::ProtoBuf.ProtoMember(14, Name=@"weeklyGiftGot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> weeklyGiftGot
    {
      get { return _weeklyGiftGot; }
    }
  
    [global::ProtoBuf.ProtoMember(15, Name=@"dailyGiftGot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> dailyGiftGot
    {
      get { return _dailyGiftGot; }
    }
  
    /// <summary>
    /// Tag 16 is the first of this class's tags above 15, so a non-zero killNum costs a two-byte
    /// key: (16 &lt;&lt; 3) | 0 = 128, encoded as 0x80 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"killNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int killNum
    {
      get { return _killNum; }
      set { _killNum = value; }
    }
    /// <summary>
    /// Same lazy extension lookup as the other classes, working on this instance's own
    /// extensionObject.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"BattleDetailInfoProto")]
  [global::System.Serializable]
  public partial class BattleDetailInfoProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Battle report with timing, click counts, enemy data, outcome, an optional nested
    /// BattlePersonInfoProto, and two click statistics. Every member is optional with a default
    /// matching its initializer, so an object left untouched serializes to zero bytes.
    /// </summary>
    private string _macAddress = "";
    /// <summary>
    /// The long fields are TwosComplement varints. A negative value takes ten value bytes, and zero
    /// is omitted.
    /// </summary>
    private long _battleBeginTime = default(long);
    private long _battleEndTime = default(long);
    private int _clickTimes = default(int);
    private int _enemyId = default(int);
    private int _enemyLevel = default(int);
    private int _battleResult = default(int);
    private string _description = "";
    /// <summary>
    /// null matches DefaultValue(null), so no tag 9 is written until info is assigned. After a read
    /// it stays null unless the payload carried tag 9, so callers must check it before using its
    /// members.
    /// </summary>
    private BattlePersonInfoProto _info = null;
    private double _remainingHP = default(double);
    private float _clickIntervalVariance = default(float);
    private float _clickPosDistanceVariance = default(float);
    private int _version = default(int);
		/// <summary>
		/// Tag 14 string, written next to remainingHP at tag 10. The two are independent fields,
		/// and an empty string is omitted.
		/// </summary>
		private string _remainingHPBig = "";
    /// <summary>
    /// autoClickTimes (tag 15) still fits a one-byte key, 0x78. bonusClickTimes (tag 16) needs two,
    /// 0x80 0x01.
    /// </summary>
    private int _autoClickTimes = default(int);
    private int _bonusClickTimes = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    public BattleDetailInfoProto() {}
    /// <summary>
    /// Optional string. The empty-string default means an unset value is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"macAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string macAddress
    {
      get { return _macAddress; }
      set { _macAddress = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleBeginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long battleBeginTime
    {
      get { return _battleBeginTime; }
      set { _battleBeginTime = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long battleEndTime
    {
      get { return _battleEndTime; }
      set { _battleEndTime = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"clickTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int clickTimes
    {
      get { return _clickTimes; }
      set { _clickTimes = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"enemyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int enemyId
    {
      get { return _enemyId; }
      set { _enemyId = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enemyLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int enemyLevel
    {
      get { return _enemyLevel; }
      set { _enemyLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"battleResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battleResult
    {
      get { return _battleResult; }
      set { _battleResult = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }
    /// <summary>
    /// Nested message under key 0x4A ((9 &lt;&lt; 3) | 2), written as a length prefix followed by
    /// the BattlePersonInfoProto bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BattlePersonInfoProto info
    {
      get { return _info; }
      set { _info = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"remainingHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double remainingHP
    {
      get { return _remainingHP; }
      set { _remainingHP = value; }
    }
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"remainingHPBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string remainingHPBig
    {
      get { return _remainingHPBig; }
      set { _remainingHPBig = value; }
    }
    /// <summary>
    /// FixedSize makes the float a 32-bit value after key 0x5D ((11 &lt;&lt; 3) | 5), so it always
    /// takes four bytes whatever its value. A value of 0 is omitted entirely.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"clickIntervalVariance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float clickIntervalVariance
    {
      get { return _clickIntervalVariance; }
      set { _clickIntervalVariance = value; }
    }
    /// <summary>
    /// Same fixed 32-bit encoding as clickIntervalVariance, under key 0x65 ((12 &lt;&lt; 3) | 5).
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"clickPosDistanceVariance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float clickPosDistanceVariance
    {
      get { return _clickPosDistanceVariance; }
      set { _clickPosDistanceVariance = value; }
    }
    /// <summary>
    /// Optional int at tag 13, omitted when zero like the other counters here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int version
    {
      get { return _version; }
      set { _version = value; }
    }
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"autoClickTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int autoClickTimes
    {
      get { return _autoClickTimes; }
      set { _autoClickTimes = value; }
    }
    /// <summary>
    /// Highest tag in this class. The tag numbers shown run from 1 to 16 with none reused.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"bonusClickTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bonusClickTimes
    {
      get { return _bonusClickTimes; }
      set { _bonusClickTimes = value; }
    }
    /// <summary>
    /// Returns this report's own extension store. Unknown tags read from a payload are kept there
    /// and written back on the next serialize.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"BattlePersonInfoProto")]
  [global::System.Serializable]
  public partial class BattlePersonInfoProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Combat stats for one side. hp and eight other doubles sit at tags 1 to 9, lv and reborns are
    /// ints at tags 10 and 11, and weapon and retinue lists sit at tags 12 and 13. Each of the nine
    /// doubles has a string counterpart at tags 14 to 22. A double and its string are separate
    /// fields, so setting one leaves the other unchanged.
    /// </summary>
    private double _hp = default(double);
    /// <summary>
    /// Both lists are readonly and have getter-only properties. Callers add to them, and
    /// deserialization fills them in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BattleWeaponProto> _weapon = new global::System.Collections.Generic.List<BattleWeaponProto>();
    private readonly global::System.Collections.Generic.List<BattleRetinueProto> _retinue = new global::System.Collections.Generic.List<BattleRetinueProto>();
    private double _clickDamage = default(double);
    private double _reduceDamage = default(double);
    private double _secondDamage = default(double);
    private double _recoverHp = default(double);
    private double _CriX = default(double);
    private double _CriDamage = default(double);
    private double _blockX = default(double);
    private double _blockDamage = default(double);
    private int _lv = default(int);
    private int _reborns = default(int);
    /// <summary>
    /// The nine string counterparts all start empty, matching their DefaultValue(""), so only the
    /// ones that were set are written.
    /// </summary>
    private string _hpBig = "";
    private string _clickDamageBig = "";
    private string _reduceDamageBig = "";
    private string _secondDamageBig = "";
    private string _recoverHpBig = "";
    private string _CriXBig = "";
    private string _CriDamageBig = "";
    private string _blockXBig = "";
    private string _blockDamageBig = "";
    private global::ProtoBuf.IExtension extensionObject;
    public BattlePersonInfoProto() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double hp
    {
      get { return _hp; }
      set { _hp = value; }
    }
    /// <summary>
    /// Declared right after tag 1 but numbered 12. Each weapon is a length-delimited
    /// BattleWeaponProto under key 0x62.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, Name=@"weapon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattleWeaponProto> weapon
    {
      get { return _weapon; }
    }
  
    /// <summary>
    /// Tag 13 list of BattleRetinueProto sub-messages under key 0x6A. All four fields inside each
    /// entry are always written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, Name=@"retinue", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BattleRetinueProto> retinue
    {
      get { return _retinue; }
    }
  
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"clickDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double clickDamage
    {
      get { return _clickDamage; }
      set { _clickDamage = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reduceDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double reduceDamage
    {
      get { return _reduceDamage; }
      set { _reduceDamage = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"secondDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double secondDamage
    {
      get { return _secondDamage; }
      set { _secondDamage = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"recoverHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double recoverHp
    {
      get { return _recoverHp; }
      set { _recoverHp = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"CriX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double CriX
    {
      get { return _CriX; }
      set { _CriX = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"CriDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double CriDamage
    {
      get { return _CriDamage; }
      set { _CriDamage = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"blockX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double blockX
    {
      get { return _blockX; }
      set { _blockX = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"blockDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double blockDamage
    {
      get { return _blockDamage; }
      set { _blockDamage = value; }
    }
    /// <summary>
    /// Optional int at tag 10, written as key 0x50 plus varint when non-zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lv
    {
      get { return _lv; }
      set { _lv = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"reborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reborns
    {
      get { return _reborns; }
      set { _reborns = value; }
    }
    /// <summary>
    /// Tag 14 still has a one-byte key, 0x72 ((14 &lt;&lt; 3) | 2). From tag 16 on, the string keys
    /// need two bytes, for example 0x82 0x01 for tag 16.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"hpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string hpBig
    {
      get { return _hpBig; }
      set { _hpBig = value; }
    }
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"clickDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string clickDamageBig
    {
      get { return _clickDamageBig; }
      set { _clickDamageBig = value; }
    }
    /// <summary>
    /// Two-byte key 0x82 0x01, then a length prefix and the string's bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"reduceDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string reduceDamageBig
    {
      get { return _reduceDamageBig; }
      set { _reduceDamageBig = value; }
    }
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"secondDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string secondDamageBig
    {
      get { return _secondDamageBig; }
      set { _secondDamageBig = value; }
    }
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"recoverHpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string recoverHpBig
    {
      get { return _recoverHpBig; }
      set { _recoverHpBig = value; }
    }
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"CriXBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string CriXBig
    {
      get { return _CriXBig; }
      set { _CriXBig = value; }
    }
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"CriDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string CriDamageBig
    {
      get { return _CriDamageBig; }
      set { _CriDamageBig = value; }
    }
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"blockXBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string blockXBig
    {
      get { return _blockXBig; }
      set { _blockXBig = value; }
    }
    /// <summary>
    /// Last string counterpart, at tag 22. As with every string here, the empty string is not
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"blockDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string blockDamageBig
    {
      get { return _blockDamageBig; }
      set { _blockDamageBig = value; }
    }
    /// <summary>
    /// Extension store lookup for this stats block, separate from the one in the containing
    /// BattleDetailInfoProto.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"BattleWeaponProto")]
  [global::System.Serializable]
  public partial class BattleWeaponProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// id and lv are required and always written. rank and raise are optional and dropped when
    /// zero. A weapon with id 1, lv 1, rank 0, raise 0 encodes as 08 01 10 01, which is four bytes.
    /// </summary>
    private int _id;
    private int _lv;
    private int _rank = default(int);
    private int _raise = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    public BattleWeaponProto() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lv
    {
      get { return _lv; }
      set { _lv = value; }
    }
    /// <summary>
    /// Optional tag 3. Unlike the rank in BattleRetinueProto, a zero rank here is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"raise", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raise
    {
      get { return _raise; }
      set { _raise = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"BattleRetinueProto")]
  [global::System.Serializable]
  public partial class BattleRetinueProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// All four fields are required, so the same values as a weapon (id 1, lv 1, rank 0, raise 0)
    /// encode as 08 01 10 01 18 00 20 00, which is eight bytes, because the zero rank and raise are
    /// still written.
    /// </summary>
    private int _id;
    private int _lv;
    private int _rank;
    private int _raise;
    private global::ProtoBuf.IExtension extensionObject;
    public BattleRetinueProto() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lv
    {
      get { return _lv; }
      set { _lv = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    /// <summary>
    /// Required like the other three fields. A zero raise is still sent as 0x20 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"raise", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int raise
    {
      get { return _raise; }
      set { _raise = value; }
    }
    /// <summary>
    /// Same lazy extension lookup as the other classes, holding unknown fields for this retinue
    /// entry only.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
