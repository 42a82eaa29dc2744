/*
 * Carries one rank tier's reward as a protobuf-net message: the rank number is always written,
 * while the nested reward is optional. Fields the contract does not declare are kept in the
 * extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace lanmetia
{
	/// <summary>
	/// The reward of the ranks down to rank (the ranks after the previous tier's rank).
	/// </summary>
	[Serializable, ProtoContract(Name="ActivityRankRewardProto")]
	public class ActivityRankRewardProto : IExtensible
	{
		private int _rank;

		private RewardProto _reward;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="rank", DataFormat=DataFormat.TwosComplement)]
		public int rank
		{
			get
			{
				return this._rank;
			}
			set
			{
				this._rank = value;
			}
		}

		/// <summary>
		/// A null reward is left off the wire, so a reader gets null back rather than an empty
		/// reward.
		/// </summary>
		[DefaultValue(null), ProtoMember(2, IsRequired=false, Name="reward", DataFormat=DataFormat.Default)]
		public RewardProto reward
		{
			get
			{
				return this._reward;
			}
			set
			{
				this._reward = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
