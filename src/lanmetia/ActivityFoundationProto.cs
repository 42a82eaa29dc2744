/*
 * Defines a protobuf-net message that answers with a required int result at tag 1, a list of
 * ActivityUpgradeItemProto entries, mainId, an isBuy flag and a diamond count. Its first three
 * tags match ActivityFoundationNumProto, but tags 4 and 5 hold different fields, so reading one
 * message as the other would mix up isBuy and the fifth field.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "ActivityFoundationProto")]
    public class ActivityFoundationProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so it is sent even when zero, while every other scalar here is skipped at its
        /// default.
        /// </summary>
        private int _result = default(int);
        /// <summary>
        /// Readonly and never null, and decoded entries are appended rather than swapped in.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::lanmetia.ActivityUpgradeItemProto> _items = new global::System.Collections.Generic.List<global::lanmetia.ActivityUpgradeItemProto>();
        private int _mainId = default(int);
        private bool _isBuy = default(bool);
        /// <summary>
        /// The diamonds the player has left, sent with the answer to a purchase.
        /// </summary>
        private int _diamond = default(int);
        /// <summary>
        /// Created when protobuf-net calls GetExtensionObject with createIfMissing set, such as
        /// when it meets a tag this class does not declare.
        /// </summary>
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

        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "isBuy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isBuy
        {
            get { return _isBuy; }
            set { _isBuy = value; }
        }

        /// <summary>
        /// Omitted at zero, so a reader cannot tell zero diamonds from a message that left the
        /// field out.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
