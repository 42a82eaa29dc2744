/*
 * Holds a required result at field 1 and three optional counters, buyDiceNumToday,
 * buyMobileDiceNumToday and diceNum, at fields 2 to 4. The counters are skipped on the wire when
 * 0, so a message with all three at 0 encodes only field 1. If result is also 0, that is two
 * bytes: tag 8, then value 0.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeliefBuyDiceResponseProto")]
    public class BeliefBuyDiceResponseProto : global::ProtoBuf.IExtensible
    {
        public BeliefBuyDiceResponseProto() {}
        
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// DefaultValue(0) must match the field's initial value: protobuf-net compares against it
        /// to decide whether to write, and a reader keeps the initializer's value when the field is
        /// absent.
        /// </summary>
        private int _buyDiceNumToday = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buyDiceNumToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buyDiceNumToday
        {
            get { return _buyDiceNumToday; }
            set { _buyDiceNumToday = value; }
        }
        private int _buyMobileDiceNumToday = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buyMobileDiceNumToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buyMobileDiceNumToday
        {
            get { return _buyMobileDiceNumToday; }
            set { _buyMobileDiceNumToday = value; }
        }
        private int _diceNum = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"diceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int diceNum
        {
            get { return _diceNum; }
            set { _diceNum = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
