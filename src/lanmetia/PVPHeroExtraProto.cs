/*
 * Carries extra per-hero numbers: one required integer under tag 1 and eight optional integers
 * under tags 2 to 9. Every optional field defaults to 0 through both its initializer and its
 * DefaultValueAttribute, so zeros stay off the wire and a reader fills absent tags with 0. A
 * record whose only non-zero value is reborns therefore shrinks to its first field. This keeps the
 * message compact when most levels are unset.
 */
namespace lanmetia
{
  [ProtoBuf.ProtoContract(Name = @"PVPHeroExtraProto")]
  [global::System.Serializable]
  public partial class PVPHeroExtraProto : ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required, so it is written even at 0; it is the only field a reader is sure to find on the
    /// wire.
    /// </summary>
    private int _reborns;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"reborns", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int reborns
    {
      get { return _reborns; }
      set { _reborns = value; }
    }
    /// <summary>
    /// Tags 2 to 6 hold the retinue values; with 3 here and 0 in the rest of them, only tag 2 is
    /// written, as key byte 16 then 3.
    /// </summary>
    private int _retinueTotalAttribute = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"retinueTotalAttribute", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int retinueTotalAttribute
    {
      get { return _retinueTotalAttribute; }
      set { _retinueTotalAttribute = value; }
    }
    private int _retinueTotalAwake = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"retinueTotalAwake", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int retinueTotalAwake
    {
      get { return _retinueTotalAwake; }
      set { _retinueTotalAwake = value; }
    }
    private int _retinueStarLevel = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"retinueStarLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int retinueStarLevel
    {
      get { return _retinueStarLevel; }
      set { _retinueStarLevel = value; }
    }
    private int _retinueResonanceLevel = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"retinueResonanceLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int retinueResonanceLevel
    {
      get { return _retinueResonanceLevel; }
      set { _retinueResonanceLevel = value; }
    }
    private int _retinueShineLevel = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"retinueShineLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int retinueShineLevel
    {
      get { return _retinueShineLevel; }
      set { _retinueShineLevel = value; }
    }
    /// <summary>
    /// Tags 7 to 9 follow the same pattern for the weapon values: a 0 is omitted on write and reads
    /// back as 0.
    /// </summary>
    private int _weaponStarLevel = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"weaponStarLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int weaponStarLevel
    {
      get { return _weaponStarLevel; }
      set { _weaponStarLevel = value; }
    }
    private int _weaponResonanceLevel = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"weaponResonanceLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int weaponResonanceLevel
    {
      get { return _weaponResonanceLevel; }
      set { _weaponResonanceLevel = value; }
    }
    private int _weaponShineLevel = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"weaponShineLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int weaponShineLevel
    {
      get { return _weaponShineLevel; }
      set { _weaponShineLevel = value; }
    }
    /// <summary>
    /// Extension store that keeps undeclared fields so a re-serialized copy still carries them.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
