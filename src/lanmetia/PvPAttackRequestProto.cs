/*
 * Request message for a PvP attack, built by the sender and encoded by protobuf-net. Only
 * attackType is required; the other four ints are optional and dropped from the wire when 0, so a
 * receiver sees 0 for any of them that the sender left unset.
 */
using System;
using System.ComponentModel;
namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvPAttackRequestProto")]
  public class PvPAttackRequestProto : global::ProtoBuf.IExtensible
  {
    public PvPAttackRequestProto() {}
    
    private int _battleType = default(int);
    /// <summary>
    /// Optional here, though the battleType in BossAttackResultProto is required; a battleType of 0
    /// is never sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battleType
    {
      get { return _battleType; }
      set { _battleType = value; }
    }
    private int _attackType;
    /// <summary>
    /// Required, so it is always written, even as 0, and a message without tag 2 is rejected on
    /// read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"attackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attackType
    {
      get { return _attackType; }
      set { _attackType = value; }
    }
    private int _opponentIndex = default(int);
    /// <summary>
    /// An opponentIndex of 0 is not sent, so on the receiving side index 0 reads the same as an
    /// index that was never set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"opponentIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int opponentIndex
    {
      get { return _opponentIndex; }
      set { _opponentIndex = value; }
    }
    private int _formationId = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int formationId
    {
      get { return _formationId; }
      set { _formationId = value; }
    }
    private int _useItemId = default(int);
    /// <summary>
    /// useItemId follows the same rule: 0 is omitted and the receiver reads 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"useItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int useItemId
    {
      get { return _useItemId; }
      set { _useItemId = value; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
