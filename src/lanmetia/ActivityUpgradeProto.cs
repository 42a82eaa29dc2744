/*
 * Defines a protobuf-net message with a list of ActivityUpgradeItemProto entries at tag 1 and an
 * optional int mainId at tag 2. The same item type also appears in both foundation messages.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "ActivityUpgradeProto")]
    public class ActivityUpgradeProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Never null. An empty list writes nothing, and decoding appends entries in wire order, so
        /// reusing an instance keeps its old entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::lanmetia.ActivityUpgradeItemProto> _items = new global::System.Collections.Generic.List<global::lanmetia.ActivityUpgradeItemProto>();
        private int _mainId = default(int);
        /// <summary>
        /// Stays null until protobuf-net needs to store an unknown field.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, Name = "items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::lanmetia.ActivityUpgradeItemProto> items
        {
            get { return _items; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mainId
        {
            get { return _mainId; }
            set { _mainId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
