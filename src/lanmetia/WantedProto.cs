using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace lanmetia
{
	/// <summary>
	/// The player's wanted (bounty) state as EnterGameCharProto.wantedInfo carries it: the bosses the
	/// player found (wantedList) and those shared with the player (shareList), the kill rewards
	/// (rewardList) with the ids of those already claimed (alreadyGotList), the player's kill count and
	/// how many times today a challenge ticket was bought with diamonds (0 when absent).
	/// </summary>
	[Serializable, ProtoContract(Name="WantedProto")]
	public class WantedProto : IExtensible
	{
		private readonly List<WantedBossDetailProto> _wantedList = new List<WantedBossDetailProto>();

		private readonly List<WantedBossDetailProto> _shareList = new List<WantedBossDetailProto>();

		private readonly List<WantedRewardProto> _rewardList = new List<WantedRewardProto>();

		private readonly List<int> _alreadyGotList = new List<int>();

		private int _killNum;

		private int _diamondTimes;

		private IExtension extensionObject;

		[ProtoMember(1, Name="wantedList", DataFormat=DataFormat.Default)]
		public List<WantedBossDetailProto> wantedList
		{
			get
			{
				return this._wantedList;
			}
		}

		[ProtoMember(2, Name="shareList", DataFormat=DataFormat.Default)]
		public List<WantedBossDetailProto> shareList
		{
			get
			{
				return this._shareList;
			}
		}

		[ProtoMember(3, Name="rewardList", DataFormat=DataFormat.Default)]
		public List<WantedRewardProto> rewardList
		{
			get
			{
				return this._rewardList;
			}
		}

		[ProtoMember(4, Name="alreadyGotList", DataFormat=DataFormat.TwosComplement)]
		public List<int> alreadyGotList
		{
			get
			{
				return this._alreadyGotList;
			}
		}

		[DefaultValue(0), ProtoMember(5, IsRequired=false, Name="killNum", DataFormat=DataFormat.TwosComplement)]
		public int killNum
		{
			get
			{
				return this._killNum;
			}
			set
			{
				this._killNum = value;
			}
		}

		[DefaultValue(0), ProtoMember(6, IsRequired=false, Name="diamondTimes", DataFormat=DataFormat.TwosComplement)]
		public int diamondTimes
		{
			get
			{
				return this._diamondTimes;
			}
			set
			{
				this._diamondTimes = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
