/*
 * Defines a reply with a required result code, one optional WantedRewardProto and a repeated list
 * of changed ItemProto stacks. A null reward is left off the wire and stays null after reading.
 * The items list is created empty and only grows by appending.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedDamageRewardResponseProto")]
public class WantedDamageRewardResponseProto : global::ProtoBuf.IExtensible
{
	
	private int _result;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int result
	{
		get { return _result; }
		set { _result = value; }
	}
	
	private WantedRewardProto _reward;
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(null)]
	public WantedRewardProto reward
	{
		get { return _reward; }
		set { _reward = value; }
	}
	/// <summary>
	/// (added member) The bag stacks this answer changed, each with its new count (0: gone).
	/// </summary>
	private readonly global::System.Collections.Generic.List<ItemProto> _items = new global::System.Collections.Generic.List<ItemProto>();
	/// <summary>
	/// Tag 3 holds any number of ItemProto entries. When none are written, the reader sees an empty
	/// list, never null.
	/// </summary>
	[global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<ItemProto> items
	{
		get { return _items; }
	}
	private global::ProtoBuf.IExtension extensionObject;

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

}
