/*
 * Describes one treasure in a protobuf-net message: a required id, two id/name pairs, two long
 * values and a count. Every field but id is omitted when it holds its default, so 0, 0L and "" all
 * read back the same as a missing field. It appears alone in LandProto.treasure and inside
 * TreasureLibProto lists.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TreasureProto")]
    public class TreasureProto : global::ProtoBuf.IExtensible
    {
        private int _id;

        /// <summary>
        /// Required, so id is written even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _ownerId;

        /// <summary>
        /// Sent apart from ownerName. Nothing here keeps the id and the name consistent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ownerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int ownerId
        {
            get { return _ownerId; }
            set { _ownerId = value; }
        }

        /// <summary>
        /// Starts as string.Empty to match the "" default, so an empty name is skipped on write and
        /// never reads back as null.
        /// </summary>
        private string _ownerName = string.Empty;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ownerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string ownerName
        {
            get { return _ownerName; }
            set { _ownerName = value; }
        }

        /// <summary>
        /// belongId and belongName mirror the owner pair under tags 4 and 5, with the same
        /// defaults.
        /// </summary>
        private int _belongId;

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"belongId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int belongId
        {
            get { return _belongId; }
            set { _belongId = value; }
        }

        private string _belongName = string.Empty;

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"belongName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string belongName
        {
            get { return _belongName; }
            set { _belongName = value; }
        }

        private long _beginCollectTime;

        /// <summary>
        /// A long, as is openTime. A 0 is omitted and reads back as 0, so an unset value and a sent
        /// 0 look the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"beginCollectTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long beginCollectTime
        {
            get { return _beginCollectTime; }
            set { _beginCollectTime = value; }
        }

        private long _openTime;

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"openTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long openTime
        {
            get { return _openTime; }
            set { _openTime = value; }
        }

        private int _playerReborns;

        /// <summary>
        /// Optional int: 0 is not sent and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"playerReborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int playerReborns
        {
            get { return _playerReborns; }
            set { _playerReborns = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
