/*
 * Wraps a repeated list of TreasureLibProto, each of which lists TreasureProto, giving
 * LandProto.treasureCave a two-level list of treasures.
 */
using System.Collections.Generic;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TreasureCaveProto")]
    public class TreasureCaveProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Getter-only: each library is its own tag-1 sub-message, and reading appends in arrival
        /// order.
        /// </summary>
        private readonly List<TreasureLibProto> _treasureLibs = new List<TreasureLibProto>();

        [global::ProtoBuf.ProtoMember(1, Name = @"treasureLibs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TreasureLibProto> treasureLibs
        {
            get { return _treasureLibs; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
