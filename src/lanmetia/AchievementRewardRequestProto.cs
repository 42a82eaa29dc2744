/*
 * Request message with one field, the achievement id; because it is required, it is always
 * written, even when 0.
 */
using ProtoBuf;
using System;

namespace lanmetia
{
	/// <summary>
	/// Claims the reward of achievement id.
	/// </summary>
	[Serializable, ProtoContract(Name="AchievementRewardRequestProto")]
	public class AchievementRewardRequestProto : IExtensible
	{
		private int _id;

		/// <summary>
		/// Keeps unknown fields across a read and a write.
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

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
