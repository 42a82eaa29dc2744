/*
 * Defines a single-field message holding one instance id. IsRequired on tag 1 puts the id on the
 * wire even when it is 0, so the encoded message is never empty.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedBossShareRequestProto")]
public class WantedBossShareRequestProto : global::ProtoBuf.IExtensible
{
	
	private int _instId;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int instId
	{
		get { return _instId; }
		set { _instId = value; }
	}
	private global::ProtoBuf.IExtension extensionObject;

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

}
