/*
 * Encodes one instance id together with two optional integer selectors, battleType and costType.
 * Only instId is forced onto the wire; either selector equal to 0 is omitted and read back as 0.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedBattleBeginRequestProto")]
public class WantedBattleBeginRequestProto : global::ProtoBuf.IExtensible
{
	
	private int _instId;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int instId
	{
		get { return _instId; }
		set { _instId = value; }
	}
	
	private int _battleType;
	/// <summary>
	/// A battleType of 0 and an unsent battleType decode the same way, so 0 is what a receiver sees
	/// whenever the sender leaves the member out.
	/// </summary>
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int battleType
	{
		get { return _battleType; }
		set { _battleType = value; }
	}
	
	private int _costType;
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"costType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int costType
	{
		get { return _costType; }
		set { _costType = value; }
	}
	private global::ProtoBuf.IExtension extensionObject;

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

}
