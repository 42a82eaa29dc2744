/*
 * Request message naming an activity tier to claim. mainId and id are both required, so both are
 * written even when 0.
 */
using ProtoBuf;
using System;

namespace lanmetia
{
	/// <summary>
	/// Claims the reward of tier id of the activity mainId.
	/// </summary>
	[Serializable, ProtoContract(Name="ActivityGetRewardRequestProto")]
	public class ActivityGetRewardRequestProto : IExtensible
	{
		private int _mainId;

		private int _id;

		private IExtension extensionObject;

		/// <summary>
		/// Field 1 is mainId and field 2 is id; the numbers, not the names, must match the server's
		/// message.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="mainId", DataFormat=DataFormat.TwosComplement)]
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

		[ProtoMember(2, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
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
