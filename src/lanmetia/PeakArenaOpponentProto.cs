/*
 * Describes an arena opponent: a required PVPHeroPAProto under tag 1 plus a repeated list of
 * PVPRetinueServerProto under tag 2. One message therefore nests the hero, its optional extra data
 * and every retinue along with that retinue's relic lists.
 */
namespace lanmetia
{
  [ProtoBuf.ProtoContract(Name = @"PeakArenaOpponentProto")]
  [global::System.Serializable]
  public partial class PeakArenaOpponentProto : ProtoBuf.IExtensible
  {
    /// <summary>
    /// There is no initializer, so a new instance holds null here until a caller assigns it.
    /// </summary>
    private PVPHeroPAProto _playerInfo;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"playerInfo", DataFormat = ProtoBuf.DataFormat.Default)]
    public PVPHeroPAProto playerInfo
    {
      get { return _playerInfo; }
      set { _playerInfo = value; }
    }
    /// <summary>
    /// An empty list writes no tag-2 entries and reads back empty, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PVPRetinueServerProto> _retinueInfo = new global::System.Collections.Generic.List<PVPRetinueServerProto>();
    [ProtoBuf.ProtoMember(2, Name = @"retinueInfo", DataFormat = ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PVPRetinueServerProto> retinueInfo
    {
      get { return _retinueInfo; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
