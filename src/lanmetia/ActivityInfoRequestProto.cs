using ProtoBuf;
using System;

namespace lanmetia
{
	/// <summary>
	/// Asks for one activity's state by its main id (a lottery's tab id, a growth fund's id).
	/// </summary>
	[Serializable, ProtoContract(Name="ActivityInfoRequestProto")]
	public class ActivityInfoRequestProto : IExtensible
	{
		private int _mainId;

		private IExtension extensionObject;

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

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
