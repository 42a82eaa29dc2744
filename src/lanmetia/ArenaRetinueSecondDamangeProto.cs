/*
 * A record for one formation at one point in time, comparing both sides. It holds a formation id,
 * a second as a double, and each side's retinue damage and HP as doubles, plus four text members
 * named after those four at tags 7 to 10. No member is required, so an instance with every value
 * at its default serializes to zero bytes. ArenaBattleInfoDetailProto holds these in its
 * secondDamage list.
 */
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ArenaRetinueSecondDamangeProto")]
	public class ArenaRetinueSecondDamangeProto : global::ProtoBuf.IExtensible
	{
		private int _formationId;
		public ArenaRetinueSecondDamangeProto() {}
		
		/// <summary>
		/// Unlike in RetinueBattleInfoProto, formationId is optional here, so formation 0 is not
		/// written and reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int formationId
		{
			get { return _formationId; }
			set { _formationId = value; }
		}
		private double _second;
		/// <summary>
		/// A double, not an int, so a fractional value such as 1.5 survives the round trip.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double second
		{
			get { return _second; }
			set { _second = value; }
		}
		private double _myRetinueDamage;
		/// <summary>
		/// Damage and HP come in my/enemy pairs at tags 3 to 6, and each member is omitted when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="myRetinueDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double myRetinueDamage
		{
			get { return _myRetinueDamage; }
			set { _myRetinueDamage = value; }
		}
		private double _enemyRetinueDamage;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="enemyRetinueDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double enemyRetinueDamage
		{
			get { return _enemyRetinueDamage; }
			set { _enemyRetinueDamage = value; }
		}
		private double _myRetinueHp;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="myRetinueHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double myRetinueHp
		{
			get { return _myRetinueHp; }
			set { _myRetinueHp = value; }
		}
		private double _enemyRetinueHp;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="enemyRetinueHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double enemyRetinueHp
		{
			get { return _enemyRetinueHp; }
			set { _enemyRetinueHp = value; }
		}
		
		/// <summary>
		/// Text members at tags 7 to 10 start as the empty string, their DefaultValue, so unset
		/// ones add nothing to the message. They are set independently of the doubles at tags 3 to
		/// 6.
		/// </summary>
		private string _myRetinueDamageBig = string.Empty;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="myRetinueDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string myRetinueDamageBig
		{
			get { return _myRetinueDamageBig; }
			set { _myRetinueDamageBig = value; }
		}
		private string _enemyRetinueDamageBig = string.Empty;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="enemyRetinueDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string enemyRetinueDamageBig
		{
			get { return _enemyRetinueDamageBig; }
			set { _enemyRetinueDamageBig = value; }
		}
		private string _myRetinueHpBig = string.Empty;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="myRetinueHpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string myRetinueHpBig
		{
			get { return _myRetinueHpBig; }
			set { _myRetinueHpBig = value; }
		}
		private string _enemyRetinueHpBig = string.Empty;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="enemyRetinueHpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string enemyRetinueHpBig
		{
			get { return _enemyRetinueHpBig; }
			set { _enemyRetinueHpBig = value; }
		}
		/// <summary>
		/// Keeps unknown tags read from the wire so they are written back when the object is
		/// serialized again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
