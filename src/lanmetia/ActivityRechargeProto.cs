using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace lanmetia
{
	/// <summary>
	/// Accumulated-recharge activity: its tiers and main id, in the layout of the login and upgrade
	/// messages.
	/// </summary>
	[Serializable, ProtoContract(Name="ActivityRechargeProto")]
	public class ActivityRechargeProto : IExtensible
	{
		private readonly List<ActivityRechargeItemProto> _items = new List<ActivityRechargeItemProto>();

		private int _mainId;

		private IExtension extensionObject;

		[ProtoMember(1, Name="items", DataFormat=DataFormat.Default)]
		public List<ActivityRechargeItemProto> items
		{
			get
			{
				return this._items;
			}
		}

		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="mainId", DataFormat=DataFormat.TwosComplement)]
		public int mainId
		{
			get
			{
				return this._mainId;
			}
			set
			{
				this._mainId = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
