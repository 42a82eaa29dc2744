/*
 * Pairs two lists of PlanesItemProto in a protobuf-net message, which LandProto nests as mission.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MissionProto")]
    public class MissionProto : global::ProtoBuf.IExtensible
    {
        private readonly List<PlanesItemProto> _needStuff = new List<PlanesItemProto>();

        /// <summary>
        /// Repeated and getter-only. Each item is written as its own length-delimited entry, and
        /// reading appends to this list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"needStuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<PlanesItemProto> needStuff
        {
            get { return _needStuff; }
        }

        private readonly List<PlanesItemProto> _commitStuff = new List<PlanesItemProto>();

        /// <summary>
        /// Kept separate from needStuff under tag 2. Nothing here links the entries of the two
        /// lists by position or count.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"commitStuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<PlanesItemProto> commitStuff
        {
            get { return _commitStuff; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
