/*
 * Describes one land cell as a protobuf-net message. It holds plain ids and owner fields, seven
 * optional nested messages (LandBossProto, StationedProto, the three treasure types, TransferProto
 * and MissionProto) and three repeated id lists. Field numbers, not declaration order, fix the
 * wire layout, which is why tags 14 to 16 can sit among 11 to 13 here. PVEMoveResponseProto
 * carries it as landInfo.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LandProto")]
    public class LandProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Does nothing beyond the field initialisers. The three lists start empty, ownerName
        /// starts as string.Empty and each nested message starts null.
        /// </summary>
        public LandProto()
        {
        }

        private int _id;

        /// <summary>
        /// Required, so id is written even when 0, unlike the optional ints that follow.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _landType;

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

        private int _ownerId;

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ownerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ownerId
        {
            get { return _ownerId; }
            set { _ownerId = value; }
        }

        /// <summary>
        /// Starts as string.Empty to match the "" default, so an unset name is neither written nor
        /// read back as null.
        /// </summary>
        private string _ownerName = string.Empty;

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ownerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string ownerName
        {
            get { return _ownerName; }
            set { _ownerName = value; }
        }

        private LandBossProto _monsterInfo;

        /// <summary>
        /// Null by default, like each nested message below. A null member is left out when writing
        /// and stays null after reading a message that lacks it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"monsterInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public LandBossProto monsterInfo
        {
            get { return _monsterInfo; }
            set { _monsterInfo = value; }
        }

        private StationedProto _stationed;

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"stationed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public StationedProto stationed
        {
            get { return _stationed; }
            set { _stationed = value; }
        }

        private TreasureProto _treasure;

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public TreasureProto treasure
        {
            get { return _treasure; }
            set { _treasure = value; }
        }

        private TreasureLibProto _treasureLib;

        /// <summary>
        /// treasure holds one TreasureProto, treasureLib a list of them, and treasureCave a list of
        /// such lists. All three can be set at once, and each is encoded on its own.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"treasureLib", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public TreasureLibProto treasureLib
        {
            get { return _treasureLib; }
            set { _treasureLib = value; }
        }

        private TreasureCaveProto _treasureCave;

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"treasureCave", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public TreasureCaveProto treasureCave
        {
            get { return _treasureCave; }
            set { _treasureCave = value; }
        }

        /// <summary>
        /// Getter-only and readonly, so protobuf-net fills this same list, adding one entry per
        /// value read. Deserialising into an instance that already holds ids appends to them
        /// instead of replacing them.
        /// </summary>
        private readonly List<int> _attackGuildId = new List<int>();

        /// <summary>
        /// Not packed, so each id goes out as its own tag-14 entry: ids 5 and 7 give two separate
        /// records. An empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, Name = @"attackGuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> attackGuildId
        {
            get { return _attackGuildId; }
        }

        private readonly List<int> _defendGuildId = new List<int>();

        /// <summary>
        /// Same shape as attackGuildId under tag 15. An empty list and an absent field both read
        /// back as an empty list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, Name = @"defendGuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> defendGuildId
        {
            get { return _defendGuildId; }
        }

        private TransferProto _transfer;

        /// <summary>
        /// Tag 11, declared after the list at tag 15. The order in the class does not affect the
        /// encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"transfer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public TransferProto transfer
        {
            get { return _transfer; }
            set { _transfer = value; }
        }

        private MissionProto _mission;

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public MissionProto mission
        {
            get { return _mission; }
            set { _mission = value; }
        }

        private readonly List<int> _functionId = new List<int>();

        /// <summary>
        /// Tag 16, the highest number here. Like the other lists it has no setter, so callers add
        /// to or clear the existing instance.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, Name = @"functionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> functionId
        {
            get { return _functionId; }
        }

        private int _occupy;

        /// <summary>
        /// Tag 13, declared last. A 0 is omitted on write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"occupy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int occupy
        {
            get { return _occupy; }
            set { _occupy = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Returns the protobuf-net buffer for unknown fields, created on demand when
        /// createIfMissing is true. This lets fields the class does not declare survive a
        /// read-then-write round trip.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
