/*
 * Defines protobuf-net message contracts for score breakdowns, kill and win-streak rank lists,
 * monthly sign-in state and invitation rewards, as plain property bags with no logic of their own.
 * protobuf-net reads and writes each class through its public properties and matches fields on the
 * wire by the numeric tag in each ProtoMember attribute, not by name, so a tag must not change
 * once encoded data exists. Rank lists, sign-in state and invitation state nest lists of the
 * detail classes declared after them. Those list properties have only getters, so decoding fills
 * the list each object creates for itself. Every class implements IExtensible, so fields with tags
 * it does not declare are kept and written back out.
 */
using System;
using System.Collections.Generic;
using lanmetia;
namespace lanmetia
{
    /// <summary>
    /// One score breakdown. Tags 1 and 5 are marked required and are written even when they hold
    /// zero. Tags 2 to 4 carry a default of 0 and are left off the wire when they hold 0, so a
    /// reader cannot tell an explicit 0 from an absent field. totalScore is stored as sent; nothing
    /// here derives it from the other values.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TreasureScoreStatisticProto")]
    public class TreasureScoreStatisticProto : global::ProtoBuf.IExtensible
    {
        private int _baseScore;
        private int _eventX;
        private int _raceLevel;
        private int _totalScore;
        private int _type;
        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare. It stays null
        /// until the extension object is requested with createIfMissing set, so an instance that
        /// never meets unknown tags carries no extra storage.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// protobuf-net calls this explicit interface member while reading and writing.
        /// Extensible.GetExtensionObject takes the field by ref, so it can create the storage on
        /// first use and assign it back. Passing false only returns what already exists, which may
        /// be null.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Required tag 1 is encoded even at 0, as key byte 0x08 (1 shifted left 3, wire type 0)
        /// followed by 0x00. TwosComplement writes a plain varint, so 300 takes two bytes (0xAC
        /// 0x02) and a negative value is sign-extended to ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"baseScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int baseScore
        {
            get { return _baseScore; }
            set { _baseScore = value; }
        }

        /// <summary>
        /// Optional with default 0: protobuf-net skips eventX when it is 0. When the tag is absent
        /// on read, the property keeps its field's initial value, also 0, so writer and reader
        /// agree.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"eventX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int eventX
        {
            get { return _eventX; }
            set { _eventX = value; }
        }

        /// <summary>
        /// Same optional rule as eventX: a raceLevel of 0 costs no bytes. A nonzero value costs a
        /// one-byte key (0x18) plus its varint.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"raceLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int raceLevel
        {
            get { return _raceLevel; }
            set { _raceLevel = value; }
        }

        /// <summary>
        /// Optional like tags 2 and 3, so a zero total is omitted on the wire rather than sent
        /// explicitly.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"totalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalScore
        {
            get { return _totalScore; }
            set { _totalScore = value; }
        }

        /// <summary>
        /// Required again, so type is always written, key 0x28 followed by its varint. A value of 0
        /// takes two bytes rather than none.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

    }

    /// <summary>
    /// Pairs a rankType with ranked entries. The entries stay in the order they appear on the wire.
    /// Each entry carries its own rank number, so list position and rank are separate values that
    /// nothing here keeps in step.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RaidbossKillRankListProto")]
    public class RaidbossKillRankListProto : global::ProtoBuf.IExtensible
    {
        private int _rankType;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Same lazy extension storage as the other classes: created only when requested with
        /// createIfMissing true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Required, so a rankType of 0 is still sent as 0x08 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }

        /// <summary>
        /// Readonly and created with the object, so list is never null and cannot be replaced, only
        /// cleared or added to. protobuf-net decodes by adding to this instance, so merging data
        /// into an object that already holds entries appends rather than replaces.
        /// </summary>
        private readonly global::System.Collections.Generic.List<lanmetia.RaidbossKillRankInfoProto> _list = new global::System.Collections.Generic.List<lanmetia.RaidbossKillRankInfoProto>();
        /// <summary>
        /// No required flag: an empty list writes nothing. Each entry is encoded as its own
        /// length-prefixed sub-message under tag 2, with one key per entry.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<lanmetia.RaidbossKillRankInfoProto> list
        {
            get { return _list; }
        }

    }

    /// <summary>
    /// One player's row in a raid boss kill ranking. Tags 1 to 7 are required scalars or a string,
    /// tag 8 is a repeated int list, and tag 20 is an optional string.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RaidbossKillRankInfoProto")]
    public class RaidbossKillRankInfoProto : global::ProtoBuf.IExtensible
    {
        private int _rank;
        private int _playerId;
        /// <summary>
        /// No initializer, unlike _tid, so playerName reads null on an object built in code until
        /// it is set or decoded.
        /// </summary>
        private string _playerName;
        private int _playerLevel;
        private int _playerIcon;
        private int _relation;
        private int _killScore;
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Each honour is written as its own varint entry under tag 8, because the member sets no
        /// packed option. An empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _honours = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Initialized to string.Empty to match the DefaultValue("") on tid, so a fresh object
        /// already equals the default and tid is left off the wire until it is set to a non-empty
        /// string.
        /// </summary>
        private string _tid = string.Empty;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Stored as given with no range check. A negative rank is encoded as a ten-byte varint
        /// because TwosComplement does not zigzag-encode.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        /// <summary>
        /// Required int tag 2, encoded with key 0x10 followed by its varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        /// <summary>
        /// Required string tag 3, written length-prefixed as UTF-8. Its backing field starts null
        /// rather than empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerLevel
        {
            get { return _playerLevel; }
            set { _playerLevel = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"playerIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerIcon
        {
            get { return _playerIcon; }
            set { _playerIcon = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"relation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int relation
        {
            get { return _relation; }
            set { _relation = value; }
        }

        /// <summary>
        /// Required, so a killScore of 0 is still sent. Nothing in this class ties killScore to
        /// rank; the ordering is whatever the sender produced.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"killScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int killScore
        {
            get { return _killScore; }
            set { _killScore = value; }
        }

        /// <summary>
        /// Getter only: callers add to or clear the list the object owns, and decoding appends each
        /// tag-8 varint to it in arrival order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name = @"honours", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> honours
        {
            get { return _honours; }
        }

        /// <summary>
        /// Tag 20 leaves a gap after tag 8. Its key is 20 shifted left 3 plus wire type 2, which is
        /// 162. That exceeds 127, so the key alone takes two bytes (0xA2 0x01).
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"tid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string tid
        {
            get { return _tid; }
            set { _tid = value; }
        }

    }

    /// <summary>
    /// Only damageScore is required. The other eight ints are optional with default 0, so a
    /// breakdown with only damageScore 5 encodes to just 0x08 0x05. totalScore is stored as sent
    /// and is not computed from the other fields here.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RaidbossScoreStatisticProto")]
    public class RaidbossScoreStatisticProto : global::ProtoBuf.IExtensible
    {
        private int _damageScore;
        private int _attackScore;
        private int _friendX;
        private int _comradeX;
        private int _comboNum;

        private int _comboX;
        private int _mvpNumber;
        private int _mvpX;
        private int _totalScore;
        private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Required tag 1: written even when 0, unlike every other field in this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"damageScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int damageScore
        {
            get { return _damageScore; }
            set { _damageScore = value; }
        }

        /// <summary>
        /// Optional: each of tags 2 to 9 follows the same default-0 rule, costing a one-byte key
        /// plus a varint only when nonzero.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"attackScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int attackScore
        {
            get { return _attackScore; }
            set { _attackScore = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"friendX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int friendX
        {
            get { return _friendX; }
            set { _friendX = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"comradeX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int comradeX
        {
            get { return _comradeX; }
            set { _comradeX = value; }
        }

        /// <summary>
        /// comboNum is an int here and also in RaidpvpScoreStatisticProto, but comboX is an int
        /// here and a float there. Values therefore cannot be copied between the two types without
        /// conversion.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"comboNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int comboNum
        {
            get { return _comboNum; }
            set { _comboNum = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"comboX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int comboX
        {
            get { return _comboX; }
            set { _comboX = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"mvpNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mvpNumber
        {
            get { return _mvpNumber; }
            set { _mvpNumber = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"mvpX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mvpX
        {
            get { return _mvpX; }
            set { _mvpX = value; }
        }

        /// <summary>
        /// Tag 9, key byte 0x48, still fits in one byte; tags up to 15 do.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"totalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalScore
        {
            get { return _totalScore; }
            set { _totalScore = value; }
        }

    }

    /// <summary>
    /// Same two-field layout as RaidbossKillRankListProto: rankType at tag 1, entries at tag 2.
    /// Here the entries are win-streak rows.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RaidpvpMaxContWinRankListProto")]
    public class RaidpvpMaxContWinRankListProto : global::ProtoBuf.IExtensible
    {
        private int _rankType;
        private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }

        /// <summary>
        /// Readonly and owned by the object, like the list in RaidbossKillRankListProto, so
        /// decoding into a reused instance appends to existing rows.
        /// </summary>
        private readonly global::System.Collections.Generic.List<lanmetia.RaidpvpMaxContWinRankInfoProto> _list = new global::System.Collections.Generic.List<lanmetia.RaidpvpMaxContWinRankInfoProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<lanmetia.RaidpvpMaxContWinRankInfoProto> list
        {
            get { return _list; }
        }

    }

    /// <summary>
    /// One player's row in a win-streak ranking. Tags 1 to 7 are required, tag 8 holds honours, tag
    /// 9 groupLevel is optional, and tag 20 tid is optional.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RaidpvpMaxContWinRankInfoProto")]
    public class RaidpvpMaxContWinRankInfoProto : global::ProtoBuf.IExtensible
    {
        private int _rank;
        private int _playerId;
        private string _playerName;
        private int _playerLevel;
        private int _playerIcon;
        private int _relation;
        private int _maxContWin;
        /// <summary>
        /// Declared before the extension field but encoded at tag 9. Field order in the class has
        /// no effect on the wire; only the tag numbers do.
        /// </summary>
        private int _groupLevel;
        private global::ProtoBuf.IExtension extensionObject;
        private readonly global::System.Collections.Generic.List<int> _honours = new global::System.Collections.Generic.List<int>();
        private string _tid = string.Empty;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerLevel
        {
            get { return _playerLevel; }
            set { _playerLevel = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"playerIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerIcon
        {
            get { return _playerIcon; }
            set { _playerIcon = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"relation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int relation
        {
            get { return _relation; }
            set { _relation = value; }
        }

        /// <summary>
        /// Required: a maxContWin of 0 is still written, as key 0x38 followed by 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"maxContWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxContWin
        {
            get { return _maxContWin; }
            set { _maxContWin = value; }
        }

        /// <summary>
        /// Unpacked repeated int: three honours cost three keys plus three varints. An empty list
        /// costs nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name = @"honours", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> honours
        {
            get { return _honours; }
        }

        /// <summary>
        /// Optional, unlike required tags 1 to 7. A groupLevel of 0 is omitted, and a reader that
        /// gets no tag 9 sees 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"groupLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int groupLevel
        {
            get { return _groupLevel; }
            set { _groupLevel = value; }
        }

        /// <summary>
        /// Same empty-string default as tid in RaidbossKillRankInfoProto, at the same tag 20, so an
        /// unset tid adds no bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"tid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string tid
        {
            get { return _tid; }
            set { _tid = value; }
        }

    }

    /// <summary>
    /// Mixes ints and floats. score is required, and the remaining four fields are optional with
    /// zero defaults. The two floats use FixedSize, so each present float costs a one-byte key
    /// (0x1D for tag 3, 0x2D for tag 5) plus exactly four bytes, whatever its value.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RaidpvpScoreStatisticProto")]
    public class RaidpvpScoreStatisticProto : global::ProtoBuf.IExtensible
    {
        private int _score;
        private int _comboNum;
        /// <summary>
        /// float, not int, so the comboX multiplier can hold fractions. It is encoded as four raw
        /// IEEE 754 bytes rather than a varint.
        /// </summary>
        private float _comboX;
        private int _totalScore;
        private float _groupX;
        private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Required tag 1, written even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"comboNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int comboNum
        {
            get { return _comboNum; }
            set { _comboNum = value; }
        }

        /// <summary>
        /// default(float) is 0.0, so only a comboX of exactly zero is skipped. Any other value,
        /// even 0.0001, costs five bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"comboX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float comboX
        {
            get { return _comboX; }
            set { _comboX = value; }
        }

        /// <summary>
        /// The attribute order differs from neighbouring members but has no effect. The member is
        /// optional with default 0, like tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"totalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        public int totalScore
        {
            get { return _totalScore; }
            set { _totalScore = value; }
        }

        /// <summary>
        /// Same FixedSize float encoding as comboX, under tag 5.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"groupX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float groupX
        {
            get { return _groupX; }
            set { _groupX = value; }
        }

    }

    /// <summary>
    /// Sign-in state for one month. signMonth, signNum and lastSignDay are required, and detail
    /// holds per-day entries. Nothing here checks that signNum matches the number of detail entries
    /// or that lastSignDay falls inside the month; all values are stored as received.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ContSignProto")]
    public class ContSignProto : global::ProtoBuf.IExtensible
    {
        private int _signMonth;
        private int _signNum;
        private int _lastSignDay;
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Readonly list owned by the object, filled by appending each tag-4 sub-message in arrival
        /// order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<lanmetia.ContSignDetailProto> _detail = new global::System.Collections.Generic.List<lanmetia.ContSignDetailProto>();

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Required, so a signMonth of 0 is still encoded as 0x08 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"signMonth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int signMonth
        {
            get { return _signMonth; }
            set { _signMonth = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"signNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int signNum
        {
            get { return _signNum; }
            set { _signNum = value; }
        }

        /// <summary>
        /// Required tag 3. Its value is independent of the day fields inside detail; nothing here
        /// keeps them consistent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"lastSignDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int lastSignDay
        {
            get { return _lastSignDay; }
            set { _lastSignDay = value; }
        }

        /// <summary>
        /// Each day entry is a length-prefixed ContSignDetailProto under tag 4, written once per
        /// list element. An empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<lanmetia.ContSignDetailProto> detail
        {
            get { return _detail; }
        }

    }

    /// <summary>
    /// One day of the sign-in calendar: required day and viplevel, a list of reward items, and an
    /// optional isGotten flag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ContSignDetailProto")]
    public class ContSignDetailProto : global::ProtoBuf.IExtensible
    {
        private int _day;
        private int _viplevel;
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Getter-only reward list owned by the object, so a day with no rewards still has an
        /// empty, non-null list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<lanmetia.RewardItemProto> _reward = new global::System.Collections.Generic.List<lanmetia.RewardItemProto>();
        /// <summary>
        /// isGotten is an int, not a bool, so any int value survives a round trip. It is written
        /// only when nonzero.
        /// </summary>
        private int _isGotten;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Required tag 1, written even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int day
        {
            get { return _day; }
            set { _day = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int viplevel
        {
            get { return _viplevel; }
            set { _viplevel = value; }
        }

        /// <summary>
        /// Repeated length-prefixed RewardItemProto messages under tag 3, decoded by appending to
        /// _reward.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<lanmetia.RewardItemProto> reward
        {
            get { return _reward; }
        }

        /// <summary>
        /// Optional with default 0: a 0 flag is left off the wire, and a reader that sees no tag 4
        /// keeps 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isGotten", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int isGotten
        {
            get { return _isGotten; }
            set { _isGotten = value; }
        }
    }

    /// <summary>
    /// Reply to a sign-in request. Only result is required, so a reply with every other value at 0
    /// and no rewards encodes as key 0x08 plus the varint of result.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ContSignResponseProto")]
    public class ContSignResponseProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// result has no named values here; this class only carries the int as sent.
        /// </summary>
        private int _result;
        private int _lastSignDay;
        private int _signNum;
        private int _isGotten;
        private global::ProtoBuf.IExtension extensionObject;
        private readonly global::System.Collections.Generic.List<lanmetia.RewardItemProto> _reward = new global::System.Collections.Generic.List<lanmetia.RewardItemProto>();

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Optional with default 0, so a lastSignDay of 0 is omitted and reads back as 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lastSignDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int lastSignDay
        {
            get { return _lastSignDay; }
            set { _lastSignDay = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"signNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int signNum
        {
            get { return _signNum; }
            set { _signNum = value; }
        }

        /// <summary>
        /// Same int-as-flag encoding as isGotten in ContSignDetailProto, here at tag 4 as well.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isGotten", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int isGotten
        {
            get { return _isGotten; }
            set { _isGotten = value; }
        }

        /// <summary>
        /// Repeated RewardItemProto sub-messages at tag 5. The list is owned by the object and
        /// never null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<lanmetia.RewardItemProto> reward
        {
            get { return _reward; }
        }

    }

    /// <summary>
    /// Invitation state: a required referee int, a required invited-player count, a list of
    /// per-series statuses, and an optional referee name. invitedPlayerNum is stored as sent and is
    /// not counted from status.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InvitationProto")]
    public class InvitationProto : global::ProtoBuf.IExtensible
    {
        private int _referee;
        private int _invitedPlayerNum;
        private global::ProtoBuf.IExtension extensionObject;
        private readonly global::System.Collections.Generic.List<lanmetia.InviteStatusProto> _status = new global::System.Collections.Generic.List<lanmetia.InviteStatusProto>();
        /// <summary>
        /// string.Empty matches the DefaultValue("") on refereeName, so an unset name is not
        /// written.
        /// </summary>
        private string _refereeName = string.Empty;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Required int tag 1, written even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"referee", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int referee
        {
            get { return _referee; }
            set { _referee = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"invitedPlayerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int invitedPlayerNum
        {
            get { return _invitedPlayerNum; }
            set { _invitedPlayerNum = value; }
        }

        /// <summary>
        /// Getter-only list of InviteStatusProto entries under tag 3, filled by appending during
        /// decode.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<lanmetia.InviteStatusProto> status
        {
            get { return _status; }
        }

        /// <summary>
        /// Optional string tag 4, length-prefixed UTF-8 when non-empty.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"refereeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string refereeName
        {
            get { return _refereeName; }
            set { _refereeName = value; }
        }
    }

    /// <summary>
    /// Progress for one invitation series. Three required ints, four optional ints and an optional
    /// single reward message. reward is one RewardItemProto, not a list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InviteStatusProto")]
    public class InviteStatusProto : global::ProtoBuf.IExtensible
    {
        private int _seriesId;
        private int _currentLevel;
        private int _status;
        private int _requireLv;
        private int _requireRecharge;
        private int _requireNum;
        /// <summary>
        /// No initializer, so reward reads null unless it is set in code or arrives on the wire.
        /// Callers must check it for null before use.
        /// </summary>
        private lanmetia.RewardItemProto _reward;
        private int _meetNum;
        private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"seriesId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seriesId
        {
            get { return _seriesId; }
            set { _seriesId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"currentLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int currentLevel
        {
            get { return _currentLevel; }
            set { _currentLevel = value; }
        }

        /// <summary>
        /// This class's status is an int, while InvitationProto.status is the list that holds these
        /// entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Optional with default 0: tags 4 to 6 and 8 are each omitted when 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"requireLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int requireLv
        {
            get { return _requireLv; }
            set { _requireLv = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"requireRecharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int requireRecharge
        {
            get { return _requireRecharge; }
            set { _requireRecharge = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"requireNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int requireNum
        {
            get { return _requireNum; }
            set { _requireNum = value; }
        }

        /// <summary>
        /// DefaultValue(null): a null reward writes nothing. When present, it is one
        /// length-prefixed sub-message at tag 7.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public lanmetia.RewardItemProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }

        /// <summary>
        /// Tag 8 is numbered after reward but declared among the scalars. The wire order follows
        /// tag numbers, not property layout.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute((int)0)]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"meetNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int meetNum
        {
            get { return _meetNum; }
            set { _meetNum = value; }
        }

    }

    /// <summary>
    /// Two required ints, so even seriesId 0 and level 0 encode to four bytes: 0x08 0x00 0x10 0x00.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InvitationGetRewardProto")]
    public class InvitationGetRewardProto : global::ProtoBuf.IExtensible
    {
        private int _seriesId;
        private int _level;
        private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"seriesId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seriesId
        {
            get { return _seriesId; }
            set { _seriesId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

    }

    /// <summary>
    /// A single required int. rewardNum 3 encodes as 0x08 0x03, and 0 as 0x08 0x00.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InvitationNumProto")]
    public class InvitationNumProto : global::ProtoBuf.IExtensible
    {
        private int _rewardNum;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Same lazy extension storage as the other classes; unknown tags in this small message are
        /// kept rather than dropped.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rewardNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rewardNum
        {
            get { return _rewardNum; }
            set { _rewardNum = value; }
        }
    }

    /// <summary>
    /// Result of setting a referee. result is required, refereeId is an optional string with an
    /// empty default, and reward is an optional RewardProto. That is a different type from the
    /// RewardItemProto used in the other classes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InvitationSetRefereeResultProto")]
    public class InvitationSetRefereeResultProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        /// <summary>
        /// Initialized to string.Empty to match DefaultValue(""), so an empty refereeId is omitted,
        /// and a reader with no tag 2 sees empty rather than null.
        /// </summary>
        private string _refereeId = string.Empty;
        /// <summary>
        /// Starts null. Only a set or decoded reward makes reward non-null.
        /// </summary>
        private RewardProto _reward;
        private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"refereeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string refereeId
        {
            get { return _refereeId; }
            set { _refereeId = value; }
        }

        /// <summary>
        /// Omitted when null. When present, it is written as a length-prefixed RewardProto at tag
        /// 3.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RewardProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }

    }

    /// <summary>
    /// A required result and an optional RewardProto. Here reward sits at tag 2, while in
    /// InvitationSetRefereeResultProto it sits at tag 3, so the two messages do not share a field
    /// layout.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InvitationGetFBRewardProto")]
    public class InvitationGetFBRewardProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        private RewardProto _reward;
        private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// DefaultValue(null): a reply without a reward encodes only result, for example 0x08 0x00
        /// when result is 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RewardProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
    }
}
