/*
 * Describes one entry found in AlchemyProto.formula and AlchemyResponseProto.newFormula: a
 * required id, two optional integers increaseType and increaseNum, and a repeated list of
 * ItemProto messages in needItems. Optional values equal to 0 are skipped when written.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AlchemyFormulaProto")]
    public class AlchemyFormulaProto : global::ProtoBuf.IExtensible
    {
        public AlchemyFormulaProto() {}
        
        private int _id;
        /// <summary>
        /// Field numbers, not names, identify values on the wire; renumbering a member breaks
        /// reading data written with the old numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _increaseType = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"increaseType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int increaseType
        {
            get { return _increaseType; }
            set { _increaseType = value; }
        }
        private int _increaseNum = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"increaseNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int increaseNum
        {
            get { return _increaseNum; }
            set { _increaseNum = value; }
        }
        /// <summary>
        /// The list is created here and exposed without a setter, so it is never null; protobuf-net
        /// appends each field-4 element it reads to this same instance, and an empty list writes no
        /// bytes at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemProto> _needItems = new global::System.Collections.Generic.List<ItemProto>();
        [global::ProtoBuf.ProtoMember(4, Name=@"needItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemProto> needItems
        {
            get { return _needItems; }
        }
      
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
