/*
 * One retinue's battle state as a protobuf-net message. It holds required formation and retinue
 * ids, an optional double hp, an isDead flag and a text member, hpBig.
 */
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RetinueBattleInfoProto")]
	public class RetinueBattleInfoProto : global::ProtoBuf.IExtensible
	{
		private int _formationId;
		public RetinueBattleInfoProto() {}
		
		/// <summary>
		/// formationId and retinueId are both required, so an id of 0 is still written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int formationId
		{
			get { return _formationId; }
			set { _formationId = value; }
		}
		private int _retinueId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="retinueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int retinueId
		{
			get { return _retinueId; }
			set { _retinueId = value; }
		}
		private double _hp;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double hp
		{
			get { return _hp; }
			set { _hp = value; }
		}
		/// <summary>
		/// isDead is stored apart from hp, and the class does not set it when hp reaches 0. The two
		/// can therefore disagree if a sender sets only one of them.
		/// </summary>
		private bool _isDead;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="isDead", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isDead
		{
			get { return _isDead; }
			set { _isDead = value; }
		}
		
		/// <summary>
		/// Starts empty, and an empty value is not written, so a reader without tag 5 gets the
		/// empty string rather than null.
		/// </summary>
		private string _hpBig = string.Empty;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="hpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string hpBig
		{
			get { return _hpBig; }
			set { _hpBig = value; }
		}
		/// <summary>
		/// Keeps unknown tags read from the wire so they survive reserialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
