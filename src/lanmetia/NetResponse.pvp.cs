/*
 * Declares protobuf-net message contracts for PvP attacks and their completion, PvP rewards, timed
 * events, event score rewards, event stage entry and ranking lists. The classes hold no logic:
 * each property wraps a private backing field and maps it to a fixed tag number. The tag, not the
 * C# name or the declaration order, identifies a field on the wire, so changing a tag breaks
 * compatibility with the other side. Messages nest by reference: PvPAttackCompleteResultProto
 * carries a PvPRewardProto, EventBriefInfoProto carries EventEliteProto entries, and RankListProto
 * carries RankInfoProto entries. Optional members with a DefaultValueAttribute are not written
 * when they equal that default, so a reader sees an absent field and a zero in the same way. Every
 * class implements IExtensible, so fields with tags it does not declare are kept per instance
 * rather than dropped.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
namespace lanmetia {
    /// <summary>
    /// Result of a PvP attack. Tags 1 to 12 are all declared, and only result is required. The two
    /// nested messages, opponent and levelStatus, stay null unless they are set or received, so
    /// readers must check them before use.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PvPAttackResultProto")]
    public class PvPAttackResultProto : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Optional int pattern used throughout this file: the field starts at 0, and the
        /// DefaultValue of 0 makes protobuf-net skip writing it when it is still 0. A missing tag 1
        /// on read therefore leaves battleType at 0.
        /// </summary>
        private int _battleType = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int battleType
        {
            get { return _battleType; }
            set { _battleType = value; }
        }
        private int _result = default(int);
        /// <summary>
        /// Required, so it is written even when it is 0, unlike the optional ints around it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private int _attackType = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="attackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int attackType
        {
            get { return _attackType; }
            set { _attackType = value; }
        }
        /// <summary>
        /// The index is a plain int with no bounds check here; whoever reads it must check it
        /// against the collection it indexes.
        /// </summary>
        private int _opponentIndex = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="opponentIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int opponentIndex
        {
            get { return _opponentIndex; }
            set { _opponentIndex = value; }
        }
        /// <summary>
        /// Nested message under tag 5. A null value is not written, and a message without tag 5
        /// leaves it null.
        /// </summary>
        private PvPOpponentProto _opponent = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="opponent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(PvPOpponentProto))]
        public PvPOpponentProto opponent
        {
            get { return _opponent; }
            set { _opponent = value; }
        }
        /// <summary>
        /// Tag 6 here, but formationId is tag 5 in PvPAttackCompleteRequestProto, so the two
        /// messages cannot be read as one another even though their first tags match.
        /// </summary>
        private int _formationId = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int formationId
        {
            get { return _formationId; }
            set { _formationId = value; }
        }
        /// <summary>
        /// TwosComplement sends the long as a plain varint, not zigzag. A negative seed therefore
        /// always takes ten bytes, while small positive seeds take one or two.
        /// </summary>
        private long _seed = default(long);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long seed
        {
            get { return _seed; }
            set { _seed = value; }
        }
        /// <summary>
        /// campAPct and campBPct are separate optional ints. The class applies no range or sum
        /// check to them, so any bound on their values comes from the code that sets them.
        /// </summary>
        private int _campAPct = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="campAPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int campAPct
        {
            get { return _campAPct; }
            set { _campAPct = value; }
        }
        private int _campBPct = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="campBPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int campBPct
        {
            get { return _campBPct; }
            set { _campBPct = value; }
        }
        /// <summary>
        /// Read-only list with no setter. It is never null, and deserialization adds received
        /// elements to this same instance. With no IsPacked set, each element is written with its
        /// own tag 10, and an empty list writes nothing at all.
        /// </summary>
        private readonly List<int> _eliteAPct = new List<int>();
        [global::ProtoBuf.ProtoMember(10, Name="eliteAPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> eliteAPct
        {
            get { return _eliteAPct; }
        }
        
        /// <summary>
        /// Filled independently of eliteAPct. The class does not keep the two lists the same
        /// length.
        /// </summary>
        private readonly List<int> _eliteBPct = new List<int>();
        [global::ProtoBuf.ProtoMember(11, Name="eliteBPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> eliteBPct
        {
            get { return _eliteBPct; }
        }
        /// <summary>
        /// Nested message under tag 12, null when absent, like opponent.
        /// </summary>
        private LevelStatusProto _levelStatus = null;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="levelStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(LevelStatusProto))]
        public LevelStatusProto levelStatus
        {
            get { return _levelStatus; }
            set { _levelStatus = value; }
        }
        
        /// <summary>
        /// Backing store for unknown fields. It stays null until protobuf-net asks for it with
        /// createIfMissing true. Fields kept here are written back out when the object is
        /// serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// PvP attack-complete request. Four of its five fields are required, and only battleType is
    /// optional. Tags 1, 3 and 4 carry the same meaning as in PvPAttackResultProto, but formationId
    /// moves to tag 5.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PvPAttackCompleteRequestProto")]
    public class PvPAttackCompleteRequestProto : global::ProtoBuf.IExtensible
    {

        private int _battleType = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int battleType
        {
            get { return _battleType; }
            set { _battleType = value; }
        }
        /// <summary>
        /// Required nested message, but it starts null. A caller building this message must assign
        /// it, because the class does not enforce that.
        /// </summary>
        private BattleRequestProto _battleRequest = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="battleRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BattleRequestProto battleRequest
        {
            get { return _battleRequest; }
            set { _battleRequest = value; }
        }
        private int _attackType = default(int);
        /// <summary>
        /// Required here but optional in PvPAttackResultProto, so this value is written even when
        /// it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="attackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int attackType
        {
            get { return _attackType; }
            set { _attackType = value; }
        }
        private int _opponentIndex = default(int);
        /// <summary>
        /// Required, so an index of 0 is still written and is distinguishable on the wire from an
        /// absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="opponentIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int opponentIndex
        {
            get { return _opponentIndex; }
            set { _opponentIndex = value; }
        }
        private int _formationId = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int formationId
        {
            get { return _formationId; }
            set { _formationId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// Outcome of a completed PvP attack. Only result and winner are required. Everything after
    /// them is optional: the experience list, the level-up and reward messages, opponent details,
    /// the two counters and the next-battle summary. Any of the nested messages may be null after
    /// reading.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PvPAttackCompleteResultProto")]
    public class PvPAttackCompleteResultProto : global::ProtoBuf.IExtensible
    {

        private int _battleType = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int battleType
        {
            get { return _battleType; }
            set { _battleType = value; }
        }
        private int _result = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private int _winner = default(int);
        /// <summary>
        /// Required int. It is written even when 0, so 0 can be a real value rather than "not
        /// sent".
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="winner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int winner
        {
            get { return _winner; }
            set { _winner = value; }
        }
        /// <summary>
        /// Repeated double under tag 4, with a read-only list that is never null. Elements are
        /// appended on read, and the class ties them to no other list in this message.
        /// </summary>
        private readonly List<double> _expGain = new List<double>();
        [global::ProtoBuf.ProtoMember(4, Name="expGain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<double> expGain
        {
            get { return _expGain; }
        }
        
        /// <summary>
        /// Optional nested message. It is null when the server omits tag 5.
        /// </summary>
        private CardsLevelUpProto _levelupCards = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="levelupCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(CardsLevelUpProto))]
        public CardsLevelUpProto levelupCards
        {
            get { return _levelupCards; }
            set { _levelupCards = value; }
        }
        /// <summary>
        /// Optional nested message under tag 6, independent of levelupCards. Either one, both or
        /// neither may be present.
        /// </summary>
        private HeroLevelUpProto _levelupHero = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="levelupHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(HeroLevelUpProto))]
        public HeroLevelUpProto levelupHero
        {
            get { return _levelupHero; }
            set { _levelupHero = value; }
        }
        /// <summary>
        /// Nested PvPRewardProto from this file. Both of its own fields are optional, so a non-null
        /// reward can still carry no rewards.
        /// </summary>
        private PvPRewardProto _reward = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(PvPRewardProto))]
        public PvPRewardProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        /// <summary>
        /// Opponent details are split over tags 8 to 11. Each is optional, so a reader may receive
        /// the id without the name, level or icon.
        /// </summary>
        private int _opponentPlayerId = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="opponentPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int opponentPlayerId
        {
            get { return _opponentPlayerId; }
            set { _opponentPlayerId = value; }
        }
        /// <summary>
        /// Starts as an empty string, not null, and the DefaultValue of "" means an empty name is
        /// not written. A message without tag 9 therefore reads as "". The setter still accepts
        /// null.
        /// </summary>
        private string _opponentPlayerName = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="opponentPlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string opponentPlayerName
        {
            get { return _opponentPlayerName; }
            set { _opponentPlayerName = value; }
        }
        private int _opponentPlayerLevel = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="opponentPlayerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int opponentPlayerLevel
        {
            get { return _opponentPlayerLevel; }
            set { _opponentPlayerLevel = value; }
        }
        private int _opponentPlayerIcon = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="opponentPlayerIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int opponentPlayerIcon
        {
            get { return _opponentPlayerIcon; }
            set { _opponentPlayerIcon = value; }
        }
        /// <summary>
        /// contNum and dailyContNum are separate optional counters with no link enforced between
        /// them or to the reward fields.
        /// </summary>
        private int _contNum = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="contNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int contNum
        {
            get { return _contNum; }
            set { _contNum = value; }
        }
        private int _dailyContNum = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="dailyContNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int dailyContNum
        {
            get { return _dailyContNum; }
            set { _dailyContNum = value; }
        }
        /// <summary>
        /// Optional summary message under tag 14. It is null when absent.
        /// </summary>
        private PvPBriefProto _nextPvP = null;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="nextPvP", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(PvPBriefProto))]
        public PvPBriefProto nextPvP
        {
            get { return _nextPvP; }
            set { _nextPvP = value; }
        }
        
        /// <summary>
        /// Same extension store as in the other classes; unknown tags received in this result
        /// survive re-serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// Maps only tags 2 and 4, both RewardProto. Data under any other tag goes to the extension
    /// store instead of a property.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PvPRewardProto")]
    public class PvPRewardProto : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Null when tag 2 is absent. Callers must check it before reading reward contents.
        /// </summary>
        private RewardProto _contReward = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="contReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(RewardProto))]
        public RewardProto contReward
        {
            get { return _contReward; }
            set { _contReward = value; }
        }
        /// <summary>
        /// Independent of contReward: either, both or neither can be present in one message.
        /// </summary>
        private RewardProto _dailyReward = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="dailyReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(RewardProto))]
        public RewardProto dailyReward
        {
            get { return _dailyReward; }
            set { _dailyReward = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        //
    // 事件简要信息
    //
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="EventBriefInfoProto")]
    public class EventBriefInfoProto : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// eventId is the only required field here. Every other field falls back to 0, false, "" or
        /// null when the sender omits it.
        /// </summary>
        private int _eventId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="eventId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int eventId
        {
            get { return _eventId; }
            set { _eventId = value; }
        }
        private int _eventType = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="eventType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int eventType
        {
            get { return _eventType; }
            set { _eventType = value; }
        }
        private int _eventStatus = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="eventStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int eventStatus
        {
            get { return _eventStatus; }
            set { _eventStatus = value; }
        }
        /// <summary>
        /// Start and end times are longs sent as plain varints. The class does not check that the
        /// end is after the start, and it does not fix their unit.
        /// </summary>
        private long _eventStartTime = default(long);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="eventStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long eventStartTime
        {
            get { return _eventStartTime; }
            set { _eventStartTime = value; }
        }
        private long _eventEndTime = default(long);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="eventEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long eventEndTime
        {
            get { return _eventEndTime; }
            set { _eventEndTime = value; }
        }
        private long _score = default(long);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long score
        {
            get { return _score; }
            set { _score = value; }
        }
        private int _rank = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// anotherRank and anotherRankEnabled (tag 11) are separate optional fields, and the class
        /// couples them in no way.
        /// </summary>
        private int _anotherRank = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="anotherRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int anotherRank
        {
            get { return _anotherRank; }
            set { _anotherRank = value; }
        }
        /// <summary>
        /// Tags 9 and 10 hold the same pair of names as tags 3 and 4 in EventScoreRewardProto. The
        /// numbers differ, so the two messages are not wire-compatible.
        /// </summary>
        private int _nextRewardScoreLeft = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="nextRewardScoreLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int nextRewardScoreLeft
        {
            get { return _nextRewardScoreLeft; }
            set { _nextRewardScoreLeft = value; }
        }
        private RewardProto _nextReward = null;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="nextReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(RewardProto))]
        public RewardProto nextReward
        {
            get { return _nextReward; }
            set { _nextReward = value; }
        }
        /// <summary>
        /// Declared before anotherRankEnabled but numbered 12. Only the tag identifies the field,
        /// so moving declarations around changes nothing on the wire.
        /// </summary>
        private string _eventName = string.Empty;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="eventName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string eventName
        {
            get { return _eventName; }
            set { _eventName = value; }
        }
        
        /// <summary>
        /// The bool default is false, and with the DefaultValue, false is never written. An absent
        /// tag 11 and an explicit false read the same.
        /// </summary>
        private bool _anotherRankEnabled = default(bool);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="anotherRankEnabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        public bool anotherRankEnabled
        {
            get { return _anotherRankEnabled; }
            set { _anotherRankEnabled = value; }
        }
        
        /// <summary>
        /// Optional int under tag 13. It falls back to 0 when absent.
        /// </summary>
        private int _noticeId = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="noticeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int noticeId
        {
            get { return _noticeId; }
            set { _noticeId = value; }
        }
        
        /// <summary>
        /// Repeated nested EventEliteProto under tag 14. The list is never null; each element is a
        /// full message with its own required fields.
        /// </summary>
        private readonly List<EventEliteProto> _elites = new List<EventEliteProto>();
        [global::ProtoBuf.ProtoMember(14, Name="elites", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<EventEliteProto> elites
        {
            get { return _elites; }
        }
        
        /// <summary>
        /// Optional multiplier value under tag 15, falling back to 0 when absent. The class does
        /// not tie it to scoreXEndTime.
        /// </summary>
        private int _scoreX = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name="scoreX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int scoreX
        {
            get { return _scoreX; }
            set { _scoreX = value; }
        }
        /// <summary>
        /// Tag 16 is the first tag here whose field key is two bytes: (16 &lt;&lt; 3) | 0 = 128,
        /// which needs a second varint byte. Tags 1 to 15 fit in one byte.
        /// </summary>
        private long _scoreXEndTime = default(long);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name="scoreXEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long scoreXEndTime
        {
            get { return _scoreXEndTime; }
            set { _scoreXEndTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// Element type of EventBriefInfoProto.elites. All three fields are required, so each entry
    /// always carries a hero id, an awake time and a float.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="EventEliteProto")]
    public class EventEliteProto : global::ProtoBuf.IExtensible
    {

        private int _heroId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int heroId
        {
            get { return _heroId; }
            set { _heroId = value; }
        }
        private int _awakeTime = default(int);
        /// <summary>
        /// Required int. It is written even at 0, and the class fixes no unit for it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="awakeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int awakeTime
        {
            get { return _awakeTime; }
            set { _awakeTime = value; }
        }
        private float _attributeX = default(float);
        /// <summary>
        /// FixedSize on a float uses the 32-bit fixed wire type, so it always takes four bytes plus
        /// the key. Being required, it is written even at 0.0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="attributeX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float attributeX
        {
            get { return _attributeX; }
            set { _attributeX = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    //
    // 最新的活动状态信息
    //
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="EventStatusChangeProto")]
    public class EventStatusChangeProto : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Every field here is required, unlike EventBriefInfoProto where only eventId is. Tags 1
        /// to 5 use the same numbers and types as there.
        /// </summary>
        private int _eventId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="eventId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int eventId
        {
            get { return _eventId; }
            set { _eventId = value; }
        }
        private int _eventType = default(int);
        /// <summary>
        /// Required here, so it is written even when 0, while EventBriefInfoProto's eventType at
        /// the same tag is optional.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="eventType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int eventType
        {
            get { return _eventType; }
            set { _eventType = value; }
        }
        private int _eventStatus = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="eventStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int eventStatus
        {
            get { return _eventStatus; }
            set { _eventStatus = value; }
        }
        /// <summary>
        /// Both times are required longs sent as plain varints. A negative value would take ten
        /// bytes, and the class applies no ordering check between start and end.
        /// </summary>
        private long _eventStartTime = default(long);
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="eventStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long eventStartTime
        {
            get { return _eventStartTime; }
            set { _eventStartTime = value; }
        }
        private long _eventEndTime = default(long);
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="eventEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long eventEndTime
        {
            get { return _eventEndTime; }
            set { _eventEndTime = value; }
        }
        /// <summary>
        /// Keeps any tags beyond 1 to 5 that a sender adds, so they survive re-serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    //
    // 排行榜定义
    //
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RankListProto")]
    public class RankListProto : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// rankType is required and sent even when 0. It says which ranking the list belongs to,
        /// and the class does not validate it.
        /// </summary>
        private int _rankType = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }
        /// <summary>
        /// Repeated nested RankInfoProto. The list keeps wire order, and the class neither sorts it
        /// nor checks that ranks are unique.
        /// </summary>
        private readonly List<RankInfoProto> _list = new List<RankInfoProto>();
        [global::ProtoBuf.ProtoMember(2, Name="list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<RankInfoProto> list
        {
            get { return _list; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    //
    // 详细排行榜信息
    //
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RankInfoProto")]
    public class RankInfoProto : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// All of tags 1 to 7 are required. Tags 8 to 11 and tag 20 are optional or repeated.
        /// </summary>
        private int _rank = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private int _playerId = default(int);
        /// <summary>
        /// Required int, written even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        private string _tid = string.Empty;
        /// <summary>
        /// Tag 20 sits between tags 2 and 3 in the class, but only the number matters. Its key is
        /// (20 &lt;&lt; 3) | 2 = 162, which is two varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name="tid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string tid
        {
            get { return _tid; }
            set { _tid = value; }
        }
        /// <summary>
        /// Unlike tid, this string starts as null rather than "", and it has no DefaultValue. It
        /// stays null until it is set or received.
        /// </summary>
        private string _playerName = default(string);
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }
        private int _playerLevel = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerLevel
        {
            get { return _playerLevel; }
            set { _playerLevel = value; }
        }
        private int _playerIcon = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="playerIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerIcon
        {
            get { return _playerIcon; }
            set { _playerIcon = value; }
        }
        /// <summary>
        /// Required int, written even when 0. The class gives its values no meaning.
        /// </summary>
        private int _relation = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="relation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int relation
        {
            get { return _relation; }
            set { _relation = value; }
        }
        /// <summary>
        /// Required long sent as a plain varint. A negative score would take ten bytes.
        /// </summary>
        private long _score = default(long);
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long score
        {
            get { return _score; }
            set { _score = value; }
        }
        /// <summary>
        /// Repeated ints under tag 8, not packed, so each entry carries its own key. The read-only
        /// list is never null and is appended to on read.
        /// </summary>
        private readonly List<int> _honours = new List<int>();
        [global::ProtoBuf.ProtoMember(8, Name="honours", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> honours
        {
            get { return _honours; }
        }
        /// <summary>
        /// An absent tag 9 and an explicit false are indistinguishable, because false is the
        /// default and is not written.
        /// </summary>
        private bool _isMale = default(bool);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        public bool isMale
        {
            get { return _isMale; }
            set { _isMale = value; }
        }
        private int _reborns = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="reborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int reborns
        {
            get { return _reborns; }
            set { _reborns = value; }
        }
        /// <summary>
        /// Optional, so players without a value read as 0.
        /// </summary>
        private int _peakArenaGrade = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="peakArenaGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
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
    /// rewardScore is the only required field. The two RewardProto members may each be null
    /// independently.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="EventScoreRewardProto")]
    public class EventScoreRewardProto : global::ProtoBuf.IExtensible
    {

        private int _rewardScore = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="rewardScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rewardScore
        {
            get { return _rewardScore; }
            set { _rewardScore = value; }
        }
        private RewardProto _scoreReward = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="scoreReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(RewardProto))]
        public RewardProto scoreReward
        {
            get { return _scoreReward; }
            set { _scoreReward = value; }
        }
        /// <summary>
        /// The class does not derive this value from rewardScore. It is stored exactly as sent, and
        /// it is 0 when absent.
        /// </summary>
        private int _nextRewardScoreLeft = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="nextRewardScoreLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int nextRewardScoreLeft
        {
            get { return _nextRewardScoreLeft; }
            set { _nextRewardScoreLeft = value; }
        }
        /// <summary>
        /// Null when tag 4 is absent. It has no link to scoreReward beyond being in the same
        /// message.
        /// </summary>
        private RewardProto _nextReward = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="nextReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(RewardProto))]
        public RewardProto nextReward
        {
            get { return _nextReward; }
            set { _nextReward = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    //
    // 进入战斗
    //
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="EventEnterStageProto")]
    public class EventEnterStageProto : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Both fields are required, so this message always carries a stage index and a formation
        /// id, even when either is 0.
        /// </summary>
        private int _eventStageIndex = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="eventStageIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int eventStageIndex
        {
            get { return _eventStageIndex; }
            set { _eventStageIndex = value; }
        }
        private int _formationId = default(int);
        /// <summary>
        /// Same name as in the PvP messages, but here it is tag 2. Each message numbers its fields
        /// independently.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int formationId
        {
            get { return _formationId; }
            set { _formationId = value; }
        }
        /// <summary>
        /// Unknown tags received here survive re-serialization through this store.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same two-tag layout as RankListProto (an int at tag 1 and a repeated message at tag 2), but
    /// its entries are EndlessDifficultyRankInfoProto. The two lists therefore decode their entries
    /// as different types.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="EndlessDifficultyRankListProto")]
    public class EndlessDifficultyRankListProto : global::ProtoBuf.IExtensible
    {

        private int _rankType = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }
        /// <summary>
        /// Read-only and never null; entries are appended on read in wire order, and the class
        /// applies no sorting.
        /// </summary>
        private readonly List<EndlessDifficultyRankInfoProto> _list = new List<EndlessDifficultyRankInfoProto>();
        [global::ProtoBuf.ProtoMember(2, Name="list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<EndlessDifficultyRankInfoProto> list
        {
            get { return _list; }
        }

        /// <summary>
        /// Extension store for this list message; it stays null until protobuf-net needs to hold an
        /// unknown field.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
}
