/*
 * Protocol-buffer message with two repeated fields: the rank rewards (field 1) and the ranked
 * entries (field 2).
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace lanmetia
{
	/// <summary>
	/// The ranking of a ranked activity: its rank rewards and the ranked players, best first.
	/// </summary>
	[Serializable, ProtoContract(Name="ActivityRankInfoProto")]
	public class ActivityRankInfoProto : IExtensible
	{
		/// <summary>
		/// Both lists are read-only and start empty. The deserializer adds to them, so a message
		/// without a field leaves that list empty, not null.
		/// </summary>
		private readonly List<ActivityRankRewardProto> _rewards = new List<ActivityRankRewardProto>();

		private readonly List<RankInfoProto> _ranks = new List<RankInfoProto>();

		private IExtension extensionObject;

		[ProtoMember(1, Name="rewards", DataFormat=DataFormat.Default)]
		public List<ActivityRankRewardProto> rewards
		{
			get
			{
				return this._rewards;
			}
		}

		[ProtoMember(2, Name="ranks", DataFormat=DataFormat.Default)]
		public List<RankInfoProto> ranks
		{
			get
			{
				return this._ranks;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
