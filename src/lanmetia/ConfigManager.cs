/*
 * Declares protobuf-net message contracts that carry no logic of their own: the serializer reads
 * and writes each public property by the tag number in its ProtoMember attribute. Several
 * contracts nest inside others: StageBattleBlockEnemyProto holds a list of StageBattleEnemyProto,
 * RelationProto holds BriefPlayersProto lists of BriefPlayerProto, BriefPlayerEventInfosProto
 * wraps BriefPlayerEventInfoProto entries, and MailListProto wraps MailBriefProto entries. No
 * state is shared between instances; each object keeps only its own fields and its own extension
 * slot. Warning 1591 (missing XML docs on public members) is switched off here and switched back
 * on after the namespace closes.
 */
#pragma warning disable 1591

namespace lanmetia
{
	/// <summary>
	/// Wrapper message whose only payload is a repeated list of enemy entries under tag 1; an empty
	/// list puts no bytes on the wire for that field. Serializable also lets the class go through
	/// .NET's own binary serialization besides protobuf.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageBattleBlockEnemyProto")]
	public class StageBattleBlockEnemyProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The public parameterless constructor is the one protobuf-net calls to create an instance
		/// before it fills the properties while reading.
		/// </summary>
		public StageBattleBlockEnemyProto() {}
		
		/// <summary>
		/// The list is readonly and created up front, so the property never returns null. On
		/// deserialize protobuf-net adds each decoded element to this existing list instead of
		/// replacing it, so reading into an already filled object appends.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StageBattleEnemyProto> _enemies = new global::System.Collections.Generic.List<StageBattleEnemyProto>();
		/// <summary>
		/// Each element is a nested message, so each is written with its own key. For tag 1 with
		/// the length-delimited wire type, that key is (1 &lt;&lt; 3) | 2 = 10, followed by the
		/// element's byte length.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"enemies", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StageBattleEnemyProto> enemies
		{
			get { return _enemies; }
		}
		/// <summary>
		/// Lazily created store for fields this contract does not declare. Keeping them lets a
		/// message read from newer data be written back without losing those tags.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation hidden from normal callers.
		/// Extensible.GetExtensionObject builds the store in extensionObject only when
		/// createIfMissing is true, and otherwise may hand back null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Flat enemy record made of ints. The first three fields are required and are always written;
	/// awake is optional.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageBattleEnemyProto")]
	public class StageBattleEnemyProto : global::ProtoBuf.IExtensible
	{
		public StageBattleEnemyProto() {}
		
		private int _slotId;
		/// <summary>
		/// Required and TwosComplement, so the value is always written as a plain varint even when
		/// it is 0. Example: slotId = 3 encodes as key (1 &lt;&lt; 3) | 0 = 8, then byte 3, two
		/// bytes in all. A negative value takes ten bytes under this format.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"slotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int slotId
		{
			get { return _slotId; }
			set { _slotId = value; }
		}
		private int _cardId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cardId
		{
			get { return _cardId; }
			set { _cardId = value; }
		}
		private int _level;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private int _awake;
		/// <summary>
		/// Optional, with a default of 0. protobuf-net skips the field when the value equals that
		/// default, so awake = 0 adds nothing to the output and reads back as 0 from the field
		/// initializer.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"awake", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int awake
		{
			get { return _awake; }
			set { _awake = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Reply shape with a required result code and a repeated list of int ids.
	/// SocialFriendRejectProto below uses the same tags and types, so the bytes of one decode as
	/// the other.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SocialFriendAcceptProto")]
	public class SocialFriendAcceptProto : global::ProtoBuf.IExtensible
	{
		public SocialFriendAcceptProto() {}
		
		private int _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Repeated int field with no IsPacked setting. Each id is written as its own tag-2 key
		/// plus a varint, so three ids cost at least six bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _id = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> id
		{
			get { return _id; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Same layout as SocialFriendAcceptProto: result at tag 1 and a repeated int id list at tag 2.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SocialFriendRejectProto")]
	public class SocialFriendRejectProto : global::ProtoBuf.IExtensible
	{
		public SocialFriendRejectProto() {}
		
		private int _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Getter-only readonly list. Callers fill it through Add, and deserialization appends to
		/// it in the same way.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _id = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> id
		{
			get { return _id; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Aggregates several player lists plus three optional int counters. The two required lists
	/// come first at tags 1 and 2, and the optional lists and counters follow at tags 3 to 7.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RelationProto")]
	public class RelationProto : global::ProtoBuf.IExtensible
	{
		public RelationProto() {}
		
		/// <summary>
		/// Required nested message with no initializer, so it stays null until it is assigned or
		/// read from input.
		/// </summary>
		private BriefPlayersProto _friends;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public BriefPlayersProto friends
		{
			get { return _friends; }
			set { _friends = value; }
		}
		private BriefPlayersProto _beFriendRequests;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"beFriendRequests", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public BriefPlayersProto beFriendRequests
		{
			get { return _beFriendRequests; }
			set { _beFriendRequests = value; }
		}
		/// <summary>
		/// Optional nested message that defaults to null. With DefaultValue(null), an unset value
		/// is left out when writing, and a message lacking tag 3 leaves the property null after
		/// reading, so readers must null-check it.
		/// </summary>
		private BriefPlayersProto _comrades = null;
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"comrades", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public BriefPlayersProto comrades
		{
			get { return _comrades; }
			set { _comrades = value; }
		}
		private BriefPlayersProto _beComradeRequests = null;
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"beComradeRequests", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public BriefPlayersProto beComradeRequests
		{
			get { return _beComradeRequests; }
			set { _beComradeRequests = value; }
		}
		private int _removeComradeTimeLeft;
		/// <summary>
		/// Optional int with a default of 0, so a value of 0 is not written. Tags 6 and 7 below
		/// follow the same rule, which means a reader cannot tell an explicit 0 from an absent
		/// field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"removeComradeTimeLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int removeComradeTimeLeft
		{
			get { return _removeComradeTimeLeft; }
			set { _removeComradeTimeLeft = value; }
		}
		private int _friendNumLimit;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"friendNumLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int friendNumLimit
		{
			get { return _friendNumLimit; }
			set { _friendNumLimit = value; }
		}
		private int _peakArenaGrade;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"peakArenaGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int peakArenaGrade
		{
			get { return _peakArenaGrade; }
			set { _peakArenaGrade = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// List wrapper used by RelationProto. It pairs a repeated player list at tag 1 with an
	/// optional result int at tag 2 that is omitted when 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BriefPlayersProto")]
	public class BriefPlayersProto : global::ProtoBuf.IExtensible
	{
		public BriefPlayersProto() {}
		
		/// <summary>
		/// Readonly list, created at construction. An empty list writes no tag-1 entries at all.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BriefPlayerProto> _players = new global::System.Collections.Generic.List<BriefPlayerProto>();
		[global::ProtoBuf.ProtoMember(1, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BriefPlayerProto> players
		{
			get { return _players; }
		}
		/// <summary>
		/// The explicit initializer matches the DefaultValue attribute, so the value in memory and
		/// the one skipped on the wire agree: an unset result reads as 0 either way.
		/// </summary>
		private int _result = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Summary record for one player. Tags 1 to 6 are required and always written; tags 7 to 13 are
	/// optional and dropped when they equal their defaults.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BriefPlayerProto")]
	public class BriefPlayerProto : global::ProtoBuf.IExtensible
	{
		public BriefPlayerProto() {}
		
		/// <summary>
		/// Required ids are written even when they are 0, so a 0 id still appears on the wire.
		/// </summary>
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name;
		/// <summary>
		/// Required string with no initializer, so it is null until set. Strings use the
		/// length-delimited wire type; for example "abc" costs key 18, then length 3, then three
		/// UTF-8 bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private bool _isMale;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isMale
		{
			get { return _isMale; }
			set { _isMale = value; }
		}
		private int _level;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private int _icon;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private long _leaveTime;
		/// <summary>
		/// A 64-bit value written as a varint under TwosComplement. Large positive values can take
		/// up to ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"leaveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long leaveTime
		{
			get { return _leaveTime; }
			set { _leaveTime = value; }
		}
		private bool _inGame = default(bool);
		/// <summary>
		/// Optional bool with a default of false. Only true is written: key (7 &lt;&lt; 3) | 0 =
		/// 56, then byte 1.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"inGame", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool inGame
		{
			get { return _inGame; }
			set { _inGame = value; }
		}
		private bool _isFriend = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isFriend", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isFriend
		{
			get { return _isFriend; }
			set { _isFriend = value; }
		}
		private int _recommendType = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"recommendType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int recommendType
		{
			get { return _recommendType; }
			set { _recommendType = value; }
		}
		private string _tid = "";
		/// <summary>
		/// Optional string whose default is the empty string rather than null. A message without
		/// tag 10 reads back as "" from this initializer, and setting "" again writes nothing.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"tid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string tid
		{
			get { return _tid; }
			set { _tid = value; }
		}
		private double _battlepower = default(double);
		/// <summary>
		/// Optional double with a default of 0.0, skipped on write when the value is 0. The string
		/// field at tag 12 is carried separately and is not derived from this value in this code.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"battlepower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double battlepower
		{
			get { return _battlepower; }
			set { _battlepower = value; }
		}
		private string _battlepowerBig = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"battlepowerBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string battlepowerBig
		{
			get { return _battlepowerBig; }
			set { _battlepowerBig = value; }
		}
		private int _peakArenaGrade = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"peakArenaGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int peakArenaGrade
		{
			get { return _peakArenaGrade; }
			set { _peakArenaGrade = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Per-instance unknown-field store, the same as in the other contracts. It is not shared
		/// between player entries.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Stat block of optional fields only. Tags 1 to 14 are doubles and tags 15 to 23 are strings;
	/// each is skipped on write when it equals its default of 0.0 or "", so an untouched instance
	/// serializes to zero bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BaseBattleInfoProto")]
	public class BaseBattleInfoProto : global::ProtoBuf.IExtensible
	{
		public BaseBattleInfoProto() {}
		
		private double _hp = default(double);
		/// <summary>
		/// The double keeps its own default of 0.0. Setting it to 0 both clears it in memory and
		/// removes tag 1 from the output.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		private double _clickDamage = default(double);
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"clickDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double clickDamage
		{
			get { return _clickDamage; }
			set { _clickDamage = value; }
		}
		private double _reduceDamage = default(double);
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reduceDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double reduceDamage
		{
			get { return _reduceDamage; }
			set { _reduceDamage = value; }
		}
		private double _secondDamage = default(double);
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"secondDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double secondDamage
		{
			get { return _secondDamage; }
			set { _secondDamage = value; }
		}
		private double _recoverHp = default(double);
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"recoverHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double recoverHp
		{
			get { return _recoverHp; }
			set { _recoverHp = value; }
		}
		private double _CriX = default(double);
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"CriX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double CriX
		{
			get { return _CriX; }
			set { _CriX = value; }
		}
		private double _CriDamage = default(double);
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"CriDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double CriDamage
		{
			get { return _CriDamage; }
			set { _CriDamage = value; }
		}
		private double _blockX = default(double);
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"blockX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double blockX
		{
			get { return _blockX; }
			set { _blockX = value; }
		}
		private double _blockDamage = default(double);
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"blockDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double blockDamage
		{
			get { return _blockDamage; }
			set { _blockDamage = value; }
		}
		private double _finalTuningMultiplier = default(double);
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"finalTuningMultiplier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double finalTuningMultiplier
		{
			get { return _finalTuningMultiplier; }
			set { _finalTuningMultiplier = value; }
		}
		private double _raiseEF = default(double);
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"raiseEF", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double raiseEF
		{
			get { return _raiseEF; }
			set { _raiseEF = value; }
		}
		private double _raiseMF = default(double);
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"raiseMF", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double raiseMF
		{
			get { return _raiseMF; }
			set { _raiseMF = value; }
		}
		private double _raiseExplore = default(double);
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"raiseExplore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double raiseExplore
		{
			get { return _raiseExplore; }
			set { _raiseExplore = value; }
		}
		private double _raiseGF = default(double);
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"raiseGF", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double raiseGF
		{
			get { return _raiseGF; }
			set { _raiseGF = value; }
		}
		private string _hpBig = "";
		/// <summary>
		/// From tag 16 onward a key needs two varint bytes. For example, tag 16 as a string gives
		/// (16 &lt;&lt; 3) | 2 = 130, which exceeds 127 and so spills into a second byte. Tag 15 is
		/// the last one-byte key.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"hpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string hpBig
		{
			get { return _hpBig; }
			set { _hpBig = value; }
		}
		private string _clickDamageBig = "";
		/// <summary>
		/// An empty string here means the field is absent. A reader cannot tell an explicit "" from
		/// a missing tag 16.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"clickDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string clickDamageBig
		{
			get { return _clickDamageBig; }
			set { _clickDamageBig = value; }
		}
		private string _reduceDamageBig = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"reduceDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string reduceDamageBig
		{
			get { return _reduceDamageBig; }
			set { _reduceDamageBig = value; }
		}
		private string _secondDamageBig = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"secondDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string secondDamageBig
		{
			get { return _secondDamageBig; }
			set { _secondDamageBig = value; }
		}
		private string _recoverHpBig = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"recoverHpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string recoverHpBig
		{
			get { return _recoverHpBig; }
			set { _recoverHpBig = value; }
		}
		private string _CriXBig = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"CriXBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string CriXBig
		{
			get { return _CriXBig; }
			set { _CriXBig = value; }
		}
		private string _CriDamageBig = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"CriDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string CriDamageBig
		{
			get { return _CriDamageBig; }
			set { _CriDamageBig = value; }
		}
		private string _blockXBig = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"blockXBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string blockXBig
		{
			get { return _blockXBig; }
			set { _blockXBig = value; }
		}
		private string _blockDamageBig = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"blockDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string blockDamageBig
		{
			get { return _blockDamageBig; }
			set { _blockDamageBig = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Wrapper holding a repeated list of per-player event entries at tag 1, with no other fields.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BriefPlayerEventInfosProto")]
	public class BriefPlayerEventInfosProto : global::ProtoBuf.IExtensible
	{
		public BriefPlayerEventInfosProto() {}
		
		/// <summary>
		/// Readonly and never null. Deserialization appends decoded entries to it, and callers add
		/// entries directly.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BriefPlayerEventInfoProto> _eventInfos = new global::System.Collections.Generic.List<BriefPlayerEventInfoProto>();
		[global::ProtoBuf.ProtoMember(1, Name=@"eventInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BriefPlayerEventInfoProto> eventInfos
		{
			get { return _eventInfos; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Event record where only id is required. The rank and both long scores are optional and
	/// default to 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BriefPlayerEventInfoProto")]
	public class BriefPlayerEventInfoProto : global::ProtoBuf.IExtensible
	{
		public BriefPlayerEventInfoProto() {}
		
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _comradeRank = default(int);
		/// <summary>
		/// Optional int skipped when 0, so a rank of 0 and an absent rank read back the same.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"comradeRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int comradeRank
		{
			get { return _comradeRank; }
			set { _comradeRank = value; }
		}
		private long _comradeScore = default(long);
		/// <summary>
		/// Optional long with a default of 0L. Nonzero values are written as varints, and negative
		/// ones take ten bytes under TwosComplement.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"comradeScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long comradeScore
		{
			get { return _comradeScore; }
			set { _comradeScore = value; }
		}
		private long _comradeSharedScore = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"comradeSharedScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long comradeSharedScore
		{
			get { return _comradeSharedScore; }
			set { _comradeSharedScore = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Mail list reply: a required int group at tag 1 followed by a repeated list of mail summaries
	/// at tag 2.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailListProto")]
	public class MailListProto : global::ProtoBuf.IExtensible
	{
		public MailListProto() {}
		
		private int _typeGroup;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"typeGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int typeGroup
		{
			get { return _typeGroup; }
			set { _typeGroup = value; }
		}
		private readonly global::System.Collections.Generic.List<MailBriefProto> _mailBriefs = new global::System.Collections.Generic.List<MailBriefProto>();
		/// <summary>
		/// Each MailBriefProto element is written as a length-delimited nested message under key (2
		/// &lt;&lt; 3) | 2 = 18.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"mailBriefs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MailBriefProto> mailBriefs
		{
			get { return _mailBriefs; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Mail summary whose declaration order differs from its tag order: senderName is tag 6 but
	/// sits before title (tag 4) and status (tag 5). Only the tag numbers define the wire format,
	/// so moving declarations is harmless, but changing a number breaks data written with the old
	/// one.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailBriefProto")]
	public class MailBriefProto : global::ProtoBuf.IExtensible
	{
		public MailBriefProto() {}
		
		private long _mailId;
		/// <summary>
		/// Required 64-bit id, always written even when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long mailId
		{
			get { return _mailId; }
			set { _mailId = value; }
		}
		private int _type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private int _fromId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fromId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fromId
		{
			get { return _fromId; }
			set { _fromId = value; }
		}
		private string _senderName = "";
		/// <summary>
		/// Tag 6 although declared third. It is optional with a default of "" and omitted when
		/// empty.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"senderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string senderName
		{
			get { return _senderName; }
			set { _senderName = value; }
		}
		private string _title;
		/// <summary>
		/// Tag 4 and required, with no initializer, so it stays null until set or read.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		private string _shortDesc = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"shortDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string shortDesc
		{
			get { return _shortDesc; }
			set { _shortDesc = value; }
		}
		private int _status;
		/// <summary>
		/// Tag 5 and required, so a status of 0 is still written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
		private long _sendTime = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"sendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long sendTime
		{
			get { return _sendTime; }
			set { _sendTime = value; }
		}
		private bool _hasReward = default(bool);
		/// <summary>
		/// Optional flag that is written only when true. The code does not tie it to whether reward
		/// below is null.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"hasReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool hasReward
		{
			get { return _hasReward; }
			set { _hasReward = value; }
		}
		private RewardProto _reward = null;
		/// <summary>
		/// Optional nested message that defaults to null and is omitted from output while unset.
		/// After reading a mail without tag 10, it remains null.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public RewardProto reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Mail counter reply made of four required ints, each written even when 0. An all-zero
	/// instance still encodes four fields of two bytes each, eight bytes in all.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailNumProto")]
	public class MailNumProto : global::ProtoBuf.IExtensible
	{
		public MailNumProto() {}
		
		private int _totalNum;
		/// <summary>
		/// Each count is a separate required field. The code does not check that the unread counts
		/// add up to, or stay within, totalNum.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"totalNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalNum
		{
			get { return _totalNum; }
			set { _totalNum = value; }
		}
		private int _unreadNum;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"unreadNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int unreadNum
		{
			get { return _unreadNum; }
			set { _unreadNum = value; }
		}
		private int _unreadSystemNum;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"unreadSystemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int unreadSystemNum
		{
			get { return _unreadSystemNum; }
			set { _unreadSystemNum = value; }
		}
		private int _unreadUserNum;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"unreadUserNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int unreadUserNum
		{
			get { return _unreadUserNum; }
			set { _unreadUserNum = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

#pragma warning restore 1591
