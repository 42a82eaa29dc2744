    /*
     * Holds one configuration record that protobuf-net reads and writes through the attributes on
     * the class and its members, with an integer identifier as member 1. Each public property only
     * stores to and returns its private backing field, so a deserialized record carries exactly
     * the values found in the data, with no range or sign checks. The members fall into a name and
     * description as text, twenty fractional amounts as doubles, and whole-number levels,
     * multipliers, percentages, skill identifiers and a rate as ints. Fields the contract does not
     * list are held in the extension object, so they are not lost when a record is read and
     * written back.
     */
    using System;
    using ProtoBuf;

namespace m
{
    /// <summary>
    /// The contract name is the message name protobuf-net uses when it produces a schema for this
    /// type. Renaming the class leaves existing data readable, because values are matched by the
    /// field numbers on the members, not by type or property names.
    /// </summary>
    [Serializable, ProtoContract(Name="AwakePowerConfig")]
    public class AwakePowerConfig : IExtensible
    {
        /// <summary>
        /// Backing fields for the properties below, declared in the same order as field numbers 1
        /// to 44. When data is read, the field numbers decide which property gets each value, not
        /// this declaration order.
        /// </summary>
        private int _AwakeID;
        private string _AwakePowerName;
        private string _AwakePowerDes;
        /// <summary>
        /// These doubles can hold fractional amounts, so a value such as 12.5 is kept intact. The
        /// int percentage members further down can hold only whole numbers such as 12 or 13.
        /// </summary>
        private double _SelfDPSPercentageUp;
        private double _SlefHPPercentageUp;
        private double _SelfHPPSPercentageUp;
        private double _SelfClickDamagePercentageUp;
        private double _SelfDamageReductionPercentageUP;
        private double _SelfCriticalRatePercentageUp;
        private double _SelfCriticalDamagePercentageUp;
        private double _SelfParryRatePercentageUp;
        private double _SelfParryDamagePercentageUp;
        private double _PeakSelfDamagePercentageUp;
        private double _PeakSelfHPPercentageUp;
        private double _PeakARNumUp;
        private double _PeakDRNumUp;
        private double _PeakHRNumUp;
        private double _PeakERNumUp;
        private double _PeakCRNumUp;
        private double _PeakWRNumUp;
        private double _PeakSRNumUp;
        private double _PeakGPNumUp;
        /// <summary>
        /// From here on every value is an int: levels, multipliers, equipment percentages, two
        /// alternative skill identifiers, a rate and a skill damage percentage.
        /// </summary>
        private int _AllLeaderLevel;
        private int _AngelLeaderLevel;
        private int _DevilLeaderLevel;
        private int _HeroLeaderLevel;
        private int _AssistAttackLevel;
        private int _MultiStrikeLevel;
        private int _BlessingLevel;
        private int _ResistanceLevel;
        private int _multiplierForMainSlotRetinue;
        private int _multiplierForSubSlotRetinue;
        private int _multiplierForSoulContractRetinue;
        private int _multiplierForEquippedEquipment;
        private int _multiplierForExlusiveEquipment;
        private int _EquipmentType15PercentageUp;
        private int _EquipmentType109PercentageUp;
        private int _EquipmentType32PercentageUp;
        private int _EquipmentType67PercentageUp;
        private int _EquipmentType84PercentageUp;
        private int _AlternativeActiveSkillID;
        private int _AlternativePeakSkillID;
        private int _PeakBattleSkillRate;
        private int _ActivteSkillDamagePercentageUp;
		/// <summary>
		/// Holds fields found in the data that match none of the members 1 to 44. It stays null
		/// until protobuf-net asks for it with createIfMissing set.
		/// </summary>
		private IExtension extensionObject;
        /// <summary>
        /// Field number 1 identifies this value on the wire, and IsRequired makes protobuf-net
        /// write it even when it is zero. TwosComplement stores the int as a plain varint of seven
        /// bits per byte: 5 takes one byte, 200 takes two, and any negative value takes ten.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name="AwakeID", DataFormat = DataFormat.TwosComplement)]
        public int AwakeID
        {
            get { return _AwakeID; }
            set { _AwakeID = value; }
        }

        /// <summary>
        /// Strings use the default length-prefixed encoding. The setter stores the text exactly as
        /// given, with no trimming or validation.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name="AwakePowerName", DataFormat = DataFormat.Default)]
        public string AwakePowerName
        {
            get { return _AwakePowerName; }
            set { _AwakePowerName = value; }
        }

        [ProtoMember(3, IsRequired = true, Name="AwakePowerDes", DataFormat = DataFormat.Default)]
        public string AwakePowerDes
        {
            get { return _AwakePowerDes; }
            set { _AwakePowerDes = value; }
        }

        [ProtoMember(4, IsRequired = true, Name="SelfDPSPercentageUp", DataFormat = DataFormat.TwosComplement)]
        public double SelfDPSPercentageUp
        {
            get { return _SelfDPSPercentageUp; }
            set { _SelfDPSPercentageUp = value; }
        }

        /// <summary>
        /// The property and its contract name share this exact spelling, and C# callers must use
        /// it. Decoding goes by field number 5 and does not depend on the spelling.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name="SlefHPPercentageUp", DataFormat = DataFormat.TwosComplement)]
        public double SlefHPPercentageUp
        {
            get { return _SlefHPPercentageUp; }
            set { _SlefHPPercentageUp = value; }
        }

        [ProtoMember(6, IsRequired = true, Name="SelfHPPSPercentageUp", DataFormat = DataFormat.TwosComplement)]
        public double SelfHPPSPercentageUp
        {
            get { return _SelfHPPSPercentageUp; }
            set { _SelfHPPSPercentageUp = value; }
        }

        [ProtoMember(7, IsRequired = true, Name="SelfClickDamagePercentageUp", DataFormat = DataFormat.TwosComplement)]
        public double SelfClickDamagePercentageUp
        {
            get { return _SelfClickDamagePercentageUp; }
            set { _SelfClickDamagePercentageUp = value; }
        }

        [ProtoMember(8, IsRequired = true, Name="SelfDamageReductionPercentageUP", DataFormat = DataFormat.TwosComplement)]
        public double SelfDamageReductionPercentageUP
        {
            get { return _SelfDamageReductionPercentageUP; }
            set { _SelfDamageReductionPercentageUP = value; }
        }

        [ProtoMember(9, IsRequired = true, Name="SelfCriticalRatePercentageUp", DataFormat = DataFormat.TwosComplement)]
        public double SelfCriticalRatePercentageUp
        {
            get { return _SelfCriticalRatePercentageUp; }
            set { _SelfCriticalRatePercentageUp = value; }
        }

        [ProtoMember(10, IsRequired = true, Name="SelfCriticalDamagePercentageUp", DataFormat = DataFormat.TwosComplement)]
        public double SelfCriticalDamagePercentageUp
        {
            get { return _SelfCriticalDamagePercentageUp; }
            set { _SelfCriticalDamagePercentageUp = value; }
        }

        [ProtoMember(11, IsRequired = true, Name="SelfParryRatePercentageUp", DataFormat = DataFormat.TwosComplement)]
        public double SelfParryRatePercentageUp
        {
            get { return _SelfParryRatePercentageUp; }
            set { _SelfParryRatePercentageUp = value; }
        }

        [ProtoMember(12, IsRequired = true, Name="SelfParryDamagePercentageUp", DataFormat = DataFormat.TwosComplement)]
        public double SelfParryDamagePercentageUp
        {
            get { return _SelfParryDamagePercentageUp; }
            set { _SelfParryDamagePercentageUp = value; }
        }

        /// <summary>
        /// Members 13 to 22 form the second run of doubles. They are stored without bounds, so a
        /// negative or very large value read from data passes straight through to callers.
        /// </summary>
        [ProtoMember(13, IsRequired = true, Name="PeakSelfDamagePercentageUp", DataFormat = DataFormat.TwosComplement)]
        public double PeakSelfDamagePercentageUp
        {
            get { return _PeakSelfDamagePercentageUp; }
            set { _PeakSelfDamagePercentageUp = value; }
        }

        [ProtoMember(14, IsRequired = true, Name="PeakSelfHPPercentageUp", DataFormat = DataFormat.TwosComplement)]
        public double PeakSelfHPPercentageUp
        {
            get { return _PeakSelfHPPercentageUp; }
            set { _PeakSelfHPPercentageUp = value; }
        }

        [ProtoMember(15, IsRequired = true, Name="PeakARNumUp", DataFormat = DataFormat.TwosComplement)]
        public double PeakARNumUp
        {
            get { return _PeakARNumUp; }
            set { _PeakARNumUp = value; }
        }

        [ProtoMember(16, IsRequired = true, Name="PeakDRNumUp", DataFormat = DataFormat.TwosComplement)]
        public double PeakDRNumUp
        {
            get { return _PeakDRNumUp; }
            set { _PeakDRNumUp = value; }
        }

        [ProtoMember(17, IsRequired = true, Name="PeakHRNumUp", DataFormat = DataFormat.TwosComplement)]
        public double PeakHRNumUp
        {
            get { return _PeakHRNumUp; }
            set { _PeakHRNumUp = value; }
        }

        [ProtoMember(18, IsRequired = true, Name="PeakERNumUp", DataFormat = DataFormat.TwosComplement)]
        public double PeakERNumUp
        {
            get { return _PeakERNumUp; }
            set { _PeakERNumUp = value; }
        }

        [ProtoMember(19, IsRequired = true, Name="PeakCRNumUp", DataFormat = DataFormat.TwosComplement)]
        public double PeakCRNumUp
        {
            get { return _PeakCRNumUp; }
            set { _PeakCRNumUp = value; }
        }

        [ProtoMember(20, IsRequired = true, Name="PeakWRNumUp", DataFormat = DataFormat.TwosComplement)]
        public double PeakWRNumUp
        {
            get { return _PeakWRNumUp; }
            set { _PeakWRNumUp = value; }
        }

        [ProtoMember(21, IsRequired = true, Name="PeakSRNumUp", DataFormat = DataFormat.TwosComplement)]
        public double PeakSRNumUp
        {
            get { return _PeakSRNumUp; }
            set { _PeakSRNumUp = value; }
        }

        [ProtoMember(22, IsRequired = true, Name="PeakGPNumUp", DataFormat = DataFormat.TwosComplement)]
        public double PeakGPNumUp
        {
            get { return _PeakGPNumUp; }
            set { _PeakGPNumUp = value; }
        }

        /// <summary>
        /// Ints start at member 23. As with every int member here, 0 is a valid stored value, and
        /// IsRequired means it is written explicitly rather than left out.
        /// </summary>
        [ProtoMember(23, IsRequired = true, Name="AllLeaderLevel", DataFormat = DataFormat.TwosComplement)]
        public int AllLeaderLevel
        {
            get { return _AllLeaderLevel; }
            set { _AllLeaderLevel = value; }
        }

        [ProtoMember(24, IsRequired = true, Name="AngelLeaderLevel", DataFormat = DataFormat.TwosComplement)]
        public int AngelLeaderLevel
        {
            get { return _AngelLeaderLevel; }
            set { _AngelLeaderLevel = value; }
        }

        [ProtoMember(25, IsRequired = true, Name="DevilLeaderLevel", DataFormat = DataFormat.TwosComplement)]
        public int DevilLeaderLevel
        {
            get { return _DevilLeaderLevel; }
            set { _DevilLeaderLevel = value; }
        }

        [ProtoMember(26, IsRequired = true, Name="HeroLeaderLevel", DataFormat = DataFormat.TwosComplement)]
        public int HeroLeaderLevel
        {
            get { return _HeroLeaderLevel; }
            set { _HeroLeaderLevel = value; }
        }

        [ProtoMember(27, IsRequired = true, Name="AssistAttackLevel", DataFormat = DataFormat.TwosComplement)]
        public int AssistAttackLevel
        {
            get { return _AssistAttackLevel; }
            set { _AssistAttackLevel = value; }
        }

        [ProtoMember(28, IsRequired = true, Name="MultiStrikeLevel", DataFormat = DataFormat.TwosComplement)]
        public int MultiStrikeLevel
        {
            get { return _MultiStrikeLevel; }
            set { _MultiStrikeLevel = value; }
        }

        [ProtoMember(29, IsRequired = true, Name="BlessingLevel", DataFormat = DataFormat.TwosComplement)]
        public int BlessingLevel
        {
            get { return _BlessingLevel; }
            set { _BlessingLevel = value; }
        }

        [ProtoMember(30, IsRequired = true, Name="ResistanceLevel", DataFormat = DataFormat.TwosComplement)]
        public int ResistanceLevel
        {
            get { return _ResistanceLevel; }
            set { _ResistanceLevel = value; }
        }

        /// <summary>
        /// These five multipliers are ints, so a factor such as 1.5 cannot be stored in them; only
        /// whole factors such as 1 or 2 fit.
        /// </summary>
        [ProtoMember(31, IsRequired = true, Name="multiplierForMainSlotRetinue", DataFormat = DataFormat.TwosComplement)]
        public int multiplierForMainSlotRetinue
        {
            get { return _multiplierForMainSlotRetinue; }
            set { _multiplierForMainSlotRetinue = value; }
        }

        [ProtoMember(32, IsRequired = true, Name="multiplierForSubSlotRetinue", DataFormat = DataFormat.TwosComplement)]
        public int multiplierForSubSlotRetinue
        {
            get { return _multiplierForSubSlotRetinue; }
            set { _multiplierForSubSlotRetinue = value; }
        }

        [ProtoMember(33, IsRequired = true, Name="multiplierForSoulContractRetinue", DataFormat = DataFormat.TwosComplement)]
        public int multiplierForSoulContractRetinue
        {
            get { return _multiplierForSoulContractRetinue; }
            set { _multiplierForSoulContractRetinue = value; }
        }

        [ProtoMember(34, IsRequired = true, Name="multiplierForEquippedEquipment", DataFormat = DataFormat.TwosComplement)]
        public int multiplierForEquippedEquipment
        {
            get { return _multiplierForEquippedEquipment; }
            set { _multiplierForEquippedEquipment = value; }
        }

        [ProtoMember(35, IsRequired = true, Name="multiplierForExlusiveEquipment", DataFormat = DataFormat.TwosComplement)]
        public int multiplierForExlusiveEquipment
        {
            get { return _multiplierForExlusiveEquipment; }
            set { _multiplierForExlusiveEquipment = value; }
        }

        /// <summary>
        /// The digits inside these member names belong to the names only, and nothing in this class
        /// ties them to other values. On the wire the five members are numbered 36 to 40.
        /// </summary>
        [ProtoMember(36, IsRequired = true, Name="EquipmentType15PercentageUp", DataFormat = DataFormat.TwosComplement)]
        public int EquipmentType15PercentageUp
        {
            get { return _EquipmentType15PercentageUp; }
            set { _EquipmentType15PercentageUp = value; }
        }

        [ProtoMember(37, IsRequired = true, Name="EquipmentType109PercentageUp", DataFormat = DataFormat.TwosComplement)]
        public int EquipmentType109PercentageUp
        {
            get { return _EquipmentType109PercentageUp; }
            set { _EquipmentType109PercentageUp = value; }
        }

        [ProtoMember(38, IsRequired = true, Name="EquipmentType32PercentageUp", DataFormat = DataFormat.TwosComplement)]
        public int EquipmentType32PercentageUp
        {
            get { return _EquipmentType32PercentageUp; }
            set { _EquipmentType32PercentageUp = value; }
        }

        [ProtoMember(39, IsRequired = true, Name="EquipmentType67PercentageUp", DataFormat = DataFormat.TwosComplement)]
        public int EquipmentType67PercentageUp
        {
            get { return _EquipmentType67PercentageUp; }
            set { _EquipmentType67PercentageUp = value; }
        }

        [ProtoMember(40, IsRequired = true, Name="EquipmentType84PercentageUp", DataFormat = DataFormat.TwosComplement)]
        public int EquipmentType84PercentageUp
        {
            get { return _EquipmentType84PercentageUp; }
            set { _EquipmentType84PercentageUp = value; }
        }

        /// <summary>
        /// Identifiers of other records are stored as plain ints. This class does not check that a
        /// record with that identifier exists, so resolving the identifier is up to the caller.
        /// </summary>
        [ProtoMember(41, IsRequired = true, Name="AlternativeActiveSkillID", DataFormat = DataFormat.TwosComplement)]
        public int AlternativeActiveSkillID
        {
            get { return _AlternativeActiveSkillID; }
            set { _AlternativeActiveSkillID = value; }
        }

        [ProtoMember(42, IsRequired = true, Name="AlternativePeakSkillID", DataFormat = DataFormat.TwosComplement)]
        public int AlternativePeakSkillID
        {
            get { return _AlternativePeakSkillID; }
            set { _AlternativePeakSkillID = value; }
        }

        /// <summary>
        /// Members 43 and 44 are the last numbers in use. A new member should take an unused number
        /// such as 45, because reusing a number would make older data decode into the wrong
        /// property.
        /// </summary>
        [ProtoMember(43, IsRequired = true, Name="PeakBattleSkillRate", DataFormat = DataFormat.TwosComplement)]
        public int PeakBattleSkillRate
        {
            get { return _PeakBattleSkillRate; }
            set { _PeakBattleSkillRate = value; }
        }

        /// <summary>
        /// This damage percentage is an int, while the damage percentages in the earlier members
        /// are doubles. Code that combines them works with 15 here but with 15.0 or 15.5 there.
        /// </summary>
        [ProtoMember(44, IsRequired = true, Name="ActivteSkillDamagePercentageUp", DataFormat = DataFormat.TwosComplement)]
        public int ActivteSkillDamagePercentageUp
        {
            get { return _ActivteSkillDamagePercentageUp; }
            set { _ActivteSkillDamagePercentageUp = value; }
        }

		/// <summary>
		/// Explicit IExtensible implementation that protobuf-net calls while reading and writing.
		/// Passing the field by ref lets the helper create the extension object when it is first
		/// needed and store it back. With createIfMissing false, the call returns whatever is
		/// already stored, which may be null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
