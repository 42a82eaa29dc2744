/*
 * Wraps a single required integer under tag 1, written even when 0, plus the extension store that
 * keeps unknown fields through a read-and-write.
 */
namespace lanmetia
{
  [ProtoBuf.ProtoContract(Name = @"PABattleRequestProto")]
  [global::System.Serializable]
  public partial class PABattleRequestProto : ProtoBuf.IExtensible
  {
    /// <summary>
    /// Varint-encoded; because the field is required, a value of 0 still produces two bytes, key 8
    /// then 0.
    /// </summary>
    private int _instanId;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"instanId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int instanId
    {
      get { return _instanId; }
      set { _instanId = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
