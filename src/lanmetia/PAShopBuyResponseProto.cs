/*
 * Returns one required integer result under tag 1, written even when 0, and keeps unknown fields
 * in the extension store.
 */
namespace lanmetia
{
  [ProtoBuf.ProtoContract(Name = @"PAShopBuyResponseProto")]
  [global::System.Serializable]
  public partial class PAShopBuyResponseProto : ProtoBuf.IExtensible
  {
    /// <summary>
    /// A result of 0 still goes out, as key byte 8 followed by value byte 0.
    /// </summary>
    private int _result;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
