/*
 * Response message to a tier claim: a required result code, the optional mainId and id of the
 * tier, and a repeated list of reward items.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace lanmetia
{
	/// <summary>
	/// The answer to a tier claim: result 0 claimed (rewards given), otherwise refused.
	/// </summary>
	[Serializable, ProtoContract(Name="ActivityGetRewardResponseProto")]
	public class ActivityGetRewardResponseProto : IExtensible
	{
		private int _result;

		private int _mainId;

		private int _id;

		/// <summary>
		/// Created empty and only appended to by the deserializer, so a reply with no rewards gives
		/// an empty list, never null.
		/// </summary>
		private readonly List<ActivityItemProto> _rewards = new List<ActivityItemProto>();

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
		/// Optional with default 0, so a reply that leaves out mainId or id reads it as 0, which a
		/// caller can't tell from a real 0.
		/// </summary>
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

		[ProtoMember(4, Name="rewards", DataFormat=DataFormat.Default)]
		public List<ActivityItemProto> rewards
		{
			get
			{
				return this._rewards;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
