    /*
     * Holds one building record for protobuf-net: an integer identifier, a name, description and
     * icon as text, a rank, level and amount provided as ints, and a cost as text. The properties
     * only pass values to and from their backing fields. Fields the contract does not list are
     * kept in the extension object.
     */
    using System;
    using ProtoBuf;

namespace m
{
    [Serializable, ProtoContract(Name="BeliefConstructionConfig")]
    public class BeliefConstructionConfig : IExtensible
    {
        private int _ID;
        private string _StructureName;
        private string _StructureDescription;
        private string _Icon;
        private int _StructureRank;
        private int _StructureLevel;
        private int _BeliefProvided;
        /// <summary>
        /// The cost is kept as a single string, and this class neither splits nor checks its
        /// contents. Any text, including a malformed one, is stored and written back as it is.
        /// </summary>
        private string _BuildingCost;
		private IExtension extensionObject;
        [ProtoMember(1, IsRequired = true, Name="ID", DataFormat = DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [ProtoMember(2, IsRequired = true, Name="StructureName", DataFormat = DataFormat.Default)]
        public string StructureName
        {
            get { return _StructureName; }
            set { _StructureName = value; }
        }

        [ProtoMember(3, IsRequired = true, Name="StructureDescription", DataFormat = DataFormat.Default)]
        public string StructureDescription
        {
            get { return _StructureDescription; }
            set { _StructureDescription = value; }
        }

        [ProtoMember(4, IsRequired = true, Name="Icon", DataFormat = DataFormat.Default)]
        public string Icon
        {
            get { return _Icon; }
            set { _Icon = value; }
        }

        /// <summary>
        /// Rank and level are separate varint ints with field numbers 5 and 6. A record can carry,
        /// for example, rank 2 with level 7, and nothing here links the two values.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name="StructureRank", DataFormat = DataFormat.TwosComplement)]
        public int StructureRank
        {
            get { return _StructureRank; }
            set { _StructureRank = value; }
        }

        [ProtoMember(6, IsRequired = true, Name="StructureLevel", DataFormat = DataFormat.TwosComplement)]
        public int StructureLevel
        {
            get { return _StructureLevel; }
            set { _StructureLevel = value; }
        }

        /// <summary>
        /// IsRequired makes protobuf-net write this value even when it is 0, so a building that
        /// provides nothing still has the field in the output.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name="BeliefProvided", DataFormat = DataFormat.TwosComplement)]
        public int BeliefProvided
        {
            get { return _BeliefProvided; }
            set { _BeliefProvided = value; }
        }

        [ProtoMember(8, IsRequired = true, Name="BuildingCost", DataFormat = DataFormat.Default)]
        public string BuildingCost
        {
            get { return _BuildingCost; }
            set { _BuildingCost = value; }
        }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
