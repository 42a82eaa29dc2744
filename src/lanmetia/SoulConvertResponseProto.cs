/*
 * Answers a conversion with a required result code and six optional integers: source and target
 * soul ids, their fragment counts, the converted count and diamond. Every optional field is 0 by
 * default, skipped on write when 0 and read back as 0 when missing. A response holding only a
 * result therefore carries tag 1 alone, and a reader sees 0 in every other field.
 */
namespace lanmetia
{
  [ProtoBuf.ProtoContract(Name = @"SoulConvertResponseProto")]
  [global::System.Serializable]
  public partial class SoulConvertResponseProto : ProtoBuf.IExtensible
  {
    private int _result;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Holds the source id under tag 2 here rather than tag 1 as in the request, because the two
    /// messages number their fields independently.
    /// </summary>
    private int _sourceSoulId = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"sourceSoulId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int sourceSoulId
    {
      get { return _sourceSoulId; }
      set { _sourceSoulId = value; }
    }
    /// <summary>
    /// Tags 3 and 5 carry the fragment counts for source and target; a count of 0 is omitted, so a
    /// reader cannot tell it from a count that was never sent.
    /// </summary>
    private int _sourceFregmentNum = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"sourceFregmentNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int sourceFregmentNum
    {
      get { return _sourceFregmentNum; }
      set { _sourceFregmentNum = value; }
    }
    private int _targetSoulId = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"targetSoulId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int targetSoulId
    {
      get { return _targetSoulId; }
      set { _targetSoulId = value; }
    }
    private int _targetFregmentNum = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"targetFregmentNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int targetFregmentNum
    {
      get { return _targetFregmentNum; }
      set { _targetFregmentNum = value; }
    }
    /// <summary>
    /// Tag 6 here but tag 3 in the request, so a shared name does not imply a shared field number.
    /// </summary>
    private int _convertNum = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"convertNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int convertNum
    {
      get { return _convertNum; }
      set { _convertNum = value; }
    }
    /// <summary>
    /// The player's diamonds after the conversion was paid. Reads as 0 when it is not sent.
    /// </summary>
    private int _diamond = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"diamond", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int diamond
    {
      get { return _diamond; }
      set { _diamond = value; }
    }
    /// <summary>
    /// Extension store that keeps undeclared fields through a read-and-write.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
