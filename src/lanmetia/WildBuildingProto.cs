/*
 * Describes a building in one protobuf-net message: a required durability, an optional nested
 * LandBossProto, an optional guild id and name, and two long values. Each optional field is
 * omitted when it holds its default.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WildBuildingProto")]
    public class WildBuildingProto : global::ProtoBuf.IExtensible
    {
        private int _durability;

        /// <summary>
        /// Required, so durability is written even when 0. As a TwosComplement int, a negative
        /// value still encodes, taking ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"durability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int durability
        {
            get { return _durability; }
            set { _durability = value; }
        }

        private LandBossProto _bossInfo;

        /// <summary>
        /// Null unless set. A null boss is left out and stays null after reading, so check it
        /// before use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public LandBossProto bossInfo
        {
            get { return _bossInfo; }
            set { _bossInfo = value; }
        }

        private int _guildId;

        /// <summary>
        /// guildId and guildName travel separately. 0 and "" are both defaults and are left off the
        /// wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"guildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int guildId
        {
            get { return _guildId; }
            set { _guildId = value; }
        }

        /// <summary>
        /// Starts as string.Empty, so a missing name reads back as "" rather than null.
        /// </summary>
        private string _guildName = string.Empty;

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string guildName
        {
            get { return _guildName; }
            set { _guildName = value; }
        }

        private long _occupyBeginTime;

        /// <summary>
        /// occupyBeginTime and competedTime are longs. 0 is omitted and reads back as 0, so an
        /// unset value and a sent 0 look the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"occupyBeginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long occupyBeginTime
        {
            get { return _occupyBeginTime; }
            set { _occupyBeginTime = value; }
        }

        private long _competedTime;

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"competedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long competedTime
        {
            get { return _competedTime; }
            set { _competedTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Returns the protobuf-net store for unknown fields, created on demand, so fields the
        /// class does not declare are kept across a round trip.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
