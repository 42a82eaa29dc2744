/*
 * Defines a protobuf-net message that pairs a required tabId with a repeated list of ItemProto
 * entries. The list has no setter and is created with the object, so it is never null. Decoding
 * adds each entry in the order it appears on the wire, and an empty list writes nothing for tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
	[Serializable, ProtoContract(Name="ActivitySpecialItemChangeProto")]
	public class ActivitySpecialItemChangeProto : IExtensible
	{
		private readonly List<ItemProto> _specialItems = new List<ItemProto>();

		private int _tabId;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="tabId", DataFormat=DataFormat.TwosComplement)]
		public int tabId
		{
			get
			{
				return this._tabId;
			}
			set
			{
				this._tabId = value;
			}
		}

		[ProtoMember(2, Name="specialItems", DataFormat=DataFormat.Default)]
		public List<ItemProto> specialItems
		{
			get
			{
				return this._specialItems;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
