/*
 * Names one relic suit by a required id under tag 1 and lists its integer types under tag 2.
 */
namespace lanmetia
{
  [ProtoBuf.ProtoContract(Name = @"RelicSuitProto")]
  [global::System.Serializable]
  public partial class RelicSuitProto : ProtoBuf.IExtensible
  {
    private int _suitId;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"suitId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int suitId
    {
      get { return _suitId; }
      set { _suitId = value; }
    }
    /// <summary>
    /// Not packed, so each integer carries its own key; types 1, 2 and 3 go out as the six bytes 16
    /// 1 16 2 16 3.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _suitTypes = new global::System.Collections.Generic.List<int>();
    [ProtoBuf.ProtoMember(2, Name = @"suitTypes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> suitTypes
    {
      get { return _suitTypes; }
    }
  
    /// <summary>
    /// Extension store, null until an undeclared field has to be kept.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
