/*
 * Holds two required integers, result and index, followed by three optional integers at fields 3
 * to 5: structureId, beliefThisRound and beliefDecrease, each omitted while 0.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeliefUpgradeSturctureResponseProto")]
    public class BeliefUpgradeSturctureResponseProto : global::ProtoBuf.IExtensible
    {
        public BeliefUpgradeSturctureResponseProto() {}
        
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// index is field 1 in BeliefUpgradeSturctureRequestProto but field 2 here, after result;
        /// bytes of one type fed to the other would put the request's index into result.
        /// </summary>
        private int _index;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        private int _structureId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"structureId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int structureId
        {
            get { return _structureId; }
            set { _structureId = value; }
        }
        /// <summary>
        /// beliefThisRound is required in BeliefProto and BeliefGoResultProto but optional here, so
        /// a 0 is not sent and an absent field reads back as 0.
        /// </summary>
        private int _beliefThisRound = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"beliefThisRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int beliefThisRound
        {
            get { return _beliefThisRound; }
            set { _beliefThisRound = value; }
        }
        private int _beliefDecrease = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"beliefDecrease", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int beliefDecrease
        {
            get { return _beliefDecrease; }
            set { _beliefDecrease = value; }
        }
        /// <summary>
        /// With createIfMissing false this returns the existing extension object or null, so
        /// callers can probe for unknown fields without allocating.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
