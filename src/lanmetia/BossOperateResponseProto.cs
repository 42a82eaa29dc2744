/*
 * Holds a reply with a required result code, an optional instance id and isAuto flag, and two
 * repeated ItemProto lists, reward and items. Each list is created once and has no setter.
 * protobuf-net fills them by adding each decoded element, and code that builds a reply adds to
 * them the same way. An empty list writes nothing.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
 
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossOperateResponseProto")]
public class BossOperateResponseProto : global::ProtoBuf.IExtensible
{
	
	private int _result;
	/// <summary>
	/// result is always written, so a result of 0 still travels.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int result
	{
		get { return _result; }
		set { _result = value; }
	}
	private int _instanId;
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"instanId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int instanId
	{
		get { return _instanId; }
		set { _instanId = value; }
	}
	/// <summary>
	/// Under repeated tag 3, each ItemProto is written as its own embedded message. Merging into an
	/// existing instance appends to whatever the list already holds, so reusing one object for a
	/// second decode keeps the earlier entries.
	/// </summary>
	private readonly global::System.Collections.Generic.List<ItemProto> _reward = new global::System.Collections.Generic.List<ItemProto>();
	[global::ProtoBuf.ProtoMember(3, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<ItemProto> reward
	{
		get { return _reward; }
	}
	private bool _isAuto;
	[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isAuto", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(default(bool))]
	public bool isAuto
	{
		get { return _isAuto; }
		set { _isAuto = value; }
	}
	/// <summary>
	/// (added member) The bag stacks this answer changed, each with its new count (0: gone).
	/// </summary>
	private readonly global::System.Collections.Generic.List<ItemProto> _items = new global::System.Collections.Generic.List<ItemProto>();
	[global::ProtoBuf.ProtoMember(5, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<ItemProto> items
	{
		get { return _items; }
	}
	/// <summary>
	/// Keeps fields with tags this class does not know, read from the wire, so that re-serializing
	/// writes them back. GetExtensionObject creates that store only when createIfMissing is true.
	/// </summary>
	private global::ProtoBuf.IExtension extensionObject;

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

}
