/*
 * Reply message with a required int result, a list of ItemProto entries at tag 2, and two optional
 * counts named alreadyFreshShopTimes and totalFreshShopTimes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RefreshShopResponseProto")]
	public class RefreshShopResponseProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Like the other list members, the list is read-only and filled by appending during
		/// deserialization. Reading into an instance that already has items keeps those items and
		/// adds the new ones after them.
		/// </summary>
		private readonly List<global::lanmetia.ItemProto> _itemProto = new List<global::lanmetia.ItemProto>();
		private int _result;
		public RefreshShopResponseProto() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		[global::ProtoBuf.ProtoMember(2, Name="itemProto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::lanmetia.ItemProto> itemProto
		{
			get { return _itemProto; }
		}
		
		private int _alreadyFreshShopTimes;
		/// <summary>
		/// Both counts are optional ints omitted when 0. The class keeps no relation between them,
		/// so already may exceed total if a sender sets it that way.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="alreadyFreshShopTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int alreadyFreshShopTimes
		{
			get { return _alreadyFreshShopTimes; }
			set { _alreadyFreshShopTimes = value; }
		}
		private int _totalFreshShopTimes;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="totalFreshShopTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int totalFreshShopTimes
		{
			get { return _totalFreshShopTimes; }
			set { _totalFreshShopTimes = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
