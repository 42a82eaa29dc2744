/*
 * Defines protobuf-net message contracts for relics and their attributes, relic inlay and
 * decomposition results, relic palace statues and exchanges, weapon extra slots, coupon requests
 * and replies, and ladder info with its star rewards. Each class is a plain data holder: a private
 * backing field per member, a property tagged with a fixed field number, and an extension slot
 * that keeps unknown fields so a decoded message can be re-encoded without losing them. Messages
 * nest by reference: a RelicChangeProto carries RelicProto entries, which carry
 * RelicAttributeProto entries, and ladder info carries reward, difficulty and opponent messages.
 * No class holds logic or shared state, and the serializer drives every read and write through the
 * properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
    /// <summary>
    /// Holds one relic instance as it travels on the wire. Only instId is marked required, so it is
    /// written even when it is 0; every other scalar is skipped when it equals its DefaultValue of
    /// 0 or false. For example, a relic with instId 5 and everything else at default encodes as the
    /// two bytes 08 05, where the key is field 1 shifted left by 3, combined with varint wire type
    /// 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RelicProto")]
    public class RelicProto : IExtensible
    {
        /// <summary>
        /// A newly constructed relic holds 0 here until it is set, and that 0 is still encoded
        /// because the member is required.
        /// </summary>
        private int _instId;

        /// <summary>
        /// TwosComplement writes a plain varint. Non-negative values take 1 to 5 bytes, but a
        /// negative id is sign-extended to 64 bits and costs 10 bytes, unlike the ZigZag format.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"instId", DataFormat = DataFormat.TwosComplement)]
        public int instId
        {
            get { return _instId; }
            set { _instId = value; }
        }
        private int _type;

        /// <summary>
        /// Field numbers, not the Name strings, identify members on the wire. Renumbering or
        /// reusing 2 here would make previously encoded relics decode into the wrong property.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// The list is readonly and created up front, so it is never null. Because the property has
        /// no setter, the serializer appends each incoming attribute to this existing list on
        /// decode. Decoding into an object that already holds attributes therefore adds to them
        /// rather than replacing them.
        /// </summary>
        private readonly List<RelicAttributeProto> _attributes = new List<RelicAttributeProto>();

        /// <summary>
        /// This is a repeated message field. Each attribute is written, in list order, as its own
        /// length-delimited entry with key byte 0x1A (3 shifted left by 3, combined with wire type
        /// 2). An empty list writes nothing.
        /// </summary>
        [ProtoMember(3, Name = @"attributes", DataFormat = DataFormat.Default)]
        public List<RelicAttributeProto> attributes
        {
            get { return _attributes; }
        }

        private bool _isLocked;

        /// <summary>
        /// A false lock flag equals the default and is omitted. A decoder therefore can't tell an
        /// explicit false from an absent field, and both read back as false.
        /// </summary>
        [DefaultValue(default(bool)), ProtoMember(4, IsRequired = false, Name = @"isLocked", DataFormat = DataFormat.Default)]
        public bool isLocked
        {
            get { return _isLocked; }
            set { _isLocked = value; }
        }
        private int _lv;

        [ProtoMember(5, IsRequired = false, Name = @"lv", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int lv
        {
            get { return _lv; }
            set { _lv = value; }
        }
        private int _exp;

        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private int _star;

        [DefaultValue(default(int)), ProtoMember(7, IsRequired = false, Name = @"star", DataFormat = DataFormat.TwosComplement)]
        public int star
        {
            get { return _star; }
            set { _star = value; }
        }
        private int _rank;

        [ProtoMember(8, IsRequired = false, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private int _position;

        [ProtoMember(9, IsRequired = false, Name = @"position", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int position
        {
            get { return _position; }
            set { _position = value; }
        }
        /// <summary>
        /// Holds fields this contract does not define. While decoding, protobuf-net stores unknown
        /// tags here and writes them back when encoding, so a relayed message from a newer schema
        /// keeps its extra fields.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// This explicit interface member is what the serializer calls.
        /// Extensible.GetExtensionObject creates the backing object through the ref only when
        /// createIfMissing is true; otherwise it can return null while nothing has been stored.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Describes one attribute entry nested inside RelicProto.attributes, and all three of its
    /// fields are optional. An attribute with type, value and multiplier all 0 encodes as an empty
    /// message. It still appears in the parent as a zero-length entry (1A 00) and decodes back to
    /// an entry of zeros.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RelicAttributeProto")]
    public class RelicAttributeProto : IExtensible
    {
        private int _type;

        /// <summary>
        /// Field numbers are scoped per message, so tag 1 here doesn't clash with tag 1 (instId) in
        /// RelicProto.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _value;

        /// <summary>
        /// Inside the setter, value is the implicit setter parameter, so the assignment stores the
        /// incoming number in _value. The property's own name, value, doesn't shadow the parameter.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int value
        {
            get { return _value; }
            set { _value = value; }
        }
        private int _multiplier;

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"multiplier", DataFormat = DataFormat.TwosComplement)]
        public int multiplier
        {
            get { return _multiplier; }
            set { _multiplier = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Groups a batch of relics under one change type. The type is required, so it is written even
    /// when 0. The relics list may be empty, in which case the message is only the type field; for
    /// example, type 2 with no relics encodes as 08 02.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RelicChangeProto")]
    public class RelicChangeProto : IExtensible
    {
        private int _type;

        [ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// This list appends on decode, like RelicProto.attributes. Each RelicProto in it keeps its
        /// own nested attribute list, so one change message can carry a full tree of relics and
        /// attributes.
        /// </summary>
        private readonly List<RelicProto> _relics = new List<RelicProto>();

        [ProtoMember(2, Name = @"relics", DataFormat = DataFormat.Default)]
        public List<RelicProto> relics
        {
            get { return _relics; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a relic instance id with a retinueId and a slotId, and only instId is required. A
    /// retinueId or slotId of 0 is omitted and reads back as 0, so an explicit zero can't be told
    /// apart from a missing value.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RelicInlayProto")]
    public class RelicInlayProto : IExtensible
    {
        private int _instId;

        [ProtoMember(1, IsRequired = true, Name = @"instId", DataFormat = DataFormat.TwosComplement)]
        public int instId
        {
            get { return _instId; }
            set { _instId = value; }
        }
        private int _retinueId;

        [ProtoMember(2, IsRequired = false, Name = @"retinueId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int retinueId
        {
            get { return _retinueId; }
            set { _retinueId = value; }
        }
        private int _slotId;

        [DefaultValue(default(int)), ProtoMember(3, IsRequired = false, Name = @"slotId", DataFormat = DataFormat.TwosComplement)]
        public int slotId
        {
            get { return _slotId; }
            set { _slotId = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Wraps a result code with an optional RelicInlayProto. When inlayProto is null,
    /// DefaultValue(null) lets the field be left out, and a decoder then sees null rather than an
    /// empty inlay, so readers need a null check before using it.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RelicInlayResultProto")]
    public class RelicInlayResultProto : IExtensible
    {
        private int _result;

        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// The field starts null and stays null after decoding any message that lacks field 2.
        /// </summary>
        private RelicInlayProto _inlayProto;

        [DefaultValue(null), ProtoMember(2, IsRequired = false, Name = @"inlayProto", DataFormat = DataFormat.Default)]
        public RelicInlayProto inlayProto
        {
            get { return _inlayProto; }
            set { _inlayProto = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Carries a required result code, an optional IntValuesProto of relic ids, and a
    /// returnedRelicSpirit count. relicIds defaults to null and is omitted when unset, and a spirit
    /// value of 0 is not written.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RelicDecompositionResultProto")]
    public class RelicDecompositionResultProto : IExtensible
    {
        private int _result;

        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// The field stays null unless a sender assigned it or the decoded message contained field
        /// 2.
        /// </summary>
        private IntValuesProto _relicIds;

        [ProtoMember(2, IsRequired = false, Name = @"relicIds", DataFormat = DataFormat.Default), DefaultValue(null)]
        public IntValuesProto relicIds
        {
            get { return _relicIds; }
            set { _relicIds = value; }
        }
        private int _returnedRelicSpirit;

        [ProtoMember(3, IsRequired = false, Name = @"returnedRelicSpirit", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int returnedRelicSpirit
        {
            get { return _returnedRelicSpirit; }
            set { _returnedRelicSpirit = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// resetTimes is required, while the two exchange counters are optional and skipped at 0.
    /// relicStatueInfo is a getter-only list filled by appending on decode, so each statue arrives
    /// as a separate nested RelicStatueProto under field 4.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RelicPalaceInfoProto")]
    public class RelicPalaceInfoProto : IExtensible
    {
        private int _resetTimes;

        [ProtoMember(1, IsRequired = true, Name = @"resetTimes", DataFormat = DataFormat.TwosComplement)]
        public int resetTimes
        {
            get { return _resetTimes; }
            set { _resetTimes = value; }
        }
        private int _beliefExchangeTimes;

        [ProtoMember(2, IsRequired = false, Name = @"beliefExchangeTimes", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int beliefExchangeTimes
        {
            get { return _beliefExchangeTimes; }
            set { _beliefExchangeTimes = value; }
        }
        private int _diamondExchangeTimes;

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"diamondExchangeTimes", DataFormat = DataFormat.TwosComplement)]
        public int diamondExchangeTimes
        {
            get { return _diamondExchangeTimes; }
            set { _diamondExchangeTimes = value; }
        }
        private readonly List<RelicStatueProto> _relicStatueInfo = new List<RelicStatueProto>();

        [ProtoMember(4, Name = @"relicStatueInfo", DataFormat = DataFormat.Default)]
        public List<RelicStatueProto> relicStatueInfo
        {
            get { return _relicStatueInfo; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Describes one statue, mixing int, string, bool and double members, with id as its only
    /// required member. An unset statue with only an id therefore encodes as just field 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RelicStatueProto")]
    public class RelicStatueProto : IExtensible
    {
        private int _id;

        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// The field starts as string.Empty, matching DefaultValue(""). An unset name is therefore
        /// not written and decodes back as an empty string rather than null.
        /// </summary>
        private string _name = string.Empty;

        [DefaultValue(""), ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _quality;

        [DefaultValue(default(int)), ProtoMember(3, IsRequired = false, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
        public int quality
        {
            get { return _quality; }
            set { _quality = value; }
        }
        private int _level;

        [ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// curExp and totalExp are doubles, so they can hold fractional amounts. Each is left out
        /// of the encoding when it equals 0.0.
        /// </summary>
        private double _curExp;

        [DefaultValue(default(double)), ProtoMember(5, IsRequired = false, Name = @"curExp", DataFormat = DataFormat.TwosComplement)]
        public double curExp
        {
            get { return _curExp; }
            set { _curExp = value; }
        }
        private double _totalExp;

        [ProtoMember(6, IsRequired = false, Name = @"totalExp", DataFormat = DataFormat.TwosComplement), DefaultValue(default(double))]
        public double totalExp
        {
            get { return _totalExp; }
            set { _totalExp = value; }
        }
        private int _addNum;

        [ProtoMember(7, IsRequired = false, Name = @"addNum", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int addNum
        {
            get { return _addNum; }
            set { _addNum = value; }
        }
        /// <summary>
        /// isActive and alwaysEffective are independent flags. Both default to false and are
        /// written only when true.
        /// </summary>
        private bool _isActive;

        [ProtoMember(8, IsRequired = false, Name = @"isActive", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
        public bool isActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }
        private bool _alwaysEffective;

        [ProtoMember(9, IsRequired = false, Name = @"alwaysEffective", DataFormat = DataFormat.Default), DefaultValue(default(bool))]
        public bool alwaysEffective
        {
            get { return _alwaysEffective; }
            set { _alwaysEffective = value; }
        }
        /// <summary>
        /// The class only stores this per-level increment; no member here combines it with level or
        /// curExp.
        /// </summary>
        private double _increasePerLv;

        [ProtoMember(10, IsRequired = false, Name = @"increasePerLv", DataFormat = DataFormat.TwosComplement), DefaultValue(default(double))]
        public double increasePerLv
        {
            get { return _increasePerLv; }
            set { _increasePerLv = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries a single statue snapshot marked required, with no default. The backing field starts
    /// null until curRelicStatueInfo is assigned.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RelicStatueChangeProto")]
    public class RelicStatueChangeProto : IExtensible
    {
        private RelicStatueProto _curRelicStatueInfo;

        [ProtoMember(1, IsRequired = true, Name = @"curRelicStatueInfo", DataFormat = DataFormat.Default)]
        public RelicStatueProto curRelicStatueInfo
        {
            get { return _curRelicStatueInfo; }
            set { _curRelicStatueInfo = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Both result and resetTimes are required and are written even when 0, while the two exchange
    /// counters are optional and vanish at 0. For example, result 0, resetTimes 1 and no exchanges
    /// encode as 08 00 10 01.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ResetExchangeResponseProto")]
    public class ResetExchangeResponseProto : IExtensible
    {
        private int _result;

        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private int _resetTimes;

        [ProtoMember(2, IsRequired = true, Name = @"resetTimes", DataFormat = DataFormat.TwosComplement)]
        public int resetTimes
        {
            get { return _resetTimes; }
            set { _resetTimes = value; }
        }
        private int _beliefExchangeTimes;

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"beliefExchangeTimes", DataFormat = DataFormat.TwosComplement)]
        public int beliefExchangeTimes
        {
            get { return _beliefExchangeTimes; }
            set { _beliefExchangeTimes = value; }
        }
        private int _diamondExchangeTimes;

        [ProtoMember(4, IsRequired = false, Name = @"diamondExchangeTimes", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int diamondExchangeTimes
        {
            get { return _diamondExchangeTimes; }
            set { _diamondExchangeTimes = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Only result is required. exchangeType, curExchangeTimes, the double curConsume and the
    /// string exchangeResult are each skipped when equal to 0, 0.0 or an empty string.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ExchangeResponseProto")]
    public class ExchangeResponseProto : IExtensible
    {
        private int _result;

        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private int _exchangeType;

        [ProtoMember(2, IsRequired = false, Name = @"exchangeType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int exchangeType
        {
            get { return _exchangeType; }
            set { _exchangeType = value; }
        }
        private int _curExchangeTimes;

        [ProtoMember(3, IsRequired = false, Name = @"curExchangeTimes", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int curExchangeTimes
        {
            get { return _curExchangeTimes; }
            set { _curExchangeTimes = value; }
        }
        private double _curConsume;

        [DefaultValue(default(double))]
        [ProtoMember(4, IsRequired = false, Name = @"curConsume", DataFormat = DataFormat.TwosComplement)]
        public double curConsume
        {
            get { return _curConsume; }
            set { _curConsume = value; }
        }
        /// <summary>
        /// Strings are written as UTF-8 in a length-delimited field 5, whose key byte is 0x2A (5
        /// shifted left by 3, combined with 2). The text is carried as-is, and nothing here parses
        /// it.
        /// </summary>
        private string _exchangeResult = string.Empty;

        [ProtoMember(5, IsRequired = false, Name = @"exchangeResult", DataFormat = DataFormat.Default), DefaultValue("")]
        public string exchangeResult
        {
            get { return _exchangeResult; }
            set { _exchangeResult = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Returns a result code plus a list of statues. It reuses RelicStatueProto as
    /// RelicPalaceInfoProto does, but under field 2 instead of 4; tag numbers are per message, so
    /// the two lists don't conflict.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ChangeStatueResponseProto")]
    public class ChangeStatueResponseProto : IExtensible
    {
        private int _result;

        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private readonly List<RelicStatueProto> _relicStatueInfo = new List<RelicStatueProto>();

        [ProtoMember(2, Name = @"relicStatueInfo", DataFormat = DataFormat.Default)]
        public List<RelicStatueProto> relicStatueInfo
        {
            get { return _relicStatueInfo; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// All three fields are required, so every one is encoded even at 0. slotId 0, weaponId 0 and
    /// result 0 still produce 08 00 10 00 18 00.
    /// </summary>
    [Serializable, ProtoContract(Name = @"WeaponEquipExtraResponseProto")]
    public class WeaponEquipExtraResponseProto : IExtensible
    {
        private int _slotId;

        [ProtoMember(1, IsRequired = true, Name = @"slotId", DataFormat = DataFormat.TwosComplement)]
        public int slotId
        {
            get { return _slotId; }
            set { _slotId = value; }
        }
        private int _weaponId;

        [ProtoMember(2, IsRequired = true, Name = @"weaponId", DataFormat = DataFormat.TwosComplement)]
        public int weaponId
        {
            get { return _weaponId; }
            set { _weaponId = value; }
        }
        private int _result;

        [ProtoMember(3, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Holds a coupon request keyed by a required serverId. playerId and couponCode are optional
    /// and are omitted when 0 or empty. alreadyGot carries IntIntProto pairs as a repeated field
    /// that appends on decode.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GetCouponFromManagerProto")]
    public class GetCouponFromManagerProto : IExtensible
    {
        private int _serverId;

        [ProtoMember(1, IsRequired = true, Name = @"serverId", DataFormat = DataFormat.TwosComplement)]
        public int serverId
        {
            get { return _serverId; }
            set { _serverId = value; }
        }
        private int _playerId;

        [DefaultValue(default(int)), ProtoMember(2, IsRequired = false, Name = @"playerId", DataFormat = DataFormat.TwosComplement)]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        private string _couponCode = string.Empty;

        [DefaultValue(""), ProtoMember(3, IsRequired = false, Name = @"couponCode", DataFormat = DataFormat.Default)]
        public string couponCode
        {
            get { return _couponCode; }
            set { _couponCode = value; }
        }
        /// <summary>
        /// Each IntIntProto entry is written as its own field 4 entry with key byte 0x22 (4 shifted
        /// left by 3, combined with 2). An empty list writes nothing.
        /// </summary>
        private readonly List<IntIntProto> _alreadyGot = new List<IntIntProto>();

        [ProtoMember(4, Name = @"alreadyGot", DataFormat = DataFormat.Default)]
        public List<IntIntProto> alreadyGot
        {
            get { return _alreadyGot; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// serverId is the only required field. result, playerId, couponType and the rewardStr text are
    /// optional, so a result of 0 is not written and a decoder reads it back as 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ReturnCouponInfoProto")]
    public class ReturnCouponInfoProto : IExtensible
    {
        private int _serverId;

        [ProtoMember(1, IsRequired = true, Name = @"serverId", DataFormat = DataFormat.TwosComplement)]
        public int serverId
        {
            get { return _serverId; }
            set { _serverId = value; }
        }
        private int _result;

        [ProtoMember(2, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private int _playerId;

        [ProtoMember(3, IsRequired = false, Name = @"playerId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        private string _rewardStr = string.Empty;

        [DefaultValue(""), ProtoMember(4, IsRequired = false, Name = @"rewardStr", DataFormat = DataFormat.Default)]
        public string rewardStr
        {
            get { return _rewardStr; }
            set { _rewardStr = value; }
        }
        private int _couponType;

        [ProtoMember(5, IsRequired = false, Name = @"couponType", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int couponType
        {
            get { return _couponType; }
            set { _couponType = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds ladder state for one required type: the challengeNum and totalNum counters, a rewards
    /// list of PLRewardProto, an optional PLDifficultyProto, highestStarLv, and an optional
    /// PeakArenaOpponentProto. Both nested single messages default to null and are left out when
    /// unset.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PeakLadderInfoProto")]
    public class PeakLadderInfoProto : IExtensible
    {
        private int _type;

        [ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _challengeNum;

        [DefaultValue(default(int)), ProtoMember(2, IsRequired = false, Name = @"challengeNum", DataFormat = DataFormat.TwosComplement)]
        public int challengeNum
        {
            get { return _challengeNum; }
            set { _challengeNum = value; }
        }
        private int _totalNum;

        [ProtoMember(3, IsRequired = false, Name = @"totalNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int totalNum
        {
            get { return _totalNum; }
            set { _totalNum = value; }
        }
        /// <summary>
        /// Each entry is one PLRewardProto, which holds its own ActivityItemProto list, so rewards
        /// nest two levels deep. Both lists are getter-only and grow by appending on decode.
        /// </summary>
        private readonly List<PLRewardProto> _rewards = new List<PLRewardProto>();

        [ProtoMember(4, Name = @"rewards", DataFormat = DataFormat.Default)]
        public List<PLRewardProto> rewards
        {
            get { return _rewards; }
        }

        private PLDifficultyProto _difficulty;

        [ProtoMember(5, IsRequired = false, Name = @"difficulty", DataFormat = DataFormat.Default), DefaultValue(null)]
        public PLDifficultyProto difficulty
        {
            get { return _difficulty; }
            set { _difficulty = value; }
        }
        private int _highestStarLv;

        [ProtoMember(6, IsRequired = false, Name = @"highestStarLv", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int highestStarLv
        {
            get { return _highestStarLv; }
            set { _highestStarLv = value; }
        }
        /// <summary>
        /// This is null unless assigned or decoded from field 7, so readers need a null check
        /// before touching the opponent.
        /// </summary>
        private PeakArenaOpponentProto _bossInfo;

        [ProtoMember(7, IsRequired = false, Name = @"bossInfo", DataFormat = DataFormat.Default), DefaultValue(null)]
        public PeakArenaOpponentProto bossInfo
        {
            get { return _bossInfo; }
            set { _bossInfo = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Describes one reward tier for a required starLv, with its items in a repeated list. The bool
    /// get defaults to false and is omitted when false, so only tiers with get set to true carry
    /// field 3.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PLRewardProto")]
    public class PLRewardProto : IExtensible
    {
        private int _starLv;

        [ProtoMember(1, IsRequired = true, Name = @"starLv", DataFormat = DataFormat.TwosComplement)]
        public int starLv
        {
            get { return _starLv; }
            set { _starLv = value; }
        }
        private readonly List<ActivityItemProto> _rewards = new List<ActivityItemProto>();

        [ProtoMember(2, Name = @"rewards", DataFormat = DataFormat.Default)]
        public List<ActivityItemProto> rewards
        {
            get { return _rewards; }
        }

        /// <summary>
        /// The property keeps the name get while its backing field is _get. Inside the property,
        /// get { } is the accessor keyword rather than a reference to the property, because get is
        /// a contextual keyword.
        /// </summary>
        private bool _get;

        [DefaultValue(false), ProtoMember(3, IsRequired = false, Name = @"get", DataFormat = DataFormat.Default)]
        public bool get
        {
            get { return _get; }
            set { _get = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
