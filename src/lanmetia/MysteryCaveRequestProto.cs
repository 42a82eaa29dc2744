/*
 * Wraps one required integer, costLevel, as a protobuf-net message. Tag 1 is written even at zero,
 * and unrecognised tags are retained through the extension object.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
	[Serializable, ProtoContract(Name = @"MysteryCaveRequestProto")]
	public class MysteryCaveRequestProto : IExtensible
	{
		private int _costLevel;
        private IExtension extensionObject;
		public MysteryCaveRequestProto() {}

		[ProtoMember(1, IsRequired = true, Name = @"costLevel", DataFormat = DataFormat.TwosComplement)]
		public int costLevel
		{
			get { return _costLevel; }
			set { _costLevel = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
