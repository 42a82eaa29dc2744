using ProtoBuf;
using System;

namespace lanmetia
{
	/// <summary>
	/// Claims (or, for a weekly pack, buys) the VIP gift of level.
	/// </summary>
	[Serializable, ProtoContract(Name="VipGiftClaimRequestProto")]
	public class VipGiftClaimRequestProto : IExtensible
	{
		private int _level;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get
			{
				return this._level;
			}
			set
			{
				this._level = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
