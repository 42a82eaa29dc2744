/*
 * Decodes the reply to an item use: result is always present, while itemId and num are optional
 * and read as 0 when omitted.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
/// <summary>
/// Reply to an item use (ItemUseProto): result 0 with the item's count left, or a refusal (below
/// 0, an error code).
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemUseResponseProto")]
public class ItemUseResponseProto : global::ProtoBuf.IExtensible
{
	
	private int _result;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int result
	{
		get { return _result; }
		set { _result = value; }
	}
	
	/// <summary>
	/// Names the item that num belongs to; 0 when absent.
	/// </summary>
	private int _itemId;
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int itemId
	{
		get { return _itemId; }
		set { _itemId = value; }
	}
	
	/// <summary>
	/// The item's remaining count. 0 is not sent, so a reply that used up the last item carries no
	/// num field and reads as 0 anyway.
	/// </summary>
	private int _num;
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int num
	{
		get { return _num; }
		set { _num = value; }
	}
	private global::ProtoBuf.IExtension extensionObject;

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

}
