using ProtoBuf;
using System;
using System.ComponentModel;

namespace lanmetia
{
	/// <summary>
	/// The player's boss battle challenges today: how many times were bought (buyTimes) and how many
	/// battles were fought (battleTimes); 0 when absent.
	/// </summary>
	[Serializable, ProtoContract(Name="BossInfoProto")]
	public class BossInfoProto : IExtensible
	{
		private int _buyTimes;

		private int _battleTimes;

		private IExtension extensionObject;

		[DefaultValue(0), ProtoMember(1, IsRequired=false, Name="buyTimes", DataFormat=DataFormat.TwosComplement)]
		public int buyTimes
		{
			get
			{
				return this._buyTimes;
			}
			set
			{
				this._buyTimes = value;
			}
		}

		[DefaultValue(0), ProtoMember(2, IsRequired=false, Name="battleTimes", DataFormat=DataFormat.TwosComplement)]
		public int battleTimes
		{
			get
			{
				return this._battleTimes;
			}
			set
			{
				this._battleTimes = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
