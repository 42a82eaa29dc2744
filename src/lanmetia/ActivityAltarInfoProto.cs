/*
 * Protocol-buffer messages for the altar activity. ActivityAltarInfoProto holds the repeated list
 * of windows and the activity's mainId. Each ActivityAltarItemProto holds one window's id, its
 * time span and whether its reward was taken. Optional fields equal to their default (0, 0L,
 * false) are left off the wire and read back as that default.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace lanmetia
{
	/// <summary>
	/// The altar's opening windows.
	/// </summary>
	[Serializable, ProtoContract(Name="ActivityAltarInfoProto")]
	public class ActivityAltarInfoProto : IExtensible
	{
		/// <summary>
		/// Never null; the deserializer appends received windows here, and a message with no items
		/// field gives an empty list.
		/// </summary>
		private readonly List<ActivityAltarItemProto> _items = new List<ActivityAltarItemProto>();

		private int _mainId;

		private IExtension extensionObject;

		[ProtoMember(1, Name="items", DataFormat=DataFormat.Default)]
		public List<ActivityAltarItemProto> items
		{
			get
			{
				return this._items;
			}
		}

		/// <summary>
		/// A mainId of 0 is omitted when written.
		/// </summary>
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

	/// <summary>
	/// One altar window: open from beginTime to endTime (ms since 1970, both included) and whether
	/// its offering was made.
	/// </summary>
	[Serializable, ProtoContract(Name="ActivityAltarItemProto")]
	public class ActivityAltarItemProto : IExtensible
	{
		private int _id;

		/// <summary>
		/// Times are 64-bit, so millisecond values beyond the int range fit; a missing time reads
		/// as 0L.
		/// </summary>
		private long _beginTime;

		private long _endTime;

		private bool _rewardGotten;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		[DefaultValue(0L), ProtoMember(2, IsRequired=false, Name="beginTime", DataFormat=DataFormat.TwosComplement)]
		public long beginTime
		{
			get
			{
				return this._beginTime;
			}
			set
			{
				this._beginTime = value;
			}
		}

		[DefaultValue(0L), ProtoMember(3, IsRequired=false, Name="endTime", DataFormat=DataFormat.TwosComplement)]
		public long endTime
		{
			get
			{
				return this._endTime;
			}
			set
			{
				this._endTime = value;
			}
		}

		/// <summary>
		/// false is the default, so a window whose reward is not taken sends nothing for this
		/// field.
		/// </summary>
		[DefaultValue(false), ProtoMember(4, IsRequired=false, Name="rewardGotten", DataFormat=DataFormat.Default)]
		public bool rewardGotten
		{
			get
			{
				return this._rewardGotten;
			}
			set
			{
				this._rewardGotten = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
