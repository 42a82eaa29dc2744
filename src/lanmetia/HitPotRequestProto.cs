/*
 * Wraps one required integer, playerPotId, as a protobuf-net message. Tag 1 is written even when
 * the value is zero, and unknown tags are kept through the extension object.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
	[Serializable, ProtoContract(Name = @"HitPotRequestProto")]
	public class HitPotRequestProto : IExtensible
	{
		private int _playerPotId;
        private IExtension extensionObject;
		public HitPotRequestProto() {}

		[ProtoMember(1, IsRequired = true, Name = @"playerPotId", DataFormat = DataFormat.TwosComplement)]
		public int playerPotId
		{
			get { return _playerPotId; }
			set { _playerPotId = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
