/*
 * Holds one ranking entry: a required rank under tag 1 and six optional fields under tags 2 to 7.
 * Each optional field has a DefaultValueAttribute that matches its initializer, so a value equal
 * to that default is not written and a missing field reads back as the same default. An entry with
 * only rank 5 set therefore serializes to just two bytes, key 8 then 5.
 */
namespace lanmetia
{
  [ProtoBuf.ProtoContract(Name = @"PARankBaseProto")]
  [global::System.Serializable]
  public partial class PARankBaseProto : ProtoBuf.IExtensible
  {
    private int _rank;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    private int _cid = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"cid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int cid
    {
      get { return _cid; }
      set { _cid = value; }
    }
    private int _serverId = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"serverId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int serverId
    {
      get { return _serverId; }
      set { _serverId = value; }
    }
    private int _points = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"points", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int points
    {
      get { return _points; }
      set { _points = value; }
    }
    /// <summary>
    /// Starts as string.Empty to match the "" default, so an empty name is skipped on write and a
    /// missing one reads back as empty rather than null; a non-empty name goes out as a
    /// length-prefixed UTF-8 string.
    /// </summary>
    private string _name = string.Empty;
    [global::System.ComponentModel.DefaultValueAttribute("")]
    [ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"name", DataFormat = ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _level = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// false is the default and is omitted on write, so only true travels, and a reader cannot tell
    /// false from absent.
    /// </summary>
    private bool _isMale = default(bool);
    [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
    [ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"isMale", DataFormat = ProtoBuf.DataFormat.Default)]
    public bool isMale
    {
      get { return _isMale; }
      set { _isMale = value; }
    }
    /// <summary>
    /// Extension store for tags this class does not declare; it stays null until needed.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
