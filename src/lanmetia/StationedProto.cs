/*
 * Holds a repeated list of int ids and two optional integer totals in a protobuf-net message,
 * which LandProto nests as stationed.
 */
using System.Collections.Generic;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StationedProto")]
    public class StationedProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Getter-only and not packed: each id is its own tag-1 entry, and reading appends to this
        /// list. Ids 3 and 3 therefore arrive as two entries, with no de-duplication.
        /// </summary>
        private readonly List<int> _id = new List<int>();

        [global::ProtoBuf.ProtoMember(1, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> id
        {
            get { return _id; }
        }

        private int _allAptitude;

        /// <summary>
        /// Optional: 0 is omitted on write and reads back as 0, as with ownProfit below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"allAptitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int allAptitude
        {
            get { return _allAptitude; }
            set { _allAptitude = value; }
        }

        private int _ownProfit;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ownProfit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ownProfit
        {
            get { return _ownProfit; }
            set { _ownProfit = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
