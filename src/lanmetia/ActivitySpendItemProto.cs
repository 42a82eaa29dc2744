/*
 * Carries one single-recharge tier as a protobuf-net message. id is always written. The recharge
 * threshold, the earned and taken claim counts, the limit and the period strings are left off the
 * wire at 0 or empty. reward is a repeated list of items.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace lanmetia
{
	/// <summary>
	/// One single-recharge tier: a recharge of needRechargeNum earns one claim, up to maxNum claims;
	/// currentNum claims are earned and not yet taken, rewardGotten claims are taken.
	/// </summary>
	[Serializable, ProtoContract(Name="ActivitySpendItemProto")]
	public class ActivitySpendItemProto : IExtensible
	{
		private int _id;

		private int _needRechargeNum;

		private int _currentNum;

		private int _maxNum;

		/// <summary>
		/// An int count, unlike the bool of the same name in ActivityUpgradeItemProto, so code that
		/// handles both kinds must not treat the two fields alike.
		/// </summary>
		private int _rewardGotten;

		/// <summary>
		/// Never null and without a setter; decoding appends each reward item, and an empty list is
		/// not written.
		/// </summary>
		private readonly List<ActivityItemProto> _reward = new List<ActivityItemProto>();

		/// <summary>
		/// The period is text here, not a millisecond count like singleStartTime in
		/// ActivitySeckillItemProto; empty is the default and is not sent.
		/// </summary>
		private string _startTime = string.Empty;

		private string _endTime = string.Empty;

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

		/// <summary>
		/// 0 is the default and is then not written, so a reader cannot tell a zero threshold from
		/// a missing one.
		/// </summary>
		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="needRechargeNum", DataFormat=DataFormat.TwosComplement)]
		public int needRechargeNum
		{
			get
			{
				return this._needRechargeNum;
			}
			set
			{
				this._needRechargeNum = value;
			}
		}

		[DefaultValue(0), ProtoMember(3, IsRequired=false, Name="currentNum", DataFormat=DataFormat.TwosComplement)]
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

		[DefaultValue(0), ProtoMember(4, IsRequired=false, Name="maxNum", DataFormat=DataFormat.TwosComplement)]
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

		[DefaultValue(0), ProtoMember(5, IsRequired=false, Name="rewardGotten", DataFormat=DataFormat.TwosComplement)]
		public int rewardGotten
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

		[ProtoMember(6, Name="reward", DataFormat=DataFormat.Default)]
		public List<ActivityItemProto> reward
		{
			get
			{
				return this._reward;
			}
		}

		[DefaultValue(""), ProtoMember(7, IsRequired=false, Name="startTime", DataFormat=DataFormat.Default)]
		public string startTime
		{
			get
			{
				return this._startTime;
			}
			set
			{
				this._startTime = value;
			}
		}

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
