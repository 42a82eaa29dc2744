/*
 * Defines a protobuf-net message with a required int result at tag 1, a list of
 * ActivityUpgradeItemProto entries, mainId, totalBuyNum and an isBuy flag. It reuses the item type
 * of ActivityFoundationProto and ActivityUpgradeProto, so a change to that type reaches all three
 * messages.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "ActivityFoundationNumProto")]
    public class ActivityFoundationNumProto : global::ProtoBuf.IExtensible
    {
        private int _result = default(int);
        /// <summary>
        /// Never null. With no setter, a reader appends decoded entries, so reusing an instance for
        /// a second read keeps the first read's items ahead of the new ones.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::lanmetia.ActivityUpgradeItemProto> _items = new global::System.Collections.Generic.List<global::lanmetia.ActivityUpgradeItemProto>();
        private int _mainId = default(int);
        /// <summary>
        /// Skipped on write at zero, like the other optional ints, so zero and absent read back
        /// alike.
        /// </summary>
        private int _totalBuyNum = default(int);
        /// <summary>
        /// isBuy is tag 5 here but tag 4 in ActivityFoundationProto, where tag 5 is an int. The two
        /// messages share a layout only up to tag 3.
        /// </summary>
        private bool _isBuy = default(bool);
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name = "items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::lanmetia.ActivityUpgradeItemProto> items
        {
            get { return _items; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mainId
        {
            get { return _mainId; }
            set { _mainId = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "totalBuyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalBuyNum
        {
            get { return _totalBuyNum; }
            set { _totalBuyNum = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "isBuy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isBuy
        {
            get { return _isBuy; }
            set { _isBuy = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
