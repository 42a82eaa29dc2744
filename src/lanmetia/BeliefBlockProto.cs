/*
 * Describes one block held in BeliefProto.blocks through eight required members: seven integers
 * and one bool. Because every member is required, each is written on every serialization, so a
 * default block still encodes all eight fields. With single-byte values that is two bytes per
 * field, sixteen in total. No member carries a default attribute, and unset members serialize as 0
 * or false.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeliefBlockProto")]
    public class BeliefBlockProto : global::ProtoBuf.IExtensible
    {
        public BeliefBlockProto() {}
        
        /// <summary>
        /// Negative values are accepted but, as TwosComplement varints, take ten bytes each instead
        /// of one or two.
        /// </summary>
        private int _index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        private int _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _structureId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"structureId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int structureId
        {
            get { return _structureId; }
            set { _structureId = value; }
        }
        private int _bossId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }
        private int _bossDifficulty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"bossDifficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bossDifficulty
        {
            get { return _bossDifficulty; }
            set { _bossDifficulty = value; }
        }
        /// <summary>
        /// Written as a varint of 0 or 1 under DataFormat.Default, so true costs one byte after the
        /// tag.
        /// </summary>
        private bool _isBigBlock;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"isBigBlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isBigBlock
        {
            get { return _isBigBlock; }
            set { _isBigBlock = value; }
        }
        private int _brotherIndex;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"brotherIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int brotherIndex
        {
            get { return _brotherIndex; }
            set { _brotherIndex = value; }
        }
        private int _specialStructureId;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"specialStructureId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int specialStructureId
        {
            get { return _specialStructureId; }
            set { _specialStructureId = value; }
        }
        /// <summary>
        /// Field numbers this class does not declare land in this object rather than causing an
        /// error, and are written back out when the block is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
