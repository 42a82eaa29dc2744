/*
 * Decodes the reply to a flash-sale purchase. Only result is always present. mainId and id name
 * the offer when they are sent, target holds the bought item and provide lists the items taken.
 * Each of these is left at 0, null or empty when it is omitted.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace lanmetia
{
	/// <summary>
	/// The answer to a flash-sale purchase: result 0 bought (provide items taken, target given),
	/// otherwise refused.
	/// </summary>
	[Serializable, ProtoContract(Name="ActivitySeckillResponseProto")]
	public class ActivitySeckillResponseProto : IExtensible
	{
		/// <summary>
		/// Always written, even when 0; check it before relying on target or provide.
		/// </summary>
		private int _result;

		private int _mainId;

		private int _id;

		private ActivityItemProto _target;

		/// <summary>
		/// Starts empty and has no setter. protobuf-net appends each decoded entry, so decoding
		/// into an existing instance adds to any entries already there.
		/// </summary>
		private readonly List<ActivityItemProto> _provide = new List<ActivityItemProto>();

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

		[DefaultValue(0), ProtoMember(3, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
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

		[DefaultValue(null), ProtoMember(4, IsRequired=false, Name="target", DataFormat=DataFormat.Default)]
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

		[ProtoMember(5, Name="provide", DataFormat=DataFormat.Default)]
		public List<ActivityItemProto> provide
		{
			get
			{
				return this._provide;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
