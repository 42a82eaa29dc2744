using ProtoBuf;
using System;

namespace lanmetia
{
	/// <summary>
	/// One month card of the player: its id (1 month card, 2 luxury month card, 3, 4 lifelong) and
	/// the time it runs until, in milliseconds since 1970 (0 or past: not running). Both are always
	/// written.
	/// </summary>
	[Serializable, ProtoContract(Name="VipMonthInfoProto")]
	public class VipMonthInfoProto : IExtensible
	{
		private int _id;

		private long _vipLastDate;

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

		[ProtoMember(2, IsRequired=true, Name="vipLastDate", DataFormat=DataFormat.TwosComplement)]
		public long vipLastDate
		{
			get
			{
				return this._vipLastDate;
			}
			set
			{
				this._vipLastDate = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
