/*
 * A recharge reply as a protobuf-net contract. It has four optional scalars and one repeated list,
 * and nothing in it is required. A scalar equal to its DefaultValue is not written, so 0 diamonds,
 * VIP level 0, 0 experience and a false flag all arrive as absent fields. The list is written as
 * one entry for each element and is left out when empty.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
/// <summary>
/// The server's word on a paid diamond pack: the player's diamonds, VIP level and experience, the
/// pack prices ever bought and the first-charge flag after it.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RechargeResponseProto")]
public class RechargeResponseProto : global::ProtoBuf.IExtensible
{
	
	/// <summary>
	/// Defaults to 0, so a player with 0 diamonds gets no field 1 on the wire.
	/// </summary>
	private int _diamond;
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int diamond
	{
		get { return _diamond; }
		set { _diamond = value; }
	}
	
	private int _viplevel;
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int viplevel
	{
		get { return _viplevel; }
		set { _viplevel = value; }
	}
	
	/// <summary>
	/// A double, so experience can go past int's range without overflow.
	/// </summary>
	private double _vipexp;
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"vipexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(double))]
	public double vipexp
	{
		get { return _vipexp; }
		set { _vipexp = value; }
	}
	
	/// <summary>
	/// Readonly, with a getter only: protobuf-net adds read entries to this list in place. For
	/// example, reading entries 6 and 30 into an object that already holds 6 gives 6, 6, 30.
	/// </summary>
	private readonly global::System.Collections.Generic.List<int> _diamondBought = new global::System.Collections.Generic.List<int>();
	[global::ProtoBuf.ProtoMember(4, Name=@"diamondBought", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public global::System.Collections.Generic.List<int> diamondBought
	{
		get { return _diamondBought; }
	}
	
	/// <summary>
	/// False is the DefaultValue, so false is never written and an absent field 5 reads as false.
	/// </summary>
	private bool _getVipFirst;
	[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"getVipFirst", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(default(bool))]
	public bool getVipFirst
	{
		get { return _getVipFirst; }
		set { _getVipFirst = value; }
	}
	private global::ProtoBuf.IExtension extensionObject;

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

}
