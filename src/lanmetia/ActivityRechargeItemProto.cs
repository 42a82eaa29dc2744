using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace lanmetia
{
	/// <summary>
	/// One accumulated-recharge tier: the amount recharged in the event against the tier's amount,
	/// its rewards, whether they were taken and the event period (empty: permanent).
	/// </summary>
	[Serializable, ProtoContract(Name="ActivityRechargeItemProto")]
	public class ActivityRechargeItemProto : IExtensible
	{
		private int _id;

		private int _currentNum;

		private int _maxNum;

		private readonly List<ActivityItemProto> _reward = new List<ActivityItemProto>();

		private bool _rewardGotten;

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

		[ProtoMember(4, Name="reward", DataFormat=DataFormat.Default)]
		public List<ActivityItemProto> reward
		{
			get
			{
				return this._reward;
			}
		}

		[DefaultValue(false), ProtoMember(5, IsRequired=false, Name="rewardGotten", DataFormat=DataFormat.Default)]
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

		[DefaultValue(""), ProtoMember(6, IsRequired=false, Name="startTime", DataFormat=DataFormat.Default)]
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

		[DefaultValue(""), ProtoMember(7, IsRequired=false, Name="endTime", DataFormat=DataFormat.Default)]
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
