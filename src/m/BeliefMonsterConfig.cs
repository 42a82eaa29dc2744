    /*
     * Holds combat settings for a monster for protobuf-net: a weapon prefab name, a race number,
     * float multipliers for attack, HP and skill cooldown, critical and parry figures, four skill
     * identifiers and three delays counted in frames. It has no identifier member of its own;
     * member 1 is the prefab name. The properties pass values straight through. Fields the
     * contract does not list are held in the extension object.
     */
    using System;
    using ProtoBuf;

namespace m
{
    [Serializable, ProtoContract(Name="BeliefMonsterConfig")]
    public class BeliefMonsterConfig : IExtensible
    {
        private string _RightWeaponPrefabName;
        private int _race;
        /// <summary>
        /// With FixedSize, a float always takes four bytes on the wire whatever its value, unlike
        /// the varint ints. A multiplier of 1.5 and one of 1000.25 cost the same. A value such as
        /// 0.1 is kept only to float precision.
        /// </summary>
        private float _AttackMultiplier;
        private float _HPMultiplier;
        private float _SkillCooldownMultiplier;
        /// <summary>
        /// Critical rate, critical damage and parry rate are whole ints, while parry damage is a
        /// float. Only parry damage can therefore carry a fraction such as 1.25.
        /// </summary>
        private int _CriticalRate;
        private int _CriticalDamage;
        private int _ParryRate;
        private float _ParryDamage;
        /// <summary>
        /// The skills are four fixed slots rather than a list. A monster with fewer skills still
        /// has all four fields written, because IsRequired emits zero values.
        /// </summary>
        private int _SkillID1;
        private int _SkillID2;
        private int _SkillID3;
        private int _SkillID4;
        /// <summary>
        /// The three delays are whole frame counts stored as ints. At 30 frames per second, a value
        /// of 15 would span half a second.
        /// </summary>
        private int _AttackDamageDelayInFrame;
        private int _TrickDamageDelayInFrame;
        private int _SkillDamageDelayInFrame;
		private IExtension extensionObject;
        [ProtoMember(1, IsRequired = true, Name="RightWeaponPrefabName", DataFormat = DataFormat.Default)]
        public string RightWeaponPrefabName
        {
            get { return _RightWeaponPrefabName; }
            set { _RightWeaponPrefabName = value; }
        }

        /// <summary>
        /// The member is named race in lower case, in both the property and the contract. It is a
        /// bare int, so this class defines no mapping from the number to a race.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name="race", DataFormat = DataFormat.TwosComplement)]
        public int race
        {
            get { return _race; }
            set { _race = value; }
        }

        [ProtoMember(3, IsRequired = true, Name="AttackMultiplier", DataFormat = DataFormat.FixedSize)]
        public float AttackMultiplier
        {
            get { return _AttackMultiplier; }
            set { _AttackMultiplier = value; }
        }

        [ProtoMember(4, IsRequired = true, Name="HPMultiplier", DataFormat = DataFormat.FixedSize)]
        public float HPMultiplier
        {
            get { return _HPMultiplier; }
            set { _HPMultiplier = value; }
        }

        [ProtoMember(5, IsRequired = true, Name="SkillCooldownMultiplier", DataFormat = DataFormat.FixedSize)]
        public float SkillCooldownMultiplier
        {
            get { return _SkillCooldownMultiplier; }
            set { _SkillCooldownMultiplier = value; }
        }

        [ProtoMember(6, IsRequired = true, Name="CriticalRate", DataFormat = DataFormat.TwosComplement)]
        public int CriticalRate
        {
            get { return _CriticalRate; }
            set { _CriticalRate = value; }
        }

        [ProtoMember(7, IsRequired = true, Name="CriticalDamage", DataFormat = DataFormat.TwosComplement)]
        public int CriticalDamage
        {
            get { return _CriticalDamage; }
            set { _CriticalDamage = value; }
        }

        [ProtoMember(8, IsRequired = true, Name="ParryRate", DataFormat = DataFormat.TwosComplement)]
        public int ParryRate
        {
            get { return _ParryRate; }
            set { _ParryRate = value; }
        }

        [ProtoMember(9, IsRequired = true, Name="ParryDamage", DataFormat = DataFormat.FixedSize)]
        public float ParryDamage
        {
            get { return _ParryDamage; }
            set { _ParryDamage = value; }
        }

        [ProtoMember(10, IsRequired = true, Name="SkillID1", DataFormat = DataFormat.TwosComplement)]
        public int SkillID1
        {
            get { return _SkillID1; }
            set { _SkillID1 = value; }
        }

        [ProtoMember(11, IsRequired = true, Name="SkillID2", DataFormat = DataFormat.TwosComplement)]
        public int SkillID2
        {
            get { return _SkillID2; }
            set { _SkillID2 = value; }
        }

        [ProtoMember(12, IsRequired = true, Name="SkillID3", DataFormat = DataFormat.TwosComplement)]
        public int SkillID3
        {
            get { return _SkillID3; }
            set { _SkillID3 = value; }
        }

        [ProtoMember(13, IsRequired = true, Name="SkillID4", DataFormat = DataFormat.TwosComplement)]
        public int SkillID4
        {
            get { return _SkillID4; }
            set { _SkillID4 = value; }
        }

        [ProtoMember(14, IsRequired = true, Name="AttackDamageDelayInFrame", DataFormat = DataFormat.TwosComplement)]
        public int AttackDamageDelayInFrame
        {
            get { return _AttackDamageDelayInFrame; }
            set { _AttackDamageDelayInFrame = value; }
        }

        [ProtoMember(15, IsRequired = true, Name="TrickDamageDelayInFrame", DataFormat = DataFormat.TwosComplement)]
        public int TrickDamageDelayInFrame
        {
            get { return _TrickDamageDelayInFrame; }
            set { _TrickDamageDelayInFrame = value; }
        }

        [ProtoMember(16, IsRequired = true, Name="SkillDamageDelayInFrame", DataFormat = DataFormat.TwosComplement)]
        public int SkillDamageDelayInFrame
        {
            get { return _SkillDamageDelayInFrame; }
            set { _SkillDamageDelayInFrame = value; }
        }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
