/*
 * Groups a repeated list of AlchemyFormulaProto entries at field 1 with an optional 64-bit
 * nextFreeTime at field 2, and is carried as the alchemy member of AlchemyRefreshProto.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AlchemyProto")]
    public class AlchemyProto : global::ProtoBuf.IExtensible
    {
        public AlchemyProto() {}
        
        private readonly global::System.Collections.Generic.List<AlchemyFormulaProto> _formula = new global::System.Collections.Generic.List<AlchemyFormulaProto>();
        [global::ProtoBuf.ProtoMember(1, Name=@"formula", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AlchemyFormulaProto> formula
        {
            get { return _formula; }
        }
      
        /// <summary>
        /// Encoded as a varint of the two's-complement value, so a negative number costs ten bytes;
        /// 0 is omitted, so it reads back as 0 whether it was sent or not.
        /// </summary>
        private long _nextFreeTime = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nextFreeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long nextFreeTime
        {
            get { return _nextFreeTime; }
            set { _nextFreeTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
