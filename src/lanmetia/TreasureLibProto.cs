/*
 * Wraps a repeated list of TreasureProto in a protobuf-net message. It is used alone as
 * LandProto.treasureLib and as each element of TreasureCaveProto.treasureLibs.
 */
using System.Collections.Generic;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TreasureLibProto")]
    public class TreasureLibProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Getter-only: decoded treasures are added to this list in wire order.
        /// </summary>
        private readonly List<TreasureProto> _treasures = new List<TreasureProto>();

        [global::ProtoBuf.ProtoMember(1, Name = @"treasures", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TreasureProto> treasures
        {
            get { return _treasures; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
