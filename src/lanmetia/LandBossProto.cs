/*
 * Describes a boss as four numbers in a protobuf-net message. The same type is nested in
 * LandProto, PVEMoveResponseProto and WildBuildingProto, so one change to it reaches all three.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LandBossProto")]
    public class LandBossProto : global::ProtoBuf.IExtensible
    {
        private int _bossId;

        /// <summary>
        /// Required and always written, even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }

        private int _type;

        /// <summary>
        /// The optional ints below default to 0 and are skipped on write when they hold 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private int _level;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private long _curHP;

        /// <summary>
        /// A long, so values above 2147483647 fit. A 0 is omitted on write and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"curHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long curHP
        {
            get { return _curHP; }
            set { _curHP = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Returns the protobuf-net store for unknown fields. With createIfMissing false it can
        /// return null when nothing has been stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
