/*
 * Defines a protobuf-net message that binds a required integer block to an optional nested
 * ItemProto; both equip responses carry it in their blockItem lists.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace lanmetia
{
	[Serializable, ProtoContract(Name="BlockItemProto")]
	public class BlockItemProto : IExtensible
	{
		private int _block;

		private ItemProto _item;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="block", DataFormat=DataFormat.TwosComplement)]
		public int block
		{
			get
			{
				return this._block;
			}
			set
			{
				this._block = value;
			}
		}

		/// <summary>
		/// A null item is omitted from the output, so a decoded entry can have a block but no item.
		/// </summary>
		[DefaultValue(null), ProtoMember(2, IsRequired=false, Name="item", DataFormat=DataFormat.Default)]
		public ItemProto item
		{
			get
			{
				return this._item;
			}
			set
			{
				this._item = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
