#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using ProtoBuf;
using System;
using System.Collections.Generic;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NormalStageHangupProto")]
	public partial class NormalStageHangupProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Hang-up progress for a normal stage, covering times, kill count, collected items, gold
		/// and experience. protobuf-net creates the instance through this public parameterless
		/// constructor before it applies decoded fields, so field initializers such as the empty
		/// items list are already in place when a field is missing from the stream.
		/// </summary>
		public NormalStageHangupProto() { }
		private long _hangupBeginTime;
		/// <summary>
		/// With IsRequired = true this field is written on every serialization, even when it is 0.
		/// Tag 1 with varint wire type gives key byte 0x08, so a zero time still costs two bytes on
		/// the wire (08 00).
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"hangupBeginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long hangupBeginTime
		{
			get { return _hangupBeginTime; }
			set { _hangupBeginTime = value; }
		}
		private long _hangupEndTime;
		/// <summary>
		/// The DefaultValue of 0 together with IsRequired = false lets protobuf-net leave the field
		/// out when it equals 0. A reader that finds no tag 2 leaves the property at 0, so a zero
		/// value and a missing field read back the same. The same rule holds for every optional
		/// field that carries a DefaultValue in this file.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"hangupEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long hangupEndTime
		{
			get { return _hangupEndTime; }
			set { _hangupEndTime = value; }
		}
		private long _lastCalcucationTime;
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"lastCalcucationTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastCalcucationTime
		{
			get { return _lastCalcucationTime; }
			set { _lastCalcucationTime = value; }
		}
		private bool _isHangup;
		/// <summary>
		/// A bool is written as a varint 0 or 1 under tag 4, with key 0x20 (4 &lt;&lt; 3). false
		/// matches the default and is left out, so only true ever appears on the wire.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isHangup", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isHangup
		{
			get { return _isHangup; }
			set { _isHangup = value; }
		}
		private int _killNum;
		/// <summary>
		/// The int is encoded as a plain two's-complement varint. For example, killNum 5 is written
		/// as key 0x28 (5 &lt;&lt; 3) followed by 0x05. A negative value is sign-extended to 64
		/// bits and takes ten bytes.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"killNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int killNum
		{
			get { return _killNum; }
			set { _killNum = value; }
		}
		/// <summary>
		/// The list is created once and has no setter, so protobuf-net fills it by adding each
		/// decoded element. Deserializing into an instance that already holds items appends to them
		/// rather than replacing them. Each ItemProto goes out as its own length-delimited entry
		/// under tag 6 (key 0x32, wire type 2), and an empty list writes nothing at all.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ItemProto> _items = new global::System.Collections.Generic.List<ItemProto>();
		[global::ProtoBuf.ProtoMember(6, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ItemProto> items
		{
			get { return _items; }
		}
  
		private double _gold;
		/// <summary>
		/// Gold is a double with a default of 0, so a zero amount is not sent. The attribute order,
		/// with ProtoMember before DefaultValue, varies across this file and has no effect on
		/// encoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double gold
		{
			get { return _gold; }
			set { _gold = value; }
		}
		private double _exp;
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		private long _accumulatedHangupTime;
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"accumulatedHangupTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long accumulatedHangupTime
		{
			get { return _accumulatedHangupTime; }
			set { _accumulatedHangupTime = value; }
		}
		private long _currentHangupTime;
		/// <summary>
		/// Tag 10 is the highest in this message. Its key, 10 &lt;&lt; 3 = 80, still fits in one
		/// byte, because one-byte keys cover tags 1 to 15.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"currentHangupTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long currentHangupTime
		{
			get { return _currentHangupTime; }
			set { _currentHangupTime = value; }
		}
		/// <summary>
		/// Holds the raw fields read from the stream under tags this class does not declare. It
		/// stays null until protobuf-net requests it with createIfMissing set, and its contents are
		/// written back out on serialization, so unknown data is not lost on a round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, so this method can only be reached through
		/// IExtensible. Extensible.GetExtensionObject works on the field by ref, creating the store
		/// in place when createIfMissing is true; otherwise it can return null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MinerProto")]
	public partial class MinerProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Miner state with a level, a mining count and a total count.
		/// </summary>
		public MinerProto() { }
		private int _level;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private int _mineTimes;
		/// <summary>
		/// level and mineTimes are both required and are always written, even when they are 0.
		/// totalTimes at 0 is omitted, so a miner with every value at 0 still serializes to four
		/// bytes (08 00 10 00).
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"mineTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mineTimes
		{
			get { return _mineTimes; }
			set { _mineTimes = value; }
		}
		private int _totalTimes;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"totalTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int totalTimes
		{
			get { return _totalTimes; }
			set { _totalTimes = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SecretPlaceInfoProto")]
	public partial class SecretPlaceInfoProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Floor progress with current, previous and highest floors, autoUpTime and a reset count.
		/// Every field is optional with a default of 0, so a freshly constructed instance
		/// serializes to zero bytes.
		/// </summary>
		public SecretPlaceInfoProto() { }
		private int _currentFloor;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"currentFloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currentFloor
		{
			get { return _currentFloor; }
			set { _currentFloor = value; }
		}
		private int _preFloor;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"preFloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int preFloor
		{
			get { return _preFloor; }
			set { _preFloor = value; }
		}
		private int _highestFloor;
		/// <summary>
		/// No check here keeps highestFloor at or above currentFloor or preFloor. The three values
		/// are stored and sent independently.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"highestFloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int highestFloor
		{
			get { return _highestFloor; }
			set { _highestFloor = value; }
		}
		private long _autoUpTime;
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"autoUpTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long autoUpTime
		{
			get { return _autoUpTime; }
			set { _autoUpTime = value; }
		}
		private int _resetTimes;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"resetTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int resetTimes
		{
			get { return _resetTimes; }
			set { _resetTimes = value; }
		}
		/// <summary>
		/// Same unknown-field store as in the other messages. It keeps data under tags 6 and above,
		/// which this class does not declare.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ArenaProto")]
	public partial class ArenaProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Arena state: rank counters, the opponent list, win count, retinue formation and two
		/// further fields. No field is required, and both lists are read-only and are appended to
		/// on deserialization.
		/// </summary>
		public ArenaProto() { }
		private int _rank;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		private int _refreshTimes;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"refreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refreshTimes
		{
			get { return _refreshTimes; }
			set { _refreshTimes = value; }
		}
		private int _buyTimes;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buyTimes
		{
			get { return _buyTimes; }
			set { _buyTimes = value; }
		}
		/// <summary>
		/// Each OpponentProto is a nested message, written length-prefixed under tag 4 (key 0x22).
		/// List order in memory is kept on the wire and after decoding.
		/// </summary>
		private readonly global::System.Collections.Generic.List<OpponentProto> _opponents = new global::System.Collections.Generic.List<OpponentProto>();
		[global::ProtoBuf.ProtoMember(4, Name = @"opponents", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<OpponentProto> opponents
		{
			get { return _opponents; }
		}
  
		private int _winBattles;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"winBattles", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int winBattles
		{
			get { return _winBattles; }
			set { _winBattles = value; }
		}
		/// <summary>
		/// RetinueFormationProto entries are written under tag 6 (key 0x32) in list order. Like
		/// opponents, the list can only be changed through its methods, such as Clear and Add,
		/// since the property has no setter.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RetinueFormationProto> _retinueFormation = new global::System.Collections.Generic.List<RetinueFormationProto>();
		[global::ProtoBuf.ProtoMember(6, Name = @"retinueFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RetinueFormationProto> retinueFormation
		{
			get { return _retinueFormation; }
		}
  
		private int _historyRank;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"historyRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int historyRank
		{
			get { return _historyRank; }
			set { _historyRank = value; }
		}
		private bool _isBattleFirst;
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"isBattleFirst", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isBattleFirst
		{
			get { return _isBattleFirst; }
			set { _isBattleFirst = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OpponentProto")]
	public partial class OpponentProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Profile and combat values for one arena opponent. Only id (tag 1) is required; every
		/// other scalar is dropped at its default.
		/// </summary>
		public OpponentProto() { }
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// RetinueInfoProto entries are written under tag 2 (key 0x12). The list starts empty, so
		/// an opponent decoded without tag 2 has zero retinue entries rather than a null list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RetinueInfoProto> _retinueInfo = new global::System.Collections.Generic.List<RetinueInfoProto>();
		[global::ProtoBuf.ProtoMember(2, Name = @"retinueInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RetinueInfoProto> retinueInfo
		{
			get { return _retinueInfo; }
		}
  
		/// <summary>
		/// The numbering jumps from 2 to 4, so tag 3 is not declared in this class. Anything
		/// arriving under tag 3 lands in the extension object, and a new member needs a number not
		/// already used here.
		/// </summary>
		private int _rank;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		/// <summary>
		/// battlePower is a double, while battlePowerBig (tag 20) carries a string. They are
		/// separate fields, and nothing in this class keeps them in step.
		/// </summary>
		private double _battlePower;
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"battlePower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double battlePower
		{
			get { return _battlePower; }
			set { _battlePower = value; }
		}
		private double _hp;
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		private double _clickDamage;
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"clickDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double clickDamage
		{
			get { return _clickDamage; }
			set { _clickDamage = value; }
		}
		private double _reduceDamage;
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"reduceDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double reduceDamage
		{
			get { return _reduceDamage; }
			set { _reduceDamage = value; }
		}
		private double _secondDamage;
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"secondDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double secondDamage
		{
			get { return _secondDamage; }
			set { _secondDamage = value; }
		}
		private double _recoverHp;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"recoverHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double recoverHp
		{
			get { return _recoverHp; }
			set { _recoverHp = value; }
		}
		private double _CriX;
		/// <summary>
		/// CriX, CriDamage, blockX and blockDamage are plain doubles with no range enforced here.
		/// Each is left off the wire when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"CriX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double CriX
		{
			get { return _CriX; }
			set { _CriX = value; }
		}
		private double _CriDamage;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"CriDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double CriDamage
		{
			get { return _CriDamage; }
			set { _CriDamage = value; }
		}
		private double _blockX;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"blockX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double blockX
		{
			get { return _blockX; }
			set { _blockX = value; }
		}
		private double _blockDamage;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"blockDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double blockDamage
		{
			get { return _blockDamage; }
			set { _blockDamage = value; }
		}
		/// <summary>
		/// The field is initialised to an empty string to match its DefaultValue of "". As a
		/// result, a missing field reads back as empty rather than null, and an empty name is not
		/// written.
		/// </summary>
		private string _name = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private int _reborns;
		/// <summary>
		/// From tag 16 onward the field key needs two varint bytes: 16 &lt;&lt; 3 = 128 is encoded
		/// as 0x80 0x01. Tags 16 to 21 therefore each cost one extra byte whenever they are
		/// present.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"reborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int reborns
		{
			get { return _reborns; }
			set { _reborns = value; }
		}
		private bool _isReal;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"isReal", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isReal
		{
			get { return _isReal; }
			set { _isReal = value; }
		}
		private int _lv;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lv
		{
			get { return _lv; }
			set { _lv = value; }
		}
		private bool _isMale;
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isMale
		{
			get { return _isMale; }
			set { _isMale = value; }
		}
		private string _battlePowerBig = string.Empty;
		/// <summary>
		/// The string for battlePowerBig uses the same empty-string default as name, so an empty
		/// value is skipped on the wire.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"battlePowerBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string battlePowerBig
		{
			get { return _battlePowerBig; }
			set { _battlePowerBig = value; }
		}
		private int _peakArenaGrade;
		/// <summary>
		/// Tag 21 is the highest tag in this class. Its key, 21 &lt;&lt; 3 = 168, is encoded as
		/// 0xA8 0x01.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"peakArenaGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int peakArenaGrade
		{
			get { return _peakArenaGrade; }
			set { _peakArenaGrade = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RetinueSkillProto")]
	public partial class RetinueSkillProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// One retinue skill entry. skill is required and always written, while retinueId and
		/// retinueRank are optional and are dropped at 0.
		/// </summary>
		public RetinueSkillProto() { }
		private int _skill;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int skill
		{
			get { return _skill; }
			set { _skill = value; }
		}
		private int _retinueId;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"retinueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int retinueId
		{
			get { return _retinueId; }
			set { _retinueId = value; }
		}
		private int _retinueRank;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"retinueRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int retinueRank
		{
			get { return _retinueRank; }
			set { _retinueRank = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StoreInfoProto")]
	public partial class StoreInfoProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Counters for one store, keyed by the required id, plus its RefreshItemProto list.
		/// </summary>
		public StoreInfoProto() { }
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _refreshTimes;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"refreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int refreshTimes
		{
			get { return _refreshTimes; }
			set { _refreshTimes = value; }
		}
		private int _buyTimes;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buyTimes
		{
			get { return _buyTimes; }
			set { _buyTimes = value; }
		}
		/// <summary>
		/// This list shares the name items with NormalStageHangupProto but holds RefreshItemProto
		/// under tag 4. The element type declared here, not the property name, decides how entries
		/// decode.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RefreshItemProto> _items = new global::System.Collections.Generic.List<RefreshItemProto>();
		[global::ProtoBuf.ProtoMember(4, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RefreshItemProto> items
		{
			get { return _items; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ChallengeInfoProto")]
	public partial class ChallengeInfoProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Counters for one challenge, identified by the required id. battleTimes, buyTimes and
		/// totalTimes are optional, and no relation among them is enforced here.
		/// </summary>
		public ChallengeInfoProto() { }
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _battleTimes;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"battleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int battleTimes
		{
			get { return _battleTimes; }
			set { _battleTimes = value; }
		}
		private int _buyTimes;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buyTimes
		{
			get { return _buyTimes; }
			set { _buyTimes = value; }
		}
		private int _totalTimes;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"totalTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int totalTimes
		{
			get { return _totalTimes; }
			set { _totalTimes = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TalentSystemProto")]
	public partial class TalentSystemProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// One talent tab, with a required tabId, an enabled flag, two long talent totals and its
		/// skill list. remainTalent and totalTalent are stored separately, and nothing here checks
		/// that one stays within the other.
		/// </summary>
		public TalentSystemProto() { }
		private int _tabId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int tabId
		{
			get { return _tabId; }
			set { _tabId = value; }
		}
		private bool _isEnabled;
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"isEnabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isEnabled
		{
			get { return _isEnabled; }
			set { _isEnabled = value; }
		}
		private long _remainTalent;
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"remainTalent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long remainTalent
		{
			get { return _remainTalent; }
			set { _remainTalent = value; }
		}
		/// <summary>
		/// TalentSkillProto entries are written under tag 4 (key 0x22). Decoding appends them, so
		/// reusing an instance needs talentSkills.Clear() first to avoid duplicates.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TalentSkillProto> _talentSkills = new global::System.Collections.Generic.List<TalentSkillProto>();
		[global::ProtoBuf.ProtoMember(4, Name = @"talentSkills", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TalentSkillProto> talentSkills
		{
			get { return _talentSkills; }
		}
  
		private long _totalTalent;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"totalTalent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long totalTalent
		{
			get { return _totalTalent; }
			set { _totalTalent = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TalentSkillProto")]
	public partial class TalentSkillProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// One skill within a talent tab, with a required id, a level and a locked flag. level 0
		/// and locked false are omitted.
		/// </summary>
		public TalentSkillProto() { }
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _level;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private bool _locked;
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"locked", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool locked
		{
			get { return _locked; }
			set { _locked = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EnterGameCharExtraProto")]
	public partial class EnterGameCharExtraProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Two flags and two strings, all optional. An instance with both flags false and both
		/// strings empty serializes to zero bytes.
		/// </summary>
		public EnterGameCharExtraProto() { }
		private bool _fbShared;
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"fbShared", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool fbShared
		{
			get { return _fbShared; }
			set { _fbShared = value; }
		}
		/// <summary>
		/// Like the other string fields, updateUrl starts as string.Empty, so an absent tag 2
		/// leaves it empty rather than null.
		/// </summary>
		private string _updateUrl = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"updateUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string updateUrl
		{
			get { return _updateUrl; }
			set { _updateUrl = value; }
		}
		private string _shareUrl = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"shareUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string shareUrl
		{
			get { return _shareUrl; }
			set { _shareUrl = value; }
		}
		private bool _isAudit;
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isAudit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isAudit
		{
			get { return _isAudit; }
			set { _isAudit = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HandBookProto")]
	public partial class HandBookProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Carries two raw byte arrays, bitSet1 and bitSet2, as length-delimited bytes fields. This
		/// class does not give any meaning to the bits.
		/// </summary>
		public HandBookProto() {}
		
		/// <summary>
		/// Unlike the strings, these arrays start as null. The null DefaultValue keeps a null array
		/// off the wire, and a missing field leaves the property null, so readers need a null check
		/// before indexing.
		/// </summary>
		private byte[] _bitSet1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"bitSet1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(byte[]))]
		public byte[] bitSet1
		{
			// The getter returns the stored array reference itself. Writing into the returned
			// array therefore changes this message's contents.
			get { return _bitSet1; }
			set { _bitSet1 = value; }
		}
		private byte[] _bitSet2;
		[global::System.ComponentModel.DefaultValue(default(byte[]))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"bitSet2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] bitSet2
		{
			get { return _bitSet2; }
			set { _bitSet2 = value; }
		}
		/// <summary>
		/// Unknown-field store for this message. Tags above 2 that reach this class are kept here
		/// and written back on serialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	
}

#pragma warning restore 1591, 0612
#endregion
