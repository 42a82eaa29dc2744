/*
 * Request carrying one required int, type, at tag 1. The class only holds and serializes the value
 * and does not check its range.
 */
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RefreshShopRequestProto")]
	public class RefreshShopRequestProto : global::ProtoBuf.IExtensible
	{
		private int _type;
		public RefreshShopRequestProto() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Unknown tags read from the wire are kept here and written back on reserialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
