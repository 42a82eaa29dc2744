/*
 * Bundles a required nested PVPHeroProto under tag 1 with an optional PVPHeroExtraProto under tag
 * 2, each written as a length-prefixed sub-message.
 */
namespace lanmetia
{
  [ProtoBuf.ProtoContract(Name = @"PVPHeroPAProto")]
  [global::System.Serializable]
  public partial class PVPHeroPAProto : ProtoBuf.IExtensible
  {
    /// <summary>
    /// Unlike extra, this field has no initializer or default, so a fresh instance holds null here
    /// until it is assigned.
    /// </summary>
    private PVPHeroProto _heroProto;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"heroProto", DataFormat = ProtoBuf.DataFormat.Default)]
    public PVPHeroProto heroProto
    {
      get { return _heroProto; }
      set { _heroProto = value; }
    }
    /// <summary>
    /// Null is the default, so a missing extra is not written and reads back as null; readers need
    /// a null check before using it.
    /// </summary>
    private PVPHeroExtraProto _extra = null;
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"extra", DataFormat = ProtoBuf.DataFormat.Default)]
    public PVPHeroExtraProto extra
    {
      get { return _extra; }
      set { _extra = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
