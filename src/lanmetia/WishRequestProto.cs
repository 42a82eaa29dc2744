namespace lanmetia
{
  [ProtoBuf.ProtoContract(Name = @"WishRequestProto")]
  [global::System.Serializable]
  public partial class WishRequestProto : ProtoBuf.IExtensible
  {
    /// <summary>
    /// The fragment item wished for; required, so it is written even when 0.
    /// </summary>
    private int _itemId;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
