/*
 * Carries the server's answer to a first-charge reward claim as a protobuf-net message: a required
 * status code in field 1 and a repeated list of reward items in field 2, which protobuf-net fills
 * by adding to the existing list.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
/// <summary>
/// Reply to the first-charge reward claim: result 0 with the items given, or a refusal (below 0,
/// an error code) with none.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FirstChargeRewardResponseProto")]
public class FirstChargeRewardResponseProto : global::ProtoBuf.IExtensible
{
	
	private int _result;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int result
	{
		get { return _result; }
		set { _result = value; }
	}
	
	/// <summary>
	/// The list is created once and exposed only through a getter, so callers can read it or add to
	/// it but never replace it; an absent field leaves it empty, not null.
	/// </summary>
	private readonly global::System.Collections.Generic.List<RewardItemProto> _reward = new global::System.Collections.Generic.List<RewardItemProto>();
	[global::ProtoBuf.ProtoMember(2, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<RewardItemProto> reward
	{
		get { return _reward; }
	}
	private global::ProtoBuf.IExtension extensionObject;

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

}
