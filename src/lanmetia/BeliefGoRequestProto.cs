/*
 * Holds a required diceType at field 1 and an optional mobileDiceValue at field 2, both 32-bit
 * integers.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeliefGoRequestProto")]
    public class BeliefGoRequestProto : global::ProtoBuf.IExtensible
    {
        public BeliefGoRequestProto() {}
        
        private int _diceType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"diceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diceType
        {
            get { return _diceType; }
            set { _diceType = value; }
        }
        /// <summary>
        /// Sent only when non-zero, so a 0 in mobileDiceValue cannot be told apart from a missing
        /// member; a value of 6 encodes as bytes 16 and 6.
        /// </summary>
        private int _mobileDiceValue = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mobileDiceValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mobileDiceValue
        {
            get { return _mobileDiceValue; }
            set { _mobileDiceValue = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
