/*
 * Defines a protobuf-net message of three integers: a required result at field 1 that is written
 * on every serialization, and optional curBreakRank and weaponId at fields 2 and 3. The optional
 * ones are left off the wire while they equal 0, so a reader cannot tell a sent 0 from an absent
 * field.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AlchemyBreakResponseProto")]
    public class AlchemyBreakResponseProto : global::ProtoBuf.IExtensible
    {
        public AlchemyBreakResponseProto() {}
        
        private int _result;
        /// <summary>
        /// Required, so even 0 is encoded: tag byte 8, which is (1 &lt;&lt; 3) | varint type 0,
        /// followed by value byte 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private int _curBreakRank = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"curBreakRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int curBreakRank
        {
            get { return _curBreakRank; }
            set { _curBreakRank = value; }
        }
        private int _weaponId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"weaponId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int weaponId
        {
            get { return _weaponId; }
            set { _weaponId = value; }
        }
        /// <summary>
        /// Holds fields whose numbers this class does not declare, so they survive a read and
        /// rewrite; the object is created only when asked for with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
