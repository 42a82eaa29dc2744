/*
 * Response message for an achievement claim: a required result code, then the claimed id and the
 * reward, both optional.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace lanmetia
{
	/// <summary>
	/// The answer to an achievement claim: result 0 given, otherwise refused.
	/// </summary>
	[Serializable, ProtoContract(Name="AchievementRewardResponseProto")]
	public class AchievementRewardResponseProto : IExtensible
	{
		private int _result;

		private int _id;

		private RewardProto _reward;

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

		/// <summary>
		/// Optional with default 0: an id of 0 is not written, so a reply without it reads 0.
		/// </summary>
		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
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
		/// Left null when the reply carries no reward; check for null before reading it.
		/// </summary>
		[DefaultValue(null), ProtoMember(3, IsRequired=false, Name="reward", DataFormat=DataFormat.Default)]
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
