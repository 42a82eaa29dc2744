/*
 * Declares protobuf-net message contracts for normal-stage play: a stage summary with per-step
 * details, the begin and step exchange of a trial, the boss battle begin, finish, info and result
 * messages, and a boss clear request and reply with an optional times count. Every class is a
 * plain data holder whose properties are bound to fixed wire field numbers by ProtoMember, so the
 * numbers, not the C# names, decide what a peer can read. NormalStageDetailProto appears as a
 * repeated entry inside NormalStageBriefProto and as two single optional values inside
 * StageStepProto. Each class also keeps unknown incoming fields in its own extension object, so
 * they survive a read followed by a rewrite.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace lanmetia
{
	// 普通关卡详情
	[Serializable, ProtoContract(Name = @"NormalStageDetailProto")]
	public class NormalStageDetailProto : IExtensible
	{
		/// <summary>
		/// Required field 1: protobuf-net writes it on every serialization, even when it is 0,
		/// unlike the optional fields further down that carry a DefaultValue.
		/// </summary>
		private int _process;
		[ProtoMember(1, IsRequired = true, Name = @"process", DataFormat = DataFormat.TwosComplement)]
		public int process
		{
			get { return _process; }
			set { _process = value; }
		}

		/// <summary>
		/// Also required, so enemyId 0 still goes on the wire as field 2.
		/// </summary>
		private int _enemyId;
		[ProtoMember(2, IsRequired = true, Name = @"enemyId", DataFormat = DataFormat.TwosComplement)]
		public int enemyId
		{
			get { return _enemyId; }
			set { _enemyId = value; }
		}
		/// <summary>
		/// Used under its spelling enemyIdProfix; renaming the C# property is harmless, but
		/// changing field number 3 would stop existing data from mapping to it.
		/// </summary>
		private int _enemyIdProfix;
		[ProtoMember(3, IsRequired = true, Name = @"enemyIdProfix", DataFormat = DataFormat.TwosComplement)]
		public int enemyIdProfix
		{
			get { return _enemyIdProfix; }
			set { _enemyIdProfix = value; }
		}
		/// <summary>
		/// Repeated field 4 with no IsPacked, so each int is written as its own tagged entry in
		/// list order. The list is readonly and get-only, so protobuf-net fills it by adding to the
		/// existing list. An empty list writes nothing, which makes an empty list and an absent one
		/// read back the same.
		/// </summary>
		private readonly List<int> _itemId = new List<int>();
		[ProtoMember(4, Name = @"itemId", DataFormat = DataFormat.TwosComplement)]
		public List<int> itemId
		{
			get { return _itemId; }
		}

		/// <summary>
		/// Optional with DefaultValue 0: protobuf-net leaves the field out when it equals 0, and
		/// the initializer gives 0 when it is absent, so a receiver cannot tell a sent 0 from a
		/// missing value.
		/// </summary>
		private int _enemyLevel = default(int);
		[ProtoMember(5, IsRequired = false, Name = @"enemyLevel", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int enemyLevel
		{
			get { return _enemyLevel; }
			set { _enemyLevel = value; }
		}
		/// <summary>
		/// Same optional rule for a double: 0.0 matches the DefaultValue and is not written.
		/// </summary>
		private double _gold = default(double);
		[ProtoMember(6, IsRequired = false, Name = @"gold", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double gold
		{
			get { return _gold; }
			set { _gold = value; }
		}
		/// <summary>
		/// exp follows the same rule as gold; 0.0 is omitted.
		/// </summary>
		private double _exp = default(double);
		[ProtoMember(7, IsRequired = false, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		/// <summary>
		/// type 0 is omitted on the wire and is also what a reader sees when the field is missing.
		/// </summary>
		private int _type = default(int);
		[ProtoMember(8, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Store for fields read from the wire whose numbers this class does not declare; it stays
		/// null until GetExtensionObject is called with createIfMissing true.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Explicit IExtensible member, reachable only through an IExtensible reference;
		/// Extensible.GetExtensionObject creates the store through the ref parameter when asked and
		/// otherwise returns what is there.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Summary of a normal stage: only currentStageId is required, and every other scalar is left
	/// out of the message when it is 0.
	/// </summary>
	[Serializable, ProtoContract(Name = @"NormalStageBriefProto")]
	public class NormalStageBriefProto : IExtensible
	{
		private int _currentStageId;
		[ProtoMember(1, IsRequired = true, Name = @"currentStageId", DataFormat = DataFormat.TwosComplement)]
		public int currentStageId
		{
			get { return _currentStageId; }
			set { _currentStageId = value; }
		}

		/// <summary>
		/// stageType, level, bossId and difficulty are all optional ints, so a 0 in any of them is
		/// never sent.
		/// </summary>
		private int _stageType = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"stageType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int stageType
		{
			get { return _stageType; }
			set { _stageType = value; }
		}
		private int _level = default(int);
		[ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private int _bossId = default(int);
		[ProtoMember(4, IsRequired = false, Name = @"bossId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int bossId
		{
			get { return _bossId; }
			set { _bossId = value; }
		}
		/// <summary>
		/// progress is a double here, while the trial begin and step request messages carry
		/// progress as an int, so code moving the value between them must convert.
		/// </summary>
		private double _progress = default(double);
		[ProtoMember(5, IsRequired = false, Name = @"progress", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double progress
		{
			get { return _progress; }
			set { _progress = value; }
		}
		private int _difficulty = default(int);
		[ProtoMember(6, IsRequired = false, Name = @"difficulty", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int difficulty
		{
			get { return _difficulty; }
			set { _difficulty = value; }
		}
		/// <summary>
		/// Spelled rankid here and rankId in the trial messages; only the field number goes on the
		/// wire, so the spelling affects C# code and the schema name, not the bytes.
		/// </summary>
		private int _rankid = default(int);
		[ProtoMember(7, IsRequired = false, Name = @"rankid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int rankid
		{
			get { return _rankid; }
			set { _rankid = value; }
		}
		/// <summary>
		/// Repeated nested message 8: each NormalStageDetailProto is written as its own
		/// length-prefixed entry in list order. Being get-only, deserializing into an instance that
		/// already holds entries adds to them rather than replacing them.
		/// </summary>
		private readonly List<NormalStageDetailProto> _detail = new List<NormalStageDetailProto>();
		[ProtoMember(8, Name = @"detail", DataFormat = DataFormat.Default)]
		public List<NormalStageDetailProto> detail
		{
			get { return _detail; }
		}

		/// <summary>
		/// result 0 is never written, so a peer that sends 0 and one that omits the field look the
		/// same here.
		/// </summary>
		private int _result = default(int);
		[ProtoMember(9, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	// 开始试炼
	[Serializable, ProtoContract(Name = @"StagePveBeginRequestProto")]
	public class StagePveBeginRequestProto : IExtensible
	{
		/// <summary>
		/// All three fields of this request are required with no DefaultValue, so each is written
		/// even when 0.
		/// </summary>
		private int _stageId;
		[ProtoMember(1, IsRequired = true, Name = @"stageId", DataFormat = DataFormat.TwosComplement)]
		public int stageId
		{
			get { return _stageId; }
			set { _stageId = value; }
		}

		private int _rankId;
		[ProtoMember(2, IsRequired = true, Name = @"rankId", DataFormat = DataFormat.TwosComplement)]
		public int rankId
		{
			get { return _rankId; }
			set { _rankId = value; }
		}
		/// <summary>
		/// progress is an int in this request; compare the double progress in NormalStageBriefProto
		/// and StageStepProto.
		/// </summary>
		private int _progress;
		[ProtoMember(3, IsRequired = true, Name = @"progress", DataFormat = DataFormat.TwosComplement)]
		public int progress
		{
			get { return _progress; }
			set { _progress = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	//返回
	[Serializable, ProtoContract(Name = @"StagePveBeginResponseProto")]
	public class StagePveBeginResponseProto : IExtensible
	{
		/// <summary>
		/// result is required in this reply, unlike the optional result fields in the other
		/// messages, so a 0 result is still sent as field 1.
		/// </summary>
		private int _result;
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}

		/// <summary>
		/// stageId, rankId and progress have the same names and types as in
		/// StagePveBeginRequestProto but sit at numbers 2 to 4 instead of 1 to 3, so the two
		/// messages cannot be read as each other.
		/// </summary>
		private int _stageId;
		[ProtoMember(2, IsRequired = true, Name = @"stageId", DataFormat = DataFormat.TwosComplement)]
		public int stageId
		{
			get { return _stageId; }
			set { _stageId = value; }
		}
		private int _rankId;
		[ProtoMember(3, IsRequired = true, Name = @"rankId", DataFormat = DataFormat.TwosComplement)]
		public int rankId
		{
			get { return _rankId; }
			set { _rankId = value; }
		}
		private int _progress;
		[ProtoMember(4, IsRequired = true, Name = @"progress", DataFormat = DataFormat.TwosComplement)]
		public int progress
		{
			get { return _progress; }
			set { _progress = value; }
		}

		/// <summary>
		/// Optional long: a seed of 0 is not written, so a 0 seed and a missing seed are
		/// indistinguishable to the reader.
		/// </summary>
		private long _seed = default(long);
		[ProtoMember(5, IsRequired = false, Name = @"seed", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long seed
		{
			get { return _seed; }
			set { _seed = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	// 试炼步
	[Serializable, ProtoContract(Name = @"StageProcessProto")]
	public class StageProcessProto : IExtensible
	{
		/// <summary>
		/// stageId, rankId and progress use the same numbers 1 to 3 and the same required int form
		/// as StagePveBeginRequestProto.
		/// </summary>
		private int _stageId;
		[ProtoMember(1, IsRequired = true, Name = @"stageId", DataFormat = DataFormat.TwosComplement)]
		public int stageId
		{
			get { return _stageId; }
			set { _stageId = value; }
		}

		private int _rankId;
		[ProtoMember(2, IsRequired = true, Name = @"rankId", DataFormat = DataFormat.TwosComplement)]
		public int rankId
		{
			get { return _rankId; }
			set { _rankId = value; }
		}
		private int _progress;
		[ProtoMember(3, IsRequired = true, Name = @"progress", DataFormat = DataFormat.TwosComplement)]
		public int progress
		{
			get { return _progress; }
			set { _progress = value; }
		}

		/// <summary>
		/// battleFlag is optional; 0 is omitted and is also the value read when absent.
		/// </summary>
		private int _battleFlag = default(int);
		[ProtoMember(4, IsRequired = false, Name = @"battleFlag", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int battleFlag
		{
			get { return _battleFlag; }
			set { _battleFlag = value; }
		}

		/// <summary>
		/// Nested message field 5, null by default: protobuf-net skips a null reference when
		/// writing and leaves the property null when the field is absent on read, so readers must
		/// check for null before use.
		/// </summary>
		private BattleDetailInfoProto _battleInfo = null;
		[ProtoMember(5, IsRequired = false, Name = @"battleInfo", DataFormat = DataFormat.Default)]
		[DefaultValue(default(BattleDetailInfoProto))]
		public BattleDetailInfoProto battleInfo
		{
			get { return _battleInfo; }
			set { _battleInfo = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	// 返回试炼步
	[Serializable, ProtoContract(Name = @"StageStepProto")]
	public class StageStepProto : IExtensible
	{
		/// <summary>
		/// currentStageId is the only required field of this reply; every other member may be
		/// absent.
		/// </summary>
		private int _currentStageId;
		[ProtoMember(1, IsRequired = true, Name = @"currentStageId", DataFormat = DataFormat.TwosComplement)]
		public int currentStageId
		{
			get { return _currentStageId; }
			set { _currentStageId = value; }
		}

		private int _rankId = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"rankId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int rankId
		{
			get { return _rankId; }
			set { _rankId = value; }
		}
		/// <summary>
		/// progress is a double here, unlike the int progress sent in StageProcessProto.
		/// </summary>
		private double _progress = default(double);
		[ProtoMember(3, IsRequired = false, Name = @"progress", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double progress
		{
			get { return _progress; }
			set { _progress = value; }
		}

		/// <summary>
		/// Optional nested message, null unless the sender filled it; a reader must check for null.
		/// </summary>
		private HeroLevelUpProto _levelupHero = null;
		[ProtoMember(4, IsRequired = false, Name = @"levelupHero", DataFormat = DataFormat.Default)]
		[DefaultValue(default(HeroLevelUpProto))]
		public HeroLevelUpProto levelupHero
		{
			get { return _levelupHero; }
			set { _levelupHero = value; }
		}

		/// <summary>
		/// detail and nextDetail both carry a NormalStageDetailProto, at numbers 5 and 8; either
		/// may be null independently of the other.
		/// </summary>
		private NormalStageDetailProto _detail = null;
		[ProtoMember(5, IsRequired = false, Name = @"detail", DataFormat = DataFormat.Default)]
		[DefaultValue(default(NormalStageDetailProto))]
		public NormalStageDetailProto detail
		{
			get { return _detail; }
			set { _detail = value; }
		}
		private int _result = default(int);
		[ProtoMember(6, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// nextProcessId 0 is not written and reads back as 0 when missing.
		/// </summary>
		private int _nextProcessId = default(int);
		[ProtoMember(7, IsRequired = false, Name = @"nextProcessId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int nextProcessId
		{
			get { return _nextProcessId; }
			set { _nextProcessId = value; }
		}

		/// <summary>
		/// Second optional detail message; null when the sender did not set it.
		/// </summary>
		private NormalStageDetailProto _nextDetail = null;
		[ProtoMember(8, IsRequired = false, Name = @"nextDetail", DataFormat = DataFormat.Default)]
		[DefaultValue(default(NormalStageDetailProto))]
		public NormalStageDetailProto nextDetail
		{
			get { return _nextDetail; }
			set { _nextDetail = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable, ProtoContract(Name = @"StageBossBattleBeginProto")]
	public class StageBossBattleBeginProto : IExtensible
	{
		/// <summary>
		/// Both fields of this request are required, so stageId and rankid are always written.
		/// </summary>
		private int _stageId;
		[ProtoMember(1, IsRequired = true, Name = @"stageId", DataFormat = DataFormat.TwosComplement)]
		public int stageId
		{
			get { return _stageId; }
			set { _stageId = value; }
		}

		private int _rankid;
		[ProtoMember(2, IsRequired = true, Name = @"rankid", DataFormat = DataFormat.TwosComplement)]
		public int rankid
		{
			get { return _rankid; }
			set { _rankid = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable, ProtoContract(Name = @"StageBossBattleFinishProto")]
	public class StageBossBattleFinishProto : IExtensible
	{
		private int _stageId;
		[ProtoMember(1, IsRequired = true, Name = @"stageId", DataFormat = DataFormat.TwosComplement)]
		public int stageId
		{
			get { return _stageId; }
			set { _stageId = value; }
		}

		private int _rankid;
		[ProtoMember(2, IsRequired = true, Name = @"rankid", DataFormat = DataFormat.TwosComplement)]
		public int rankid
		{
			get { return _rankid; }
			set { _rankid = value; }
		}
		/// <summary>
		/// type is required here, while type in NormalStageDetailProto is optional; each lives only
		/// in its own message.
		/// </summary>
		private int _type;
		[ProtoMember(3, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// Optional nested battle data at number 4; null when absent, so readers must check before
		/// use.
		/// </summary>
		private BattleDetailInfoProto _battleInfo = null;
		[ProtoMember(4, IsRequired = false, Name = @"battleInfo", DataFormat = DataFormat.Default)]
		[DefaultValue(default(BattleDetailInfoProto))]
		public BattleDetailInfoProto battleInfo
		{
			get { return _battleInfo; }
			set { _battleInfo = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}


	[Serializable, ProtoContract(Name = @"StageBossBattleInfoProto")]
	public class StageBossBattleInfoProto : IExtensible
	{
		/// <summary>
		/// Only stageId is required; the boss, reward and result fields may all be absent and then
		/// read as 0 or an empty list.
		/// </summary>
		private int _stageId;
		[ProtoMember(1, IsRequired = true, Name = @"stageId", DataFormat = DataFormat.TwosComplement)]
		public int stageId
		{
			get { return _stageId; }
			set { _stageId = value; }
		}

		private int _rankid = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"rankid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int rankid
		{
			get { return _rankid; }
			set { _rankid = value; }
		}
		private int _bossId = default(int);
		[ProtoMember(3, IsRequired = false, Name = @"bossId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int bossId
		{
			get { return _bossId; }
			set { _bossId = value; }
		}
		private int _bossLevel = default(int);
		[ProtoMember(4, IsRequired = false, Name = @"bossLevel", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int bossLevel
		{
			get { return _bossLevel; }
			set { _bossLevel = value; }
		}
		/// <summary>
		/// Repeated ItemProto entries at number 5; get-only, filled by adding on read, and an empty
		/// list writes nothing.
		/// </summary>
		private readonly List<ItemProto> _item = new List<ItemProto>();
		[ProtoMember(5, Name = @"item", DataFormat = DataFormat.Default)]
		public List<ItemProto> item
		{
			get { return _item; }
		}

		/// <summary>
		/// gold and exp are optional doubles; 0.0 is not written.
		/// </summary>
		private double _gold = default(double);
		[ProtoMember(6, IsRequired = false, Name = @"gold", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double gold
		{
			get { return _gold; }
			set { _gold = value; }
		}
		private double _exp = default(double);
		[ProtoMember(7, IsRequired = false, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		private int _result = default(int);
		[ProtoMember(8, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable, ProtoContract(Name = @"StageBossBattleResultProto")]
	public class StageBossBattleResultProto : IExtensible
	{
		/// <summary>
		/// Only stageId is required; every counter and id below reads as 0 when the sender left it
		/// out.
		/// </summary>
		private int _stageId;
		[ProtoMember(1, IsRequired = true, Name = @"stageId", DataFormat = DataFormat.TwosComplement)]
		public int stageId
		{
			get { return _stageId; }
			set { _stageId = value; }
		}

		private int _rankid = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"rankid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int rankid
		{
			get { return _rankid; }
			set { _rankid = value; }
		}
		private int _result = default(int);
		[ProtoMember(3, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// nextStageId, nextRankId and nextBigStageId are separate optional ints at numbers 4 to 6;
		/// a 0 in any of them is not sent.
		/// </summary>
		private int _nextStageId = default(int);
		[ProtoMember(4, IsRequired = false, Name = @"nextStageId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int nextStageId
		{
			get { return _nextStageId; }
			set { _nextStageId = value; }
		}
		private int _nextRankId = default(int);
		[ProtoMember(5, IsRequired = false, Name = @"nextRankId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int nextRankId
		{
			get { return _nextRankId; }
			set { _nextRankId = value; }
		}
		private int _nextBigStageId = default(int);
		[ProtoMember(6, IsRequired = false, Name = @"nextBigStageId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int nextBigStageId
		{
			get { return _nextBigStageId; }
			set { _nextBigStageId = value; }
		}
		/// <summary>
		/// battleTimes and stageTimes are optional; 0 is omitted, so a zero count and a missing
		/// count look the same.
		/// </summary>
		private int _battleTimes = default(int);
		[ProtoMember(7, IsRequired = false, Name = @"battleTimes", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int battleTimes
		{
			get { return _battleTimes; }
			set { _battleTimes = value; }
		}
		private int _stageTimes = default(int);
		[ProtoMember(8, IsRequired = false, Name = @"stageTimes", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int stageTimes
		{
			get { return _stageTimes; }
			set { _stageTimes = value; }
		}
		/// <summary>
		/// star and maxStar are independent optional ints at numbers 9 and 10.
		/// </summary>
		private int _star = default(int);
		[ProtoMember(9, IsRequired = false, Name = @"star", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int star
		{
			get { return _star; }
			set { _star = value; }
		}
		private int _maxStar = default(int);
		[ProtoMember(10, IsRequired = false, Name = @"maxStar", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int maxStar
		{
			get { return _maxStar; }
			set { _maxStar = value; }
		}
		/// <summary>
		/// Optional long at number 11; 0 is not written and is what a reader gets when the field is
		/// missing.
		/// </summary>
		private long _lastChallengeFailTime = default(long);
		[ProtoMember(11, IsRequired = false, Name = @"lastChallengeFailTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long lastChallengeFailTime
		{
			get { return _lastChallengeFailTime; }
			set { _lastChallengeFailTime = value; }
		}
		/// <summary>
		/// failTimesToday 0 is omitted like the other optional counters.
		/// </summary>
		private int _failTimesToday = default(int);
		[ProtoMember(12, IsRequired = false, Name = @"failTimesToday", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int failTimesToday
		{
			get { return _failTimesToday; }
			set { _failTimesToday = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}


	// 开始捷径
	[Serializable, ProtoContract(Name = @"StageBossClearBeginProto")]
	public class StageBossClearBeginProto : IExtensible
	{
		/// <summary>
		/// stageId and rankid are required; times is the only optional member of this request.
		/// </summary>
		private int _stageId;
		[ProtoMember(1, IsRequired = true, Name = @"stageId", DataFormat = DataFormat.TwosComplement)]
		public int stageId
		{
			get { return _stageId; }
			set { _stageId = value; }
		}

		private int _rankid;
		[ProtoMember(2, IsRequired = true, Name = @"rankid", DataFormat = DataFormat.TwosComplement)]
		public int rankid
		{
			get { return _rankid; }
			set { _rankid = value; }
		}
		/// <summary>
		/// times 0 matches the DefaultValue and is not written, so a request with times 0 arrives
		/// identical to one without times.
		/// </summary>
		private int _times = default(int);
		[ProtoMember(3, IsRequired = false, Name = @"times", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int times
		{
			get { return _times; }
			set { _times = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}


	//返回捷径
	[Serializable, ProtoContract(Name = @"StageBossClearResultProto")]
	public class StageBossClearResultProto : IExtensible
	{
		/// <summary>
		/// Only stageId is required in this reply; rankid and everything after it may be absent.
		/// </summary>
		private int _stageId;
		[ProtoMember(1, IsRequired = true, Name = @"stageId", DataFormat = DataFormat.TwosComplement)]
		public int stageId
		{
			get { return _stageId; }
			set { _stageId = value; }
		}

		private int _rankid = default(int);
		[ProtoMember(2, IsRequired = false, Name = @"rankid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int rankid
		{
			get { return _rankid; }
			set { _rankid = value; }
		}
		private int _result = default(int);
		[ProtoMember(3, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		private int _battleTimes = default(int);
		[ProtoMember(4, IsRequired = false, Name = @"battleTimes", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int battleTimes
		{
			get { return _battleTimes; }
			set { _battleTimes = value; }
		}
		/// <summary>
		/// bossId and bossLevel sit at numbers 5 and 6 here but at 3 and 4 in
		/// StageBossBattleInfoProto, so the two messages share names but not bytes.
		/// </summary>
		private int _bossId = default(int);
		[ProtoMember(5, IsRequired = false, Name = @"bossId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int bossId
		{
			get { return _bossId; }
			set { _bossId = value; }
		}
		private int _bossLevel = default(int);
		[ProtoMember(6, IsRequired = false, Name = @"bossLevel", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int bossLevel
		{
			get { return _bossLevel; }
			set { _bossLevel = value; }
		}
		/// <summary>
		/// Repeated ItemProto entries at number 7; an empty list writes nothing and reads back
		/// empty.
		/// </summary>
		private readonly List<ItemProto> _item = new List<ItemProto>();
		[ProtoMember(7, Name = @"item", DataFormat = DataFormat.Default)]
		public List<ItemProto> item
		{
			get { return _item; }
		}

		private double _gold = default(double);
		[ProtoMember(8, IsRequired = false, Name = @"gold", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double gold
		{
			get { return _gold; }
			set { _gold = value; }
		}
		private double _exp = default(double);
		[ProtoMember(9, IsRequired = false, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		/// <summary>
		/// stageTimes is number 10 here and number 8 in StageBossBattleResultProto.
		/// </summary>
		private int _stageTimes = default(int);
		[ProtoMember(10, IsRequired = false, Name = @"stageTimes", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int stageTimes
		{
			get { return _stageTimes; }
			set { _stageTimes = value; }
		}
		/// <summary>
		/// Holds unknown fields for this reply so they are kept when the message is read and
		/// written again.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
