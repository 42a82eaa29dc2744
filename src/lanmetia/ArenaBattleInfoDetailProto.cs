/*
 * Describes one round of an arena battle as a protobuf-net message, with most data split into "my"
 * and "enemy" members. It carries HP as a double and as text, formation lists, skill lists named
 * active, buff and dead, three sets of int lists named first, second and third dead retinue, a
 * second-damage list, and master damage. Nested messages reuse RetinueFormationProto,
 * ArenaBattleSkillDetailProto and ArenaRetinueSecondDamangeProto, so changing their tags also
 * changes this message's wire form. Only round is required; every other member is optional or
 * repeated and may be absent.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ArenaBattleInfoDetailProto")]
	public class ArenaBattleInfoDetailProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Backing field for tag 1. Because it is required, the round number is written on every
		/// serialize, including round 0.
		/// </summary>
		private int _round;
		public ArenaBattleInfoDetailProto() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int round
		{
			get { return _round; }
			set { _round = value; }
		}
		private double _myHp;
		/// <summary>
		/// Optional double: a value of 0 is left off the wire, and a reader that finds no tag 2
		/// keeps the field's starting 0, so 0 and absent look the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="myHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double myHp
		{
			get { return _myHp; }
			set { _myHp = value; }
		}
		/// <summary>
		/// The list is created once and its property has no setter. protobuf-net fills it by adding
		/// items during deserialization, so it is never null, and an empty list writes no tag 3
		/// entries.
		/// </summary>
		private readonly List<global::lanmetia.RetinueFormationProto> _myFormation = new List<global::lanmetia.RetinueFormationProto>();
		[global::ProtoBuf.ProtoMember(3, Name="myFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::lanmetia.RetinueFormationProto> myFormation
		{
			get { return _myFormation; }
		}
		
		private double _enemyHp;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="enemyHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double enemyHp
		{
			get { return _enemyHp; }
			set { _enemyHp = value; }
		}
		private readonly List<global::lanmetia.RetinueFormationProto> _enemyFormation = new List<global::lanmetia.RetinueFormationProto>();
		[global::ProtoBuf.ProtoMember(5, Name="enemyFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::lanmetia.RetinueFormationProto> enemyFormation
		{
			get { return _enemyFormation; }
		}
		
		/// <summary>
		/// Tags 6, 7, 10, 11, 17 and 18 all carry ArenaBattleSkillDetailProto items. Only the tag
		/// number tells these lists apart on the wire, so swapping two numbers would silently swap
		/// the lists for existing readers.
		/// </summary>
		private readonly List<global::lanmetia.ArenaBattleSkillDetailProto> _myActiveSkill = new List<global::lanmetia.ArenaBattleSkillDetailProto>();
		[global::ProtoBuf.ProtoMember(6, Name="myActiveSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::lanmetia.ArenaBattleSkillDetailProto> myActiveSkill
		{
			get { return _myActiveSkill; }
		}
		
		private readonly List<global::lanmetia.ArenaBattleSkillDetailProto> _enemyActiveSkill = new List<global::lanmetia.ArenaBattleSkillDetailProto>();
		[global::ProtoBuf.ProtoMember(7, Name="enemyActiveSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::lanmetia.ArenaBattleSkillDetailProto> enemyActiveSkill
		{
			get { return _enemyActiveSkill; }
		}
		
		/// <summary>
		/// Repeated int lists are not marked packed, so each value goes out as its own tag 8 entry.
		/// An empty list contributes nothing.
		/// </summary>
		private readonly List<int> _myFirstDeadRetinue = new List<int>();
		[global::ProtoBuf.ProtoMember(8, Name="myFirstDeadRetinue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> myFirstDeadRetinue
		{
			get { return _myFirstDeadRetinue; }
		}
		
		private readonly List<int> _enemyFirstDeadRetinue = new List<int>();
		[global::ProtoBuf.ProtoMember(9, Name="enemyFirstDeadRetinue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> enemyFirstDeadRetinue
		{
			get { return _enemyFirstDeadRetinue; }
		}
		
		private readonly List<global::lanmetia.ArenaBattleSkillDetailProto> _myBuffSkill = new List<global::lanmetia.ArenaBattleSkillDetailProto>();
		[global::ProtoBuf.ProtoMember(10, Name="myBuffSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::lanmetia.ArenaBattleSkillDetailProto> myBuffSkill
		{
			get { return _myBuffSkill; }
		}
		
		private readonly List<global::lanmetia.ArenaBattleSkillDetailProto> _enemyBuffSkill = new List<global::lanmetia.ArenaBattleSkillDetailProto>();
		[global::ProtoBuf.ProtoMember(11, Name="enemyBuffSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::lanmetia.ArenaBattleSkillDetailProto> enemyBuffSkill
		{
			get { return _enemyBuffSkill; }
		}
		
		/// <summary>
		/// Tag 12 is the only list here not split by side; each item carries both my and enemy
		/// values itself.
		/// </summary>
		private readonly List<global::lanmetia.ArenaRetinueSecondDamangeProto> _secondDamage = new List<global::lanmetia.ArenaRetinueSecondDamangeProto>();
		[global::ProtoBuf.ProtoMember(12, Name="secondDamage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::lanmetia.ArenaRetinueSecondDamangeProto> secondDamage
		{
			get { return _secondDamage; }
		}
		
		private readonly List<int> _mySecondDeadRetinue = new List<int>();
		[global::ProtoBuf.ProtoMember(13, Name="mySecondDeadRetinue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> mySecondDeadRetinue
		{
			get { return _mySecondDeadRetinue; }
		}
		
		private readonly List<int> _enemySecondDeadRetinue = new List<int>();
		[global::ProtoBuf.ProtoMember(14, Name="enemySecondDeadRetinue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> enemySecondDeadRetinue
		{
			get { return _enemySecondDeadRetinue; }
		}
		
		/// <summary>
		/// Master damage for each side is an optional double at tags 15 and 16, omitted on write
		/// when 0.
		/// </summary>
		private double _myMasterDamage;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name="myMasterDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double myMasterDamage
		{
			get { return _myMasterDamage; }
			set { _myMasterDamage = value; }
		}
		private double _enemyMasterDamage;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name="enemyMasterDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double enemyMasterDamage
		{
			get { return _enemyMasterDamage; }
			set { _enemyMasterDamage = value; }
		}
		private readonly List<global::lanmetia.ArenaBattleSkillDetailProto> _myDeadSkill = new List<global::lanmetia.ArenaBattleSkillDetailProto>();
		[global::ProtoBuf.ProtoMember(17, Name="myDeadSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::lanmetia.ArenaBattleSkillDetailProto> myDeadSkill
		{
			get { return _myDeadSkill; }
		}
		
		private readonly List<global::lanmetia.ArenaBattleSkillDetailProto> _enemyDeadSkill = new List<global::lanmetia.ArenaBattleSkillDetailProto>();
		[global::ProtoBuf.ProtoMember(18, Name="enemyDeadSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::lanmetia.ArenaBattleSkillDetailProto> enemyDeadSkill
		{
			get { return _enemyDeadSkill; }
		}
		
		/// <summary>
		/// Third pair of per-side int lists at tags 19 and 20, written as unpacked repeated ints
		/// like tags 8, 9, 13 and 14.
		/// </summary>
		private readonly List<int> _myThirdDeadRetinue = new List<int>();
		[global::ProtoBuf.ProtoMember(19, Name="myThirdDeadRetinue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> myThirdDeadRetinue
		{
			get { return _myThirdDeadRetinue; }
		}
		
		private readonly List<int> _enemyThirdDeadRetinue = new List<int>();
		[global::ProtoBuf.ProtoMember(20, Name="enemyThirdDeadRetinue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> enemyThirdDeadRetinue
		{
			get { return _enemyThirdDeadRetinue; }
		}
		
		/// <summary>
		/// Text members start as the empty string and carry DefaultValue(""), so an empty value is
		/// not written and an absent tag leaves them empty rather than null. Nothing here ties them
		/// to the double members of similar name; each is set and sent on its own.
		/// </summary>
		private string _myHpBig = string.Empty;
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name="myHpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string myHpBig
		{
			get { return _myHpBig; }
			set { _myHpBig = value; }
		}
		private string _enemyHpBig = string.Empty;
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name="enemyHpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string enemyHpBig
		{
			get { return _enemyHpBig; }
			set { _enemyHpBig = value; }
		}
		private string _myMasterDamageBig = string.Empty;
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name="myMasterDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string myMasterDamageBig
		{
			get { return _myMasterDamageBig; }
			set { _myMasterDamageBig = value; }
		}
		private string _enemyMasterDamageBig = string.Empty;
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name="enemyMasterDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string enemyMasterDamageBig
		{
			get { return _enemyMasterDamageBig; }
			set { _enemyMasterDamageBig = value; }
		}
		/// <summary>
		/// Holds fields read from the wire whose tag matches no member, so they are written back on
		/// reserialization. Extensible.GetExtensionObject creates it only when createIfMissing is
		/// true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
