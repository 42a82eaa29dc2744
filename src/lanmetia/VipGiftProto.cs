/*
 * Defines two nested protobuf-net messages for VIP gifts: VipGiftProto holds a repeated list of
 * VipGiftItemProto, and each VipGiftItemProto holds its level, a taken flag, its own repeated
 * ActivityItemProto list and two prices. Reading a VipGiftProto fills the outer list and, for each
 * row, that row's inner list.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace lanmetia
{
	/// <summary>
	/// The VIP gifts of one kind (daily, one-time or weekly pack), one row a VIP level.
	/// </summary>
	[Serializable, ProtoContract(Name="VipGiftProto")]
	public class VipGiftProto : IExtensible
	{
		/// <summary>
		/// Readonly and getter-only: protobuf-net adds each decoded row to this list, so a missing
		/// field gives an empty list rather than null.
		/// </summary>
		private readonly List<VipGiftItemProto> _items = new List<VipGiftItemProto>();

		private IExtension extensionObject;

		[ProtoMember(1, Name="items", DataFormat=DataFormat.Default)]
		public List<VipGiftItemProto> items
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

	/// <summary>
	/// The gift of a VIP level: its items, whether taken (hasGot 0 no) and, for a weekly pack, its
	/// former and present diamond price.
	/// </summary>
	[Serializable, ProtoContract(Name="VipGiftItemProto")]
	public class VipGiftItemProto : IExtensible
	{
		private int _level;

		private int _hasGot;

		private readonly List<ActivityItemProto> _items = new List<ActivityItemProto>();

		private int _oldPrice;

		private int _newPrice;

		private IExtension extensionObject;

		/// <summary>
		/// The only required field of a row, written even when it is 0; the other scalar fields
		/// fall back to their defaults when absent.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get
			{
				return this._level;
			}
			set
			{
				this._level = value;
			}
		}

		/// <summary>
		/// hasGot is an int, not a bool; with DefaultValue(0), a value of 0 is not written, so only
		/// a nonzero value travels.
		/// </summary>
		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="hasGot", DataFormat=DataFormat.TwosComplement)]
		public int hasGot
		{
			get
			{
				return this._hasGot;
			}
			set
			{
				this._hasGot = value;
			}
		}

		[ProtoMember(3, Name="items", DataFormat=DataFormat.Default)]
		public List<ActivityItemProto> items
		{
			get
			{
				return this._items;
			}
		}

		[DefaultValue(0), ProtoMember(4, IsRequired=false, Name="oldPrice", DataFormat=DataFormat.TwosComplement)]
		public int oldPrice
		{
			get
			{
				return this._oldPrice;
			}
			set
			{
				this._oldPrice = value;
			}
		}

		[DefaultValue(0), ProtoMember(5, IsRequired=false, Name="newPrice", DataFormat=DataFormat.TwosComplement)]
		public int newPrice
		{
			get
			{
				return this._newPrice;
			}
			set
			{
				this._newPrice = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
