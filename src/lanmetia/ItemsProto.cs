/*
 * Wraps a repeated list of ItemProto stacks in one message, so a whole bag travels as a single
 * field.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace lanmetia
{
	/// <summary>
	/// The player's bag as EnterGameCharProto.items carries it.
	/// </summary>
	[Serializable, ProtoContract(Name="ItemsProto")]
	public class ItemsProto : IExtensible
	{
		/// <summary>
		/// Get-only and never null; decoding appends each stack in wire order.
		/// </summary>
		private readonly List<ItemProto> _items = new List<ItemProto>();

		private IExtension extensionObject;

		[ProtoMember(1, Name="items", DataFormat=DataFormat.Default)]
		public List<ItemProto> items
		{
			get
			{
				return this._items;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
