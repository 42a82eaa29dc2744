/*
 * Request carrying a single required int, type, at tag 1, written even when 0. The class only
 * stores the value and does not check it.
 */
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BuyTimesRequestProto")]
	public class BuyTimesRequestProto : global::ProtoBuf.IExtensible
	{
		private int _type;
		public BuyTimesRequestProto() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Unknown tags read from the wire are kept here and written back on reserialization.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
