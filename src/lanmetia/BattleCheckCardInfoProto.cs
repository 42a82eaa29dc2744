/*
 * Protocol buffer message, mapped through protobuf-net attributes, that carries one card's figures
 * for a battle check. The instance id and level are required and are always written. The awakeTime
 * value and the five training values are optional and are left out of the output when they are
 * zero. BattleCheckProto holds a list of these under its tag 3. Fields that this class does not
 * declare are kept in the extension object when read, so they are written back out on the next
 * serialization.
 */
using System;


namespace lanmetia {
  // message BattleCheckCardInfoProto
  #region Messages
  [ProtoBuf.ProtoContract(Name=@"BattleCheckCardInfoProto")]
  [Serializable]
  public class BattleCheckCardInfoProto : ProtoBuf.IExtensible
  {
    private int _instId;
    private int _level;
    private int _awakeTime;
    private int _HPTrain;
    private int _ATKTrain;
    private int _DEFTrain;
    private int _MIGTrain;
    private int _AGITrain;
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Tag 1 is required, so protobuf-net writes it even when it is 0. It is encoded as a plain
    /// varint, so a negative id takes ten bytes on the wire.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int instId
    {
      get { return _instId; }
      set { _instId = value; }
    }
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// A DefaultValue of 0 combined with IsRequired = false makes protobuf-net skip the field when
    /// it is 0. On read, an absent field leaves the backing field at 0, so a sent 0 and an unsent
    /// value look the same. The same holds for tags 4 to 8 below.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"awakeTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int awakeTime
    {
      get { return _awakeTime; }
      set { _awakeTime = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"HPTrain", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int HPTrain
    {
      get { return _HPTrain; }
      set { _HPTrain = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ATKTrain", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int ATKTrain
    {
      get { return _ATKTrain; }
      set { _ATKTrain = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"DEFTrain", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int DEFTrain
    {
      get { return _DEFTrain; }
      set { _DEFTrain = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"MIGTrain", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int MIGTrain
    {
      get { return _MIGTrain; }
      set { _MIGTrain = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"AGITrain", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int AGITrain
    {
      get { return _AGITrain; }
      set { _AGITrain = value; }
    }
    /// <summary>
    /// When createIfMissing is true, this lazily creates the store for unrecognised tags, so fields
    /// met while parsing are kept and re-emitted when the object is written again.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
  
}
