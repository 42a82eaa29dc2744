/*
 * Describes one change to a buff as five required integers under tags 1 to 5, each written on
 * every serialization even when it is zero. All are varint-encoded, so a value from 0 to 127 costs
 * one byte, while a negative value such as -1 in any field costs ten.
 */
namespace lanmetia
{
  [ProtoBuf.ProtoContract(Name = @"BuffChangeProto")]
  [global::System.Serializable]
  public partial class BuffChangeProto : ProtoBuf.IExtensible
  {
    private int _buffId;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"buffId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int buffId
    {
      get { return _buffId; }
      set { _buffId = value; }
    }
    private int _targetIndex;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"targetIndex", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int targetIndex
    {
      get { return _targetIndex; }
      set { _targetIndex = value; }
    }
    private int _type;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _level;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// Being required, a value of 0 is sent explicitly rather than omitted, so a reader receives it
    /// the same way as any other count.
    /// </summary>
    private int _leftRound;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"leftRound", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int leftRound
    {
      get { return _leftRound; }
      set { _leftRound = value; }
    }
    /// <summary>
    /// Extension store, created on first need, that keeps unrecognized tags through a round trip.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
