/*
 * Pairs one WantedBossDetailProto with an integer change code in a protobuf-net message. Both
 * members are optional, so a null bossListInfo or a changeType of 0 is not written. A reader then
 * gets those same defaults back.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossInfoChangeProto")]
public class BossInfoChangeProto : global::ProtoBuf.IExtensible
{
	
	private WantedBossDetailProto _bossListInfo;
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bossListInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(null)]
	public WantedBossDetailProto bossListInfo
	{
		get { return _bossListInfo; }
		set { _bossListInfo = value; }
	}
	private int _changeType;
	/// <summary>
	/// Tag 2 is this member's identity on the wire. Renaming the property leaves encoded data
	/// readable, but changing the number does not.
	/// </summary>
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"changeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int changeType
	{
		get { return _changeType; }
		set { _changeType = value; }
	}
	private global::ProtoBuf.IExtension extensionObject;

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
