/*
 * Describes one retinue: a required integer id, optional long and integer scalars, and three
 * repeated lists under tags 7, 9 and 10. The optional scalars default to 0 and are skipped on
 * write when 0. The lists are created with the object and exposed only through getters, and an
 * empty list writes nothing. A retinue with only its id set therefore serializes to a single tag.
 */
namespace lanmetia
{
  [ProtoBuf.ProtoContract(Name = @"PVPRetinueServerProto")]
  [global::System.Serializable]
  public partial class PVPRetinueServerProto : ProtoBuf.IExtensible
  {
    private int _retinueId;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"retinueId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int retinueId
    {
      get { return _retinueId; }
      set { _retinueId = value; }
    }
    /// <summary>
    /// Optional long under tag 2; it holds values beyond the int range, and a negative value takes
    /// ten varint bytes.
    /// </summary>
    private long _DA = default(long);
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"DA", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long DA
    {
      get { return _DA; }
      set { _DA = value; }
    }
    private long _HP = default(long);
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"HP", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long HP
    {
      get { return _HP; }
      set { _HP = value; }
    }
    private int _attackId = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"attackId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int attackId
    {
      get { return _attackId; }
      set { _attackId = value; }
    }
    private int _skillId = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"skillId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int skillId
    {
      get { return _skillId; }
      set { _skillId = value; }
    }
    private long _BP = default(long);
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    [ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"BP", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public long BP
    {
      get { return _BP; }
      set { _BP = value; }
    }
    /// <summary>
    /// Not packed, so each element is written with its own tag-7 key; three longs of value 1 take
    /// six bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _extraInfo = new global::System.Collections.Generic.List<long>();
    [ProtoBuf.ProtoMember(7, Name = @"extraInfo", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> extraInfo
    {
      get { return _extraInfo; }
    }
  
    private int _retinueRank = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"retinueRank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int retinueRank
    {
      get { return _retinueRank; }
      set { _retinueRank = value; }
    }
    /// <summary>
    /// Each RelicSuitProto is written as a length-prefixed tag-9 record; merging into an existing
    /// instance appends to the entries already there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RelicSuitProto> _relicSuits = new global::System.Collections.Generic.List<RelicSuitProto>();
    [ProtoBuf.ProtoMember(9, Name = @"relicSuits", DataFormat = ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RelicSuitProto> relicSuits
    {
      get { return _relicSuits; }
    }
  
    /// <summary>
    /// IntIntProto pairs under tag 10, kept in the order they were added; an empty list sends
    /// nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<IntIntProto> _relicXXType = new global::System.Collections.Generic.List<IntIntProto>();
    [ProtoBuf.ProtoMember(10, Name = @"relicXXType", DataFormat = ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<IntIntProto> relicXXType
    {
      get { return _relicXXType; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
