/*
 * Pairs a required integer result with an optional nested AlchemyProto, which is written as a
 * length-prefixed submessage at field 2 only when the property is not null.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AlchemyRefreshProto")]
    public class AlchemyRefreshProto : global::ProtoBuf.IExtensible
    {
        public AlchemyRefreshProto() {}
        
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Stays null when field 2 is absent from the input, so callers must check it before
        /// reading formula or nextFreeTime.
        /// </summary>
        private AlchemyProto _alchemy = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"alchemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AlchemyProto alchemy
        {
            get { return _alchemy; }
            set { _alchemy = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
