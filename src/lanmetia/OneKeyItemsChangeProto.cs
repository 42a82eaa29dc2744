/*
 * Pairs a required result code with two repeated lists of IntIntProto entries. The lists are
 * allocated once and reachable only through getters, so merging a second payload into the same
 * instance appends to them rather than replacing their contents.
 */
namespace lanmetia
{
  [ProtoBuf.ProtoContract(Name = @"OneKeyItemsChangeProto")]
  [global::System.Serializable]
  public partial class OneKeyItemsChangeProto : ProtoBuf.IExtensible
  {
    private int _result;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Tag 2; each entry goes out as a separate length-prefixed record, and entries keep the order
    /// in which they were added.
    /// </summary>
    private readonly global::System.Collections.Generic.List<IntIntProto> _idNum = new global::System.Collections.Generic.List<IntIntProto>();
    [ProtoBuf.ProtoMember(2, Name = @"idNum", DataFormat = ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<IntIntProto> idNum
    {
      get { return _idNum; }
    }
  
    /// <summary>
    /// Same element type and layout as idNum but under tag 3, so a reader tells the two lists apart
    /// only by tag number.
    /// </summary>
    private readonly global::System.Collections.Generic.List<IntIntProto> _relicItems = new global::System.Collections.Generic.List<IntIntProto>();
    [ProtoBuf.ProtoMember(3, Name = @"relicItems", DataFormat = ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<IntIntProto> relicItems
    {
      get { return _relicItems; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
