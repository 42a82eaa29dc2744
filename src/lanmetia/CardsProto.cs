/*
 * An empty protobuf-net contract whose received fields are kept solely in its extension object.
 */
using ProtoBuf;
using System;

namespace lanmetia
{
	[Serializable, ProtoContract(Name="CardsProto")]
	public class CardsProto : IExtensible
	{
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
