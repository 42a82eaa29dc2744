/*
 * Describes one flash-sale offer as a protobuf-net message. Only id is always written; the
 * counters, the bought flag, the target, the start time and the end text are left off the wire
 * when they equal their default. A missing field therefore reads back as 0, false, null or empty.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace lanmetia
{
	/// <summary>
	/// One flash-sale offer: the target item bought with the provide items, currentNum of maxNum sold,
	/// whether this player bought it, its opening time (ms since 1970) and its end text.
	/// </summary>
	[Serializable, ProtoContract(Name="ActivitySeckillItemProto")]
	public class ActivitySeckillItemProto : IExtensible
	{
		private int _id;

		private int _currentNum;

		private int _maxNum;

		private bool _bought;

		private ActivityItemProto _target;

		/// <summary>
		/// Read-only and created here, so it is never null; protobuf-net adds each decoded provide
		/// entry to this same list, and an empty list writes nothing.
		/// </summary>
		private readonly List<ActivityItemProto> _provide = new List<ActivityItemProto>();

		private long _singleStartTime;

		private string _endTime = string.Empty;

		/// <summary>
		/// Holds fields this contract does not declare, so they survive a decode and re-encode; it
		/// is created only when GetExtensionObject is called with createIfMissing true.
		/// </summary>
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

		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="currentNum", DataFormat=DataFormat.TwosComplement)]
		public int currentNum
		{
			get
			{
				return this._currentNum;
			}
			set
			{
				this._currentNum = value;
			}
		}

		[DefaultValue(0), ProtoMember(3, IsRequired=false, Name="maxNum", DataFormat=DataFormat.TwosComplement)]
		public int maxNum
		{
			get
			{
				return this._maxNum;
			}
			set
			{
				this._maxNum = value;
			}
		}

		[DefaultValue(false), ProtoMember(4, IsRequired=false, Name="bought", DataFormat=DataFormat.Default)]
		public bool bought
		{
			get
			{
				return this._bought;
			}
			set
			{
				this._bought = value;
			}
		}

		[DefaultValue(null), ProtoMember(5, IsRequired=false, Name="target", DataFormat=DataFormat.Default)]
		public ActivityItemProto target
		{
			get
			{
				return this._target;
			}
			set
			{
				this._target = value;
			}
		}

		[ProtoMember(6, Name="provide", DataFormat=DataFormat.Default)]
		public List<ActivityItemProto> provide
		{
			get
			{
				return this._provide;
			}
		}

		/// <summary>
		/// Encoded as a plain varint, so 0 means unset and is not written; a negative value would
		/// take ten bytes.
		/// </summary>
		[DefaultValue(0L), ProtoMember(7, IsRequired=false, Name="singleStartTime", DataFormat=DataFormat.TwosComplement)]
		public long singleStartTime
		{
			get
			{
				return this._singleStartTime;
			}
			set
			{
				this._singleStartTime = value;
			}
		}

		/// <summary>
		/// Starts as the empty string, which is also its DefaultValue, so an unset end text is not
		/// sent and decodes back as empty.
		/// </summary>
		[DefaultValue(""), ProtoMember(8, IsRequired=false, Name="endTime", DataFormat=DataFormat.Default)]
		public string endTime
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

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
