/*
 * Groups a required integer result with two repeated lists of nested messages under tags 2 and 3.
 * Both lists are created with the object and exposed without setters, so deserialization fills the
 * existing instances and callers add to them rather than replace them.
 */
namespace lanmetia
{
  [ProtoBuf.ProtoContract(Name = @"BeliefTravelResultProto")]
  [global::System.Serializable]
  public partial class BeliefTravelResultProto : ProtoBuf.IExtensible
  {
    private int _result;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Each element is written as its own length-prefixed tag-2 record; an empty list writes
    /// nothing and reads back as an empty list, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BeliefGoResultProto> _goResult = new global::System.Collections.Generic.List<BeliefGoResultProto>();
    [ProtoBuf.ProtoMember(2, Name = @"goResult", DataFormat = ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BeliefGoResultProto> goResult
    {
      get { return _goResult; }
    }
  
    private readonly global::System.Collections.Generic.List<BeliefUpgradeSturctureResponseProto> _upgrade = new global::System.Collections.Generic.List<BeliefUpgradeSturctureResponseProto>();
    [ProtoBuf.ProtoMember(3, Name = @"upgrade", DataFormat = ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BeliefUpgradeSturctureResponseProto> upgrade
    {
      get { return _upgrade; }
    }
  
    /// <summary>
    /// Holds fields not declared here, so they are written out again on the next serialization.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
