/*
 * Carries a result code, an optional sp value and optional LandProto and LandBossProto snapshots
 * in one protobuf-net message.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PVEMoveResponseProto")]
    public class PVEMoveResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;

        /// <summary>
        /// Required, so result is sent even when 0, while every other field here may be absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _sp;

        /// <summary>
        /// Optional: an sp of 0 is not written and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int sp
        {
            get { return _sp; }
            set { _sp = value; }
        }

        private LandProto _landInfo;

        /// <summary>
        /// Null when not sent. When present it brings a full LandProto, including that message's
        /// own nested members.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"landInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public LandProto landInfo
        {
            get { return _landInfo; }
            set { _landInfo = value; }
        }

        private LandBossProto _bossInfo;

        /// <summary>
        /// A separate LandBossProto from landInfo.monsterInfo. Both can be filled in one message
        /// and are encoded independently.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public LandBossProto bossInfo
        {
            get { return _bossInfo; }
            set { _bossInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
