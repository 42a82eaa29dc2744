/*
 * Carries occupyGuildId and occupyGuildName as two optional fields in a protobuf-net message,
 * which LandProto nests as transfer.
 */
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TransferProto")]
    public class TransferProto : global::ProtoBuf.IExtensible
    {
        private int _occupyGuildId;

        /// <summary>
        /// 0 is the default, so an id of 0 is not written and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"occupyGuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int occupyGuildId
        {
            get { return _occupyGuildId; }
            set { _occupyGuildId = value; }
        }

        /// <summary>
        /// Starts as string.Empty to match the "" default, so an unset or empty name is left out
        /// and reads back as "" rather than null.
        /// </summary>
        private string _occupyGuildName = string.Empty;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"occupyGuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string occupyGuildName
        {
            get { return _occupyGuildName; }
            set { _occupyGuildName = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
