/*
 * The answer to a VIP gift claim, as a protobuf-net contract. Only result, field 1, is always
 * written. level and diamond are left out when 0, and the items list is left out when it holds no
 * entries.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace lanmetia
{
	/// <summary>
	/// The answer to a VIP gift claim: result 0 given (items, and the diamonds left after a weekly
	/// pack), otherwise refused.
	/// </summary>
	[Serializable, ProtoContract(Name="VipGiftClaimResponseProto")]
	public class VipGiftClaimResponseProto : IExtensible
	{
		private int _result;

		private int _level;

		/// <summary>
		/// Readonly, with a getter only, so protobuf-net adds each read item to this list in place
		/// rather than replacing the list.
		/// </summary>
		private readonly List<ActivityItemProto> _items = new List<ActivityItemProto>();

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

		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement)]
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

		[ProtoMember(3, Name="items", DataFormat=DataFormat.Default)]
		public List<ActivityItemProto> items
		{
			get
			{
				return this._items;
			}
		}

		/// <summary>
		/// Left at 0 and not written when the reply carries no diamond count.
		/// </summary>
		[DefaultValue(0), ProtoMember(4, IsRequired=false, Name="diamond", DataFormat=DataFormat.TwosComplement)]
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

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
