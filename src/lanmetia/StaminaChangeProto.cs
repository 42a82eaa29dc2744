using ProtoBuf;
using System;

namespace lanmetia
{
	/// <summary>
	/// Declares no fields: every field received lands in extensionObject and is written back.
	/// </summary>
	[Serializable, ProtoContract(Name="StaminaChangeProto")]
	public class StaminaChangeProto : IExtensible
	{
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
