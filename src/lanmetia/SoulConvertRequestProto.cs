/*
 * Requests a conversion from a required source soul id, with an optional target id and count that
 * both default to 0 and are omitted when 0.
 */
namespace lanmetia
{
  [ProtoBuf.ProtoContract(Name = @"SoulConvertRequestProto")]
  [global::System.Serializable]
  public partial class SoulConvertRequestProto : ProtoBuf.IExtensible
  {
    private int _sourceSoulId;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"sourceSoulId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int sourceSoulId
    {
      get { return _sourceSoulId; }
      set { _sourceSoulId = value; }
    }
    /// <summary>
    /// Because 0 is not written, a request with targetSoulId 0 and one without the field look
    /// identical to the receiver.
    /// </summary>
    private int _targetSoulId = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"targetSoulId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int targetSoulId
    {
      get { return _targetSoulId; }
      set { _targetSoulId = value; }
    }
    /// <summary>
    /// Varint-encoded: a convertNum of 10 goes out as key byte 24 then 10, while 0 sends nothing.
    /// </summary>
    private int _convertNum = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"convertNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int convertNum
    {
      get { return _convertNum; }
      set { _convertNum = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
