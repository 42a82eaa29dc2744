using System;
using ProtoBuf;

namespace lanmetia
{
/// <summary>
/// A ranking: its type and its rows; the first row is the asking player's own (rank 0: not ranked),
/// the ranked rows follow in rank order.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankListResponseProto")]
public class RankListResponseProto : global::ProtoBuf.IExtensible
{
	
	private int _rankType;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int rankType
	{
		get { return _rankType; }
		set { _rankType = value; }
	}
	private readonly global::System.Collections.Generic.List<RankListResponseDetailProto> _details = new global::System.Collections.Generic.List<RankListResponseDetailProto>();
	[global::ProtoBuf.ProtoMember(2, Name=@"details", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<RankListResponseDetailProto> details
	{
		get { return _details; }
	}
	private global::ProtoBuf.IExtension extensionObject;

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

}
