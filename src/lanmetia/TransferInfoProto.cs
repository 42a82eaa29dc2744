/*
 * Describes one element of PlanesPVEInfoProto.transferList in a protobuf-net message: a required
 * id, an optional consume amount, a flag and a reason code.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TransferInfoProto")]
    public class TransferInfoProto : global::ProtoBuf.IExtensible
    {
        private int _id;

        /// <summary>
        /// Required, so id is always written, even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _consume;

        /// <summary>
        /// Optional: a consume of 0 is not sent and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int consume
        {
            get { return _consume; }
            set { _consume = value; }
        }

        private bool _canTransfer;

        /// <summary>
        /// false is the default and is omitted, so a reader sees false both when false was sent and
        /// when the field was never set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"canTransfer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        public bool canTransfer
        {
            get { return _canTransfer; }
            set { _canTransfer = value; }
        }

        private int _cannotTransferReason;

        /// <summary>
        /// Encoded on its own. No code here keeps it in step with canTransfer, so callers must read
        /// the two together.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"cannotTransferReason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int cannotTransferReason
        {
            get { return _cannotTransferReason; }
            set { _cannotTransferReason = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
