/*
 * Pairs a hero level with a list of card level entries as a protobuf-net message; every field is
 * optional, so a fresh instance serializes to zero bytes.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
namespace lanmetia
{
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelStatusProto")]
  public class LevelStatusProto : global::ProtoBuf.IExtensible
  {
    public LevelStatusProto() {}
    
    private int _heroLevel = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"heroLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int heroLevel
    {
      get { return _heroLevel; }
      set { _heroLevel = value; }
    }
    private readonly global::System.Collections.Generic.List<IntIntProto> _cardLevels = new global::System.Collections.Generic.List<IntIntProto>();
    /// <summary>
    /// Each IntIntProto is written as its own tag-2 entry in list order, and on read the
    /// getter-only list is filled in place.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"cardLevels", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<IntIntProto> cardLevels
    {
      get { return _cardLevels; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
