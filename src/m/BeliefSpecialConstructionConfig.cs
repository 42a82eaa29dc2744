    /*
     * Holds one special building record for protobuf-net: an identifier, a type and a level as
     * ints, then a name, description, icon and cost as text. It holds similar values to the
     * construction record but in a different member order and without a rank or an amount
     * provided. The two records therefore cannot read each other's data: field 2 here is the int
     * type, whereas in the construction record it is the name string.
     */
    using System;
    using ProtoBuf;

namespace m
{
    [Serializable, ProtoContract(Name="BeliefSpecialConstructionConfig")]
    public class BeliefSpecialConstructionConfig : IExtensible
    {
        private int _ID;
        private int _StructureType;
        private int _StructureLevel;
        private string _StructureName;
        private string _StructureDescription;
        private string _Icon;
        private string _BuildingCost;
		private IExtension extensionObject;
        [ProtoMember(1, IsRequired = true, Name="ID", DataFormat = DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// The type is a plain int with no enum behind it. Together with the level it is stored as
        /// given, and nothing here checks for duplicates across records.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name="StructureType", DataFormat = DataFormat.TwosComplement)]
        public int StructureType
        {
            get { return _StructureType; }
            set { _StructureType = value; }
        }

        [ProtoMember(3, IsRequired = true, Name="StructureLevel", DataFormat = DataFormat.TwosComplement)]
        public int StructureLevel
        {
            get { return _StructureLevel; }
            set { _StructureLevel = value; }
        }

        [ProtoMember(4, IsRequired = true, Name="StructureName", DataFormat = DataFormat.Default)]
        public string StructureName
        {
            get { return _StructureName; }
            set { _StructureName = value; }
        }

        [ProtoMember(5, IsRequired = true, Name="StructureDescription", DataFormat = DataFormat.Default)]
        public string StructureDescription
        {
            get { return _StructureDescription; }
            set { _StructureDescription = value; }
        }

        [ProtoMember(6, IsRequired = true, Name="Icon", DataFormat = DataFormat.Default)]
        public string Icon
        {
            get { return _Icon; }
            set { _Icon = value; }
        }

        /// <summary>
        /// The cost is kept as one unparsed string, and the setter accepts any text.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name="BuildingCost", DataFormat = DataFormat.Default)]
        public string BuildingCost
        {
            get { return _BuildingCost; }
            set { _BuildingCost = value; }
        }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
