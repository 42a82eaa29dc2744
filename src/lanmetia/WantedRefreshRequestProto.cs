/*
 * Defines a message holding a single cost type on tag 1. The value is required, so a cost type of
 * 0 is still written rather than dropped as a default.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedRefreshRequestProto")]
public class WantedRefreshRequestProto : global::ProtoBuf.IExtensible
{
	
	private int _costType;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"costType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int costType
	{
		get { return _costType; }
		set { _costType = value; }
	}
	private global::ProtoBuf.IExtension extensionObject;

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

}
