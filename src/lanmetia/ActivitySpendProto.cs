/*
 * Defines a protobuf-net message with a list of ActivitySpendItemProto entries at tag 1 and an
 * optional int mainId at tag 2. Fields with unknown tags are stored in the extension object and
 * written back out.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "ActivitySpendProto")]
    public class ActivitySpendProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Created with the object and exposed without a setter, so it is never null and a reader
        /// adds to it rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::lanmetia.ActivitySpendItemProto> _items = new global::System.Collections.Generic.List<global::lanmetia.ActivitySpendItemProto>();
        private int _mainId = default(int);
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, Name = "items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::lanmetia.ActivitySpendItemProto> items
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
