/*
 * Carries a required integer result plus two optional nested messages, an AlchemyFormulaProto at
 * field 2 and a WeaponProto at field 3. Each nested one is written only when set and reads back as
 * null when absent.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AlchemyResponseProto")]
    public class AlchemyResponseProto : global::ProtoBuf.IExtensible
    {
        public AlchemyResponseProto() {}
        
        /// <summary>
        /// With IsRequired set, result is written on every serialization even at 0, unlike the
        /// optional members below.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private AlchemyFormulaProto _newFormula = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newFormula", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AlchemyFormulaProto newFormula
        {
            get { return _newFormula; }
            set { _newFormula = value; }
        }
        /// <summary>
        /// Nested messages are length-prefixed, so a reader that does not know field 3 can skip it
        /// whole.
        /// </summary>
        private WeaponProto _weaponInfo = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"weaponInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WeaponProto weaponInfo
        {
            get { return _weaponInfo; }
            set { _weaponInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
