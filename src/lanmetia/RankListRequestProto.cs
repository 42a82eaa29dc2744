/*
 * A one-field request contract: protobuf-net writes rankType as field 1 every time, even when it
 * is 0, because the field is marked required.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
/// <summary>
/// Asks for a ranking by its type (3: the wanted boss damage ranking).
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankListRequestProto")]
public class RankListRequestProto : global::ProtoBuf.IExtensible
{
	
	private int _rankType;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int rankType
	{
		get { return _rankType; }
		set { _rankType = value; }
	}
	/// <summary>
	/// Holds any fields the stream carries that this class does not declare, so they survive a read
	/// and a write.
	/// </summary>
	private global::ProtoBuf.IExtension extensionObject;

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

}
