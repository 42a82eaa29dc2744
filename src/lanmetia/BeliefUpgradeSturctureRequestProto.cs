/*
 * Holds a required index at field 1 and an optional specialSturctureType at field 2 that is left
 * off the wire while 0.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeliefUpgradeSturctureRequestProto")]
    public class BeliefUpgradeSturctureRequestProto : global::ProtoBuf.IExtensible
    {
        public BeliefUpgradeSturctureRequestProto() {}
        
        /// <summary>
        /// Required, so index 0 is still sent: bytes 8 and 0.
        /// </summary>
        private int _index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        /// <summary>
        /// A value of 300 needs two varint bytes after tag 16, since 300 exceeds 127: 0xAC, then
        /// 0x02.
        /// </summary>
        private int _specialSturctureType = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"specialSturctureType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int specialSturctureType
        {
            get { return _specialSturctureType; }
            set { _specialSturctureType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
