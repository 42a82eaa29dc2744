/*
 * Defines three nested protobuf-net messages. ActivityDialProto holds one ActivityDialItemProto,
 * an int mainId and an ActivityDialTotalInfoProto, which in turn holds two counters and a list of
 * DialLuckyInfoProto entries. Writing the outer message writes each non-null child in tag order,
 * and reading builds the children as their tags arrive. Each class has its own extension object
 * for unknown tags, and nothing is shared between instances.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "ActivityDialProto")]
    public class ActivityDialProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Despite its name, this is a single item rather than a list. It has a setter, can be
        /// null, and is omitted on write while null.
        /// </summary>
        private global::lanmetia.ActivityDialItemProto _items = default(global::lanmetia.ActivityDialItemProto);
        private int _mainId = default(int);
        /// <summary>
        /// Optional, so an ActivityDialProto can be sent with only items and mainId, and code
        /// reading totalInfo must allow for null.
        /// </summary>
        private global::lanmetia.ActivityDialTotalInfoProto _totalInfo = default(global::lanmetia.ActivityDialTotalInfoProto);
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public global::lanmetia.ActivityDialItemProto items
        {
            get { return _items; }
            set { _items = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mainId
        {
            get { return _mainId; }
            set { _mainId = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "totalInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::lanmetia.ActivityDialTotalInfoProto totalInfo
        {
            get { return _totalInfo; }
            set { _totalInfo = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Only curTotalNum at tag 1 is required, so it is written even at zero. nextNeedTotalNum at
    /// tag 2 is skipped at zero, so a reader cannot tell a zero nextNeedTotalNum from a missing
    /// one.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "ActivityDialTotalInfoProto")]
    public class ActivityDialTotalInfoProto : global::ProtoBuf.IExtensible
    {
        private int _curTotalNum = default(int);
        private int _nextNeedTotalNum = default(int);
        /// <summary>
        /// Readonly and never null. Each decoded tag-3 entry is added to this list in the order it
        /// appears on the wire, so the order is kept across a round trip.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::lanmetia.DialLuckyInfoProto> _luckyInfo = new global::System.Collections.Generic.List<global::lanmetia.DialLuckyInfoProto>();
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "curTotalNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curTotalNum
        {
            get { return _curTotalNum; }
            set { _curTotalNum = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "nextNeedTotalNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nextNeedTotalNum
        {
            get { return _nextNeedTotalNum; }
            set { _nextNeedTotalNum = value; }
        }

        [global::ProtoBuf.ProtoMember(3, Name = "luckyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::lanmetia.DialLuckyInfoProto> luckyInfo
        {
            get { return _luckyInfo; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// No member is required, so an instance whose fields all sit at their declared defaults writes
    /// nothing, and an empty payload reads back as such an instance.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "DialLuckyInfoProto")]
    public class DialLuckyInfoProto : global::ProtoBuf.IExtensible
    {
        private int _needTotalNum = default(int);
        /// <summary>
        /// Starts as string.Empty, so luckyPlayerName is not null after a read that lacked tag 2.
        /// </summary>
        private string _luckyPlayerName = string.Empty;
        private int _luckyRecharge = default(int);
        private global::ProtoBuf.IExtension extensionObject;
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "needTotalNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int needTotalNum
        {
            get { return _needTotalNum; }
            set { _needTotalNum = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "luckyPlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string luckyPlayerName
        {
            get { return _luckyPlayerName; }
            set { _luckyPlayerName = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "luckyRecharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int luckyRecharge
        {
            get { return _luckyRecharge; }
            set { _luckyRecharge = value; }
        }

        /// <summary>
        /// Uses the same lazy extension storage as the other two classes, and each instance keeps
        /// its own.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
