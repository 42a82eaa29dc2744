using ProtoBuf;
using System;
using System.Collections.Generic;

namespace lanmetia
{
	/// <summary>
	/// The player's month cards as EnterGameCharProto.vipMonth carries them, one entry a card.
	/// </summary>
	[Serializable, ProtoContract(Name="VipMonthProto")]
	public class VipMonthProto : IExtensible
	{
		private readonly List<VipMonthInfoProto> _infos = new List<VipMonthInfoProto>();

		private IExtension extensionObject;

		[ProtoMember(1, Name="infos", DataFormat=DataFormat.Default)]
		public List<VipMonthInfoProto> infos
		{
			get
			{
				return this._infos;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
