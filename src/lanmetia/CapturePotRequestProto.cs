/*
 * Wraps one required integer, npcPotId, as a protobuf-net message. Tag 1 is written even when the
 * id is zero, and any unknown tags a reader meets are kept through the extension object.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
	[Serializable, ProtoContract(Name = @"CapturePotRequestProto")]
	public class CapturePotRequestProto : IExtensible
	{
		private int _npcPotId;
        private IExtension extensionObject;
		public CapturePotRequestProto() {}

		[ProtoMember(1, IsRequired = true, Name = @"npcPotId", DataFormat = DataFormat.TwosComplement)]
		public int npcPotId
		{
			get { return _npcPotId; }
			set { _npcPotId = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
