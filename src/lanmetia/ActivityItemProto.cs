using ProtoBuf;
using System;

namespace lanmetia
{
	[Serializable, ProtoContract(Name="ActivityItemProto")]
	public class ActivityItemProto : IExtensible
	{
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
