/*
 * One battle action as a protobuf-net message. It holds the acting position at required tag 1, an
 * optional skill id and type, and a list of ArenaBattleDamageProto entries at tag 4.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ArenaBattleProto")]
	public class ArenaBattleProto : global::ProtoBuf.IExtensible
	{
		private int _myposition;
		public ArenaBattleProto() {}
		
		/// <summary>
		/// Required, so the position is written even when it is 0.
		/// </summary>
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
		/// <summary>
		/// Optional int; a type of 0 is omitted on write and reads back as 0.
		/// </summary>
		private int _type;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Read-only list filled by appending during deserialization. An action with no damages
		/// sends no tag 4 at all.
		/// </summary>
		private readonly List<global::lanmetia.ArenaBattleDamageProto> _damages = new List<global::lanmetia.ArenaBattleDamageProto>();
		[global::ProtoBuf.ProtoMember(4, Name="damages", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::lanmetia.ArenaBattleDamageProto> damages
		{
			get { return _damages; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
