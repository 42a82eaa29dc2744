/*
 * Wraps one required integer, toolType, as a protobuf-net message. Tag 1 is written even at zero,
 * and unknown tags are kept through the extension object.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
	[Serializable, ProtoContract(Name = @"UpToolLevelRequestProto")]
	public class UpToolLevelRequestProto : IExtensible
	{
		private int _toolType;
        private IExtension extensionObject;
		public UpToolLevelRequestProto() {}

		[ProtoMember(1, IsRequired = true, Name = @"toolType", DataFormat = DataFormat.TwosComplement)]
		public int toolType
		{
			get { return _toolType; }
			set { _toolType = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
