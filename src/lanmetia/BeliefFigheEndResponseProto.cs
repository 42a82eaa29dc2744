/*
 * Holds a required result, an optional nested BeliefGoResultProto at field 2 and a repeated list
 * of ItemProto at field 3. The nested result reads as null when absent, while items is always an
 * existing list that may be empty.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeliefFigheEndResponseProto")]
    public class BeliefFigheEndResponseProto : global::ProtoBuf.IExtensible
    {
        public BeliefFigheEndResponseProto() {}
        
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private BeliefGoResultProto _stepInBlock = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stepInBlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BeliefGoResultProto stepInBlock
        {
            get { return _stepInBlock; }
            set { _stepInBlock = value; }
        }
        /// <summary>
        /// The property cannot be reassigned, so changing its contents means clearing and adding to
        /// this list; each ItemProto is written as its own field-3 entry.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemProto> _items = new global::System.Collections.Generic.List<ItemProto>();
        [global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemProto> items
        {
            get { return _items; }
        }
      
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
