/*
 * Holds one discovered entry as three integers in a protobuf-net message. Lists of it appear in
 * PlanesPVEInfoProto and PVESynchronizeMapResponseProto, so changing a field number here changes
 * the wire form of both.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DiscoveredProto")]
    public class DiscoveredProto : global::ProtoBuf.IExtensible
    {
        private int _discoveredId;

        /// <summary>
        /// Required, so the value is written even when it is 0. TwosComplement makes it a plain
        /// varint, in which a negative value takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"discoveredId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int discoveredId
        {
            get { return _discoveredId; }
            set { _discoveredId = value; }
        }

        private int _landType;

        /// <summary>
        /// Optional with default 0: a 0 is left out when writing, and an absent field reads back as
        /// 0, so a reader cannot tell the two cases apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"landType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int landType
        {
            get { return _landType; }
            set { _landType = value; }
        }

        private int _buildingType;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"buildingType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int buildingType
        {
            get { return _buildingType; }
            set { _buildingType = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
