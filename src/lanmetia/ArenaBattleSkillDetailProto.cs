/*
 * Holds one skill entry for the per-round skill lists of ArenaBattleInfoDetailProto. Tags 1 to 4
 * have the same names and types as in ArenaBattleProto, and tags 5 to 7 add a disabled flag, an
 * enemy skill id and a double value. Because the first four tags agree, bytes of this message read
 * as ArenaBattleProto keep those four fields and put tags 5 to 7 into the extension object.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ArenaBattleSkillDetailProto")]
	public class ArenaBattleSkillDetailProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Declared ahead of _myposition, but protobuf-net orders members by tag number, not field
		/// order, so this list is still written as tag 4 after tags 1 to 3.
		/// </summary>
		private readonly List<global::lanmetia.ArenaBattleDamageProto> _damages = new List<global::lanmetia.ArenaBattleDamageProto>();
		private int _myposition;
		public ArenaBattleSkillDetailProto() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="myposition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myposition
		{
			get { return _myposition; }
			set { _myposition = value; }
		}
		private int _skillId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int skillId
		{
			get { return _skillId; }
			set { _skillId = value; }
		}
		private int _type;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		[global::ProtoBuf.ProtoMember(4, Name="damages", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::lanmetia.ArenaBattleDamageProto> damages
		{
			get { return _damages; }
		}
		
		private bool _isDisabled;
		/// <summary>
		/// Optional bool defaulting to false, so only a true value is written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="isDisabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isDisabled
		{
			get { return _isDisabled; }
			set { _isDisabled = value; }
		}
		private int _enemyskillId;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="enemyskillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int enemyskillId
		{
			get { return _enemyskillId; }
			set { _enemyskillId = value; }
		}
		private double _value;
		/// <summary>
		/// Optional double at tag 7; a 0 is omitted and reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double value
		{
			get { return _value; }
			set { _value = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
