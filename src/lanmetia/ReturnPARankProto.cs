/*
 * Returns a ranking page: a required server id, an optional player id, and a repeated list of
 * PARankBaseProto entries under tag 3 that keeps the order in which they were added.
 */
namespace lanmetia
{
  [ProtoBuf.ProtoContract(Name = @"ReturnPARankProto")]
  [global::System.Serializable]
  public partial class ReturnPARankProto : ProtoBuf.IExtensible
  {
    private int _serverId;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"serverId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int serverId
    {
      get { return _serverId; }
      set { _serverId = value; }
    }
    /// <summary>
    /// Optional with default 0; the field has no initializer, but an int starts at 0, so a missing
    /// tag reads back as 0 and a 0 is not sent.
    /// </summary>
    private int _playerId;
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"playerId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    /// <summary>
    /// Each entry is a separate length-prefixed record; an empty list sends nothing and reads back
    /// empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PARankBaseProto> _rankList = new global::System.Collections.Generic.List<PARankBaseProto>();
    [ProtoBuf.ProtoMember(3, Name = @"rankList", DataFormat = ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PARankBaseProto> rankList
    {
      get { return _rankList; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
