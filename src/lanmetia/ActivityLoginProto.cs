/*
 * Defines a protobuf-net message holding a list of ActivityLoginItemProto entries at tag 1 and an
 * optional int mainId at tag 2, with unknown tags kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "ActivityLoginProto")]
    public class ActivityLoginProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and never null. An empty list sends nothing for tag 1, and a reader adds
        /// entries to this same list in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::lanmetia.ActivityLoginItemProto> _items = new global::System.Collections.Generic.List<global::lanmetia.ActivityLoginItemProto>();
        /// <summary>
        /// Omitted while zero, so zero and absent read back the same.
        /// </summary>
        private int _mainId = default(int);
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, Name = "items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::lanmetia.ActivityLoginItemProto> items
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
