using ProtoBuf;
using System;

namespace lanmetia
{
	/// <summary>
	/// Signs in for the reward of day (or takes its VIP bonus once the base reward is taken).
	/// </summary>
	[Serializable, ProtoContract(Name="ContSignRequestProto")]
	public class ContSignRequestProto : IExtensible
	{
		private int _day;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="day", DataFormat=DataFormat.TwosComplement)]
		public int day
		{
			get
			{
				return this._day;
			}
			set
			{
				this._day = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
