/*
 * Defines a protobuf-net response with a required result, an optional diamond that is omitted at
 * 0, and a repeated ItemProto list at tag 3. The list property has no setter, so callers add to
 * the existing list. That list is never null and writes nothing when empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
	[Serializable, ProtoContract(Name="RefreshActivityEquipProto")]
	public class RefreshActivityEquipProto : IExtensible
	{
		private readonly List<ItemProto> _item = new List<ItemProto>();

		private int _result;

		private int _diamond;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="result", DataFormat=DataFormat.TwosComplement)]
		public int result
		{
			get
			{
				return this._result;
			}
			set
			{
				this._result = value;
			}
		}

		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="diamond", DataFormat=DataFormat.TwosComplement)]
		public int diamond
		{
			get
			{
				return this._diamond;
			}
			set
			{
				this._diamond = value;
			}
		}

		[ProtoMember(3, Name="item", DataFormat=DataFormat.Default)]
		public List<ItemProto> item
		{
			get
			{
				return this._item;
			}
		}

		/// <summary>
		/// Implemented explicitly, so it is reachable only through an IExtensible reference, as
		/// protobuf-net uses it.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
