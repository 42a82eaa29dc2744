/*
 * Groups a land id, an SP value, three repeated lists and a collecting flag in one protobuf-net
 * message, which EnterPlanesPVEProto carries as its required baseInfo. Every scalar here is
 * optional, so zeros and false are left off the wire.
 */
using System.Collections.Generic;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlanesPVEInfoProto")]
    public class PlanesPVEInfoProto : global::ProtoBuf.IExtensible
    {
        private int _landId;

        /// <summary>
        /// Optional even though it is an id: a landId of 0 is not written and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"landId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int landId
        {
            get { return _landId; }
            set { _landId = value; }
        }

        private int _SP;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"SP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int SP
        {
            get { return _SP; }
            set { _SP = value; }
        }

        /// <summary>
        /// Each list here is getter-only, so protobuf-net adds decoded elements to the existing
        /// instance. An empty list writes no bytes.
        /// </summary>
        private readonly List<DiscoveredProto> _discoveredInfo = new List<DiscoveredProto>();

        [global::ProtoBuf.ProtoMember(3, Name = @"discoveredInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<DiscoveredProto> discoveredInfo
        {
            get { return _discoveredInfo; }
        }

        private readonly List<PlayerStationInfoProto> _stationInfo = new List<PlayerStationInfoProto>();

        [global::ProtoBuf.ProtoMember(4, Name = @"stationInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<PlayerStationInfoProto> stationInfo
        {
            get { return _stationInfo; }
        }

        /// <summary>
        /// TransferInfoProto entries keep their order, and each is a separate tag-5 sub-message.
        /// </summary>
        private readonly List<TransferInfoProto> _transferList = new List<TransferInfoProto>();

        [global::ProtoBuf.ProtoMember(5, Name = @"transferList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TransferInfoProto> transferList
        {
            get { return _transferList; }
        }

        private bool _isCollecting;

        /// <summary>
        /// A bool with DataFormat.Default is a varint 0 or 1. false equals the default and is
        /// omitted, so only true appears on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"isCollecting", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        public bool isCollecting
        {
            get { return _isCollecting; }
            set { _isCollecting = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
