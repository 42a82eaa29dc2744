using System;
using ProtoBuf;

namespace lanmetia
{
/// <summary>
/// Answer to CreateCharRequestProto. result 1: created, EnterGameCharProto follows; 0: the name is
/// taken; below 0: an error code.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreateCharResponseProto")]
public class CreateCharResponseProto : global::ProtoBuf.IExtensible
{
	
	private int _result;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int result
	{
		get { return _result; }
		set { _result = value; }
	}
	private global::ProtoBuf.IExtension extensionObject;

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

}
