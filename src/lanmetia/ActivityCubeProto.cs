/*
 * Defines a protobuf-net message that carries a list of ActivityCubeItemProto entries at tag 1, an
 * optional ActivityCubeDrawTimesProto at tag 2 and an int mainId at tag 3. Unknown tags go to the
 * extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "ActivityCubeProto")]
    public class ActivityCubeProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Created at construction and exposed without a setter, so items is never null, and a
        /// reader appends decoded entries to whatever the list already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::lanmetia.ActivityCubeItemProto> _items = new global::System.Collections.Generic.List<global::lanmetia.ActivityCubeItemProto>();
        /// <summary>
        /// Null by default and not written while null, so callers must check it before use after a
        /// read that lacked tag 2.
        /// </summary>
        private global::lanmetia.ActivityCubeDrawTimesProto _drawTimes = default(global::lanmetia.ActivityCubeDrawTimesProto);
        private int _mainId = default(int);
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, Name = "items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::lanmetia.ActivityCubeItemProto> items
        {
            get { return _items; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "drawTimes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::lanmetia.ActivityCubeDrawTimesProto drawTimes
        {
            get { return _drawTimes; }
            set { _drawTimes = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
