/*
 * Carries one effect record as a protobuf-net message: six required scalar fields written on every
 * serialization, even when zero or false, and one optional trailing field left out while it holds
 * 0. Values travel as varints, so small non-negative numbers stay short while any negative one
 * costs ten bytes. Fields read from the wire that this class does not declare are kept in the
 * extension store, so they survive a read-and-write round trip.
 */
namespace lanmetia
{
  [ProtoBuf.ProtoContract(Name = @"BeEffectProto")]
  [global::System.Serializable]
  public partial class BeEffectProto : ProtoBuf.IExtensible
  {
    private int _targetIndex;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"targetIndex", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int targetIndex
    {
      get { return _targetIndex; }
      set { _targetIndex = value; }
    }
    private int _causeId;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"causeId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int causeId
    {
      get { return _causeId; }
      set { _causeId = value; }
    }
    private int _type;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// A long rather than an int, so values past 2,147,483,647 fit; a damage of 150 goes out as key
    /// byte 32, then varint bytes 0x96 0x01.
    /// </summary>
    private long _damage;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"damage", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long damage
    {
      get { return _damage; }
      set { _damage = value; }
    }
    /// <summary>
    /// Encoded as a varint 0 or 1; because the field is required, false is still written.
    /// </summary>
    private bool _die;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"die", DataFormat = ProtoBuf.DataFormat.Default)]
    public bool die
    {
      get { return _die; }
      set { _die = value; }
    }
    private int _timing;
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"timing", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int timing
    {
      get { return _timing; }
      set { _timing = value; }
    }
    /// <summary>
    /// Optional, so a value of 0 is skipped on write and a message lacking tag 7 reads back as 0;
    /// the two cases cannot be told apart.
    /// </summary>
    private int _causeType = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"causeType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int causeType
    {
      get { return _causeType; }
      set { _causeType = value; }
    }
    /// <summary>
    /// Created on demand by GetExtensionObject when createIfMissing is true; it stays null while no
    /// undeclared field has been seen.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
