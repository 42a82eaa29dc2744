/*
 * Declares the protobuf-net messages for contracts. ActivityContractProto holds one
 * ContractPlayerInfoProto in mainContract and any number more in followContract.
 * ContractRelationProto wraps an ActivityContractProto together with an int result, so writing a
 * relation writes the contract and then each nested player entry. ContractApproveProto and
 * ContractCancelRequestProto stand alone and key on a required mainId at tag 1. Each class keeps
 * its own backing fields and its own extension object, and nothing is shared between instances.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "ActivityContractProto")]
    public class ActivityContractProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required at tag 1, so it is written even when zero. The optional ints below that carry
        /// DefaultValue(0) are left off the wire at zero, and a reader then keeps the zero the
        /// field starts with.
        /// </summary>
        private int _contractId = default(int);
        /// <summary>
        /// Null until set. A null sub-message is not written, and when tag 2 is absent a reader
        /// leaves it null, so code using mainContract must check for null first.
        /// </summary>
        private global::lanmetia.ContractPlayerInfoProto _mainContract = default(global::lanmetia.ContractPlayerInfoProto);
        /// <summary>
        /// Readonly and created at construction, so followContract never returns null. With no
        /// setter, protobuf-net adds each decoded entry to this same list, so deserializing into an
        /// instance that already has entries appends to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::lanmetia.ContractPlayerInfoProto> _followContract = new global::System.Collections.Generic.List<global::lanmetia.ContractPlayerInfoProto>();
        private int _contractLevel = default(int);
        private int _contractExp = default(int);
        /// <summary>
        /// The only float in this file. FixedSize at tag 6 sends it as four raw bytes, while every
        /// int and long here is sent as a varint.
        /// </summary>
        private float _returnValue = default(float);
        /// <summary>
        /// TwosComplement on a long is a plain varint, so small non-negative values take few bytes
        /// but any negative value takes ten.
        /// </summary>
        private long _cancelTime = default(long);
        private int _mainId = default(int);
        /// <summary>
        /// Starts as string.Empty rather than null, so name returns a string even when tag 9 never
        /// arrives.
        /// </summary>
        private string _name = string.Empty;
        private int _playerId = default(int);
        private int _totalContractExp = default(int);
        /// <summary>
        /// An int sent as a varint at tag 12, unlike the float returnValue at tag 6. Changing
        /// either type changes its wire type, and peers still using the old type would misread it.
        /// </summary>
        private int _mainReturnValue = default(int);
        /// <summary>
        /// Holds fields with tags this class does not declare, so they survive a read and rewrite.
        /// It stays null until GetExtensionObject is called with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Tag numbers, not property names, identify fields on the wire. Renaming a property is
        /// harmless, while renumbering or reusing a tag breaks compatibility with existing peers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "contractId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int contractId
        {
            get { return _contractId; }
            set { _contractId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "mainContract", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public global::lanmetia.ContractPlayerInfoProto mainContract
        {
            get { return _mainContract; }
            set { _mainContract = value; }
        }

        /// <summary>
        /// A repeated field with no IsRequired flag. An empty list writes nothing, so a reader
        /// cannot tell an empty list from an absent one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = "followContract", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::lanmetia.ContractPlayerInfoProto> followContract
        {
            get { return _followContract; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "contractLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int contractLevel
        {
            get { return _contractLevel; }
            set { _contractLevel = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "contractExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int contractExp
        {
            get { return _contractExp; }
            set { _contractExp = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(float))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "returnValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float returnValue
        {
            get { return _returnValue; }
            set { _returnValue = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "cancelTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long cancelTime
        {
            get { return _cancelTime; }
            set { _cancelTime = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mainId
        {
            get { return _mainId; }
            set { _mainId = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = "totalContractExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalContractExp
        {
            get { return _totalContractExp; }
            set { _totalContractExp = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = "mainReturnValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mainReturnValue
        {
            get { return _mainReturnValue; }
            set { _mainReturnValue = value; }
        }
        /// <summary>
        /// protobuf-net calls this explicit member. With createIfMissing false it only looks for
        /// stored unknown fields and returns null when there are none, without allocating.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// A message with one required int, mainId at tag 1, and three optional members; contractId and
    /// playerId are skipped at zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "ContractApproveProto")]
    public class ContractApproveProto : global::ProtoBuf.IExtensible
    {
        private int _mainId = default(int);
        private int _contractId = default(int);
        private int _playerId = default(int);
        /// <summary>
        /// Written only when true, so a reader sees false both for an explicit false and for a
        /// missing tag 4.
        /// </summary>
        private bool _isAgree = default(bool);
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mainId
        {
            get { return _mainId; }
            set { _mainId = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "contractId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int contractId
        {
            get { return _contractId; }
            set { _contractId = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "isAgree", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isAgree
        {
            get { return _isAgree; }
            set { _isAgree = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Also keyed by a required mainId at tag 1, but its tag 2 is a bool where ContractApproveProto
    /// has an int. The two messages are therefore not interchangeable, even though both put
    /// playerId at tag 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "ContractCancelRequestProto")]
    public class ContractCancelRequestProto : global::ProtoBuf.IExtensible
    {
        private int _mainId = default(int);
        /// <summary>
        /// Left off the wire when false, so a false isMain and an absent one read back the same.
        /// </summary>
        private bool _isMain = default(bool);
        private int _playerId = default(int);
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mainId
        {
            get { return _mainId; }
            set { _mainId = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "isMain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isMain
        {
            get { return _isMain; }
            set { _isMain = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Pairs a required int result at tag 1 with an optional contract at tag 2. When contract is
    /// null only the result is written, and a reader then leaves contract null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "ContractRelationProto")]
    public class ContractRelationProto : global::ProtoBuf.IExtensible
    {
        private int _result = default(int);
        /// <summary>
        /// When tag 2 arrives and this field is null, protobuf-net creates a new
        /// ActivityContractProto; otherwise it merges the incoming fields into the existing
        /// instance.
        /// </summary>
        private global::lanmetia.ActivityContractProto _contract = default(global::lanmetia.ActivityContractProto);
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "contract", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::lanmetia.ActivityContractProto contract
        {
            get { return _contract; }
            set { _contract = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// One player entry, used both as mainContract and inside followContract. Only playerId at tag
    /// 1 is required, so every serialized entry carries it even when zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "ContractPlayerInfoProto")]
    public class ContractPlayerInfoProto : global::ProtoBuf.IExtensible
    {
        private int _playerId = default(int);
        /// <summary>
        /// Starts as string.Empty, so playerName is not null when tag 2 is absent.
        /// </summary>
        private string _playerName = string.Empty;
        private int _reborns = default(int);
        private int _recharge = default(int);
        private int _provideDiamond = default(int);
        private int _contractLevel = default(int);
        /// <summary>
        /// isContract, isApproved at tag 10 and inGame at tag 13 are bools written only when true,
        /// so false and missing read back the same.
        /// </summary>
        private bool _isContract = default(bool);
        /// <summary>
        /// cancelTime, offLineTime at tag 9 and signTime at tag 12 are longs sent as varints. Zero
        /// is skipped, and a negative value takes ten bytes.
        /// </summary>
        private long _cancelTime = default(long);
        private long _offLineTime = default(long);
        private bool _isApproved = default(bool);
        /// <summary>
        /// This entry's own contractId sits at tag 11 here, but at tag 1 in ActivityContractProto
        /// and tag 2 in ContractApproveProto, so tag numbers cannot be copied between these
        /// classes.
        /// </summary>
        private int _contractId = default(int);
        private long _signTime = default(long);
        private bool _inGame = default(bool);
        private int _vipLevel = default(int);
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "reborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int reborns
        {
            get { return _reborns; }
            set { _reborns = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int recharge
        {
            get { return _recharge; }
            set { _recharge = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "provideDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int provideDiamond
        {
            get { return _provideDiamond; }
            set { _provideDiamond = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "contractLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int contractLevel
        {
            get { return _contractLevel; }
            set { _contractLevel = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "isContract", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isContract
        {
            get { return _isContract; }
            set { _isContract = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "cancelTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long cancelTime
        {
            get { return _cancelTime; }
            set { _cancelTime = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "offLineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long offLineTime
        {
            get { return _offLineTime; }
            set { _offLineTime = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "isApproved", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isApproved
        {
            get { return _isApproved; }
            set { _isApproved = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = "contractId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int contractId
        {
            get { return _contractId; }
            set { _contractId = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = "signTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long signTime
        {
            get { return _signTime; }
            set { _signTime = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = "inGame", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool inGame
        {
            get { return _inGame; }
            set { _inGame = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = "vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int vipLevel
        {
            get { return _vipLevel; }
            set { _vipLevel = value; }
        }
        /// <summary>
        /// Uses the same lazy extension storage as the other classes here, so unknown tags from a
        /// peer with a wider message land here instead of being dropped.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
