/*
 * Response to an arena formation change. It holds a required int result at tag 1 and a list of
 * RetinueFormationProto entries at tag 2.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ArenaFormationChangeResponseProto")]
	public class ArenaFormationChangeResponseProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Sits before _result in the class but is written as tag 2 after tag 1. The list is never
		/// null, and an empty list sends no entries.
		/// </summary>
		private readonly List<global::lanmetia.RetinueFormationProto> _retinueFormation = new List<global::lanmetia.RetinueFormationProto>();
		private int _result;
		public ArenaFormationChangeResponseProto() {}
		
		/// <summary>
		/// Required, so a result code of 0 is still written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		[global::ProtoBuf.ProtoMember(2, Name="retinueFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::lanmetia.RetinueFormationProto> retinueFormation
		{
			get { return _retinueFormation; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
