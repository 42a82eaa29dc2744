/*
 * Reward container that holds a repeated list of RewardItemProto entries under tag 1.
 * DailyStageAttackCompleteResultProto carries it as its optional reward field.
 */
using System;
using System.Collections.Generic;


namespace lanmetia {

  // message RewardProto
  #region Messages
  [ProtoBuf.ProtoContract(Name=@"RewardProto")]
  [Serializable]
  public class RewardProto : ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is readonly and created up front, so items is never null, even when the message has
    /// no entries.
    /// </summary>
    private readonly List<RewardItemProto> _items = new List<RewardItemProto>();
    private ProtoBuf.IExtension extensionObject;
    [ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<RewardItemProto> items
    {
      get { return _items; }
    }
      
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
  
}
