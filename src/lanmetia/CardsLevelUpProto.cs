/*
 * Wrapper that holds a repeated list of CardLevelUpProto entries under tag 1. Both
 * DailyStageAttackCompleteResultProto and PveBattleResultProto use it as their levelupCards field.
 */
using System;
using System.Collections.Generic;


namespace lanmetia {

  // message CardsLevelUpProto
  #region Messages
  [ProtoBuf.ProtoContract(Name=@"CardsLevelUpProto")]
  [Serializable]
  public class CardsLevelUpProto : ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is readonly and created in advance, so it is never null. An empty list writes no
    /// bytes, and a reader then sees an empty list rather than null.
    /// </summary>
    private readonly List<CardLevelUpProto> _cards = new List<CardLevelUpProto>();
    private ProtoBuf.IExtension extensionObject;
    [ProtoBuf.ProtoMember(1, Name=@"cards", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<CardLevelUpProto> cards
    {
      get { return _cards; }
    }
      
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
  
}
