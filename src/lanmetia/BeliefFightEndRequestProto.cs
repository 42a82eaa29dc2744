/*
 * Holds a required integer index, an optional nested BattleDetailInfoProto at field 2 and an
 * optional bool isBribe at field 3.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeliefFightEndRequestProto")]
    public class BeliefFightEndRequestProto : global::ProtoBuf.IExtensible
    {
        public BeliefFightEndRequestProto() {}
        
        private int _index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        /// <summary>
        /// Left null by default and then omitted from the output; a reader sees null, not an empty
        /// BattleDetailInfoProto.
        /// </summary>
        private BattleDetailInfoProto _battleInfo = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BattleDetailInfoProto battleInfo
        {
            get { return _battleInfo; }
            set { _battleInfo = value; }
        }
        /// <summary>
        /// False is the default, so isBribe is written only when true: tag byte 24, which is (3
        /// &lt;&lt; 3) | 0, followed by 1.
        /// </summary>
        private bool _isBribe = default(bool);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isBribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isBribe
        {
            get { return _isBribe; }
            set { _isBribe = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
