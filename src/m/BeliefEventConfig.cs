    /*
     * Holds one event record for protobuf-net: an identifier, a description, a type and a value,
     * each behind a plain get and set property.
     */
    using System;
    using ProtoBuf;

namespace m
{
    [Serializable, ProtoContract(Name="BeliefEventConfig")]
    public class BeliefEventConfig : IExtensible
    {
        private int _ID;
        private string _Description;
        private int _EventType;
        private int _EventValue;
		private IExtension extensionObject;
        [ProtoMember(1, IsRequired = true, Name="ID", DataFormat = DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [ProtoMember(2, IsRequired = true, Name="Description", DataFormat = DataFormat.Default)]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// Type and value are plain ints with no enum or range check, so any number in the data is
        /// accepted. A negative value is accepted as well, and as a varint it costs ten bytes.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name="EventType", DataFormat = DataFormat.TwosComplement)]
        public int EventType
        {
            get { return _EventType; }
            set { _EventType = value; }
        }

        [ProtoMember(4, IsRequired = true, Name="EventValue", DataFormat = DataFormat.TwosComplement)]
        public int EventValue
        {
            get { return _EventValue; }
            set { _EventValue = value; }
        }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
