/*
 * Carries the rewards for one boss, identified by bossInstId, as a protobuf-net message. The id
 * and the hasReward flag are required and always written. The six reward slots are optional nested
 * messages that stay null and off the wire unless set, so each must be null-checked before use.
 */
using System;
using System.ComponentModel;
namespace lanmetia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossRewardProto")]
  public class BossRewardProto : global::ProtoBuf.IExtensible
  {
    public BossRewardProto() {}
    
    /// <summary>
    /// Required like hasReward; an unset id is still written, as 0.
    /// </summary>
    private int _bossInstId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bossInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bossInstId
    {
      get { return _bossInstId; }
      set { _bossInstId = value; }
    }
    private bool _hasReward = default(bool);
    /// <summary>
    /// Required, so false is still written even though it equals the field's default, and a message
    /// missing tag 2 fails to deserialize.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"hasReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasReward
    {
      get { return _hasReward; }
      set { _hasReward = value; }
    }
    private RewardProto _attackReward = null;
    /// <summary>
    /// Every reward slot from here to tag 8 follows the same rule: null means the slot was not
    /// sent, and a sent slot decodes into its own RewardProto.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attackReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RewardProto attackReward
    {
      get { return _attackReward; }
      set { _attackReward = value; }
    }
    private RewardProto _findReward = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"findReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RewardProto findReward
    {
      get { return _findReward; }
      set { _findReward = value; }
    }
    private RewardProto _killReward = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"killReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RewardProto killReward
    {
      get { return _killReward; }
      set { _killReward = value; }
    }
    private RewardProto _mvpReward = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mvpReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RewardProto mvpReward
    {
      get { return _mvpReward; }
      set { _mvpReward = value; }
    }
    private RewardProto _mvp2Reward = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mvp2Reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RewardProto mvp2Reward
    {
      get { return _mvp2Reward; }
      set { _mvp2Reward = value; }
    }
    private RewardProto _mvp3Reward = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"mvp3Reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RewardProto mvp3Reward
    {
      get { return _mvp3Reward; }
      set { _mvp3Reward = value; }
    }
    
    /// <summary>
    /// Keeps any fields with tags this class does not declare, so extra reward data from a newer
    /// sender survives a read and a re-write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
