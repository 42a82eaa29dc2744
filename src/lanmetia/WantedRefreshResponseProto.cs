/*
 * Models a reply with a required result code, an isAuto flag, a repeated list of
 * WantedBossDetailProto records, a diamond count and a repeated list of changed ItemProto stacks.
 * Both lists are created once and have no setter. Decoding fills them by appending, and callers
 * add to them rather than replace them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
 
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedRefreshResponseProto")]
public class WantedRefreshResponseProto : global::ProtoBuf.IExtensible
{
	
	private int _result;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int result
	{
		get { return _result; }
		set { _result = value; }
	}
	private bool _isAuto;
	/// <summary>
	/// isAuto is sent only when true.
	/// </summary>
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isAuto", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(default(bool))]
	public bool isAuto
	{
		get { return _isAuto; }
		set { _isAuto = value; }
	}
	/// <summary>
	/// Each WantedBossDetailProto is written as its own embedded message under tag 3, in list
	/// order, and read back in that order. An empty list writes nothing.
	/// </summary>
	private readonly global::System.Collections.Generic.List<WantedBossDetailProto> _wantedInfo = new global::System.Collections.Generic.List<WantedBossDetailProto>();
	[global::ProtoBuf.ProtoMember(3, Name=@"wantedInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<WantedBossDetailProto> wantedInfo
	{
		get { return _wantedInfo; }
	}
	/// <summary>
	/// (added member) The player's diamonds after this answer.
	/// </summary>
	private int _diamond;
	/// <summary>
	/// A diamond count of 0 matches the declared default and is omitted.
	/// </summary>
	[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int diamond
	{
		get { return _diamond; }
		set { _diamond = value; }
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
	private global::ProtoBuf.IExtension extensionObject;

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

}
