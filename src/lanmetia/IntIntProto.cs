using ProtoBuf;
using System;

namespace lanmetia
{
	/// <summary>
	/// A pair of ints, e.g. a preaching buff's type (intValue1) and its value (intValue2). Both are
	/// always written.
	/// </summary>
	[Serializable, ProtoContract(Name="IntIntProto")]
	public class IntIntProto : IExtensible
	{
		private int _intValue1;

		private int _intValue2;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=true, Name="intValue1", DataFormat=DataFormat.TwosComplement)]
		public int intValue1
		{
			get
			{
				return this._intValue1;
			}
			set
			{
				this._intValue1 = value;
			}
		}

		[ProtoMember(2, IsRequired=true, Name="intValue2", DataFormat=DataFormat.TwosComplement)]
		public int intValue2
		{
			get
			{
				return this._intValue2;
			}
			set
			{
				this._intValue2 = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
