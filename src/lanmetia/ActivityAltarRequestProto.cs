/*
 * Defines a protobuf-net message with one required integer, activityId, which is written as field
 * 1 on every serialization.
 */
using ProtoBuf;
using System;

namespace lanmetia
{
	[Serializable, ProtoContract(Name="ActivityAltarRequestProto")]
	public class ActivityAltarRequestProto : IExtensible
	{
		private int _activityId;
		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="activityId", DataFormat=DataFormat.TwosComplement)]
		public int activityId
		{
			get
			{
				return this._activityId;
			}
			set
			{
				this._activityId = value;
			}
		}

		/// <summary>
		/// Allocates storage for unknown wire fields only when asked, so those fields survive a
		/// read and a rewrite.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
