/*
 * Defines a protobuf-net message for one damage entry. It holds a required enemy position, an
 * optional double damage, an optional source position and an optional text member, damageBig.
 * Members are read and written by tag number, and unknown fields go into the extension object.
 */
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ArenaBattleDamageProto")]
	public class ArenaBattleDamageProto : global::ProtoBuf.IExtensible
	{
		private int _enemyposition;
		public ArenaBattleDamageProto() {}
		
		/// <summary>
		/// Tag 1 is required, so it is written even when the position is 0. The optional members
		/// below are skipped on write when they equal their DefaultValue.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="enemyposition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int enemyposition
		{
			get { return _enemyposition; }
			set { _enemyposition = value; }
		}
		private double _damage;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double damage
		{
			get { return _damage; }
			set { _damage = value; }
		}
		private int _fromposition;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="fromposition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int fromposition
		{
			get { return _fromposition; }
			set { _fromposition = value; }
		}
		
		/// <summary>
		/// Starts as the empty string, which is its DefaultValue, so an unset damageBig adds
		/// nothing to the message.
		/// </summary>
		private string _damageBig = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="damageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string damageBig
		{
			get { return _damageBig; }
			set { _damageBig = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
