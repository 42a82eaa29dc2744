/*
 * Models a reply that always carries a result code. It may also carry a WantedBossInfoProto, a
 * battle type, a diamond count, a repeated list of changed ItemProto stacks and a diamondTimes
 * count. Optional members at their defaults (null or 0) are not written, so a reader gets those
 * defaults back. The items list is filled by appending and stays empty when no tag 5 appears.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedBattleBeginResponseProto")]
public class WantedBattleBeginResponseProto : global::ProtoBuf.IExtensible
{
	
	private int _result;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int result
	{
		get { return _result; }
		set { _result = value; }
	}
	
	private WantedBossInfoProto _bossInfo;
	/// <summary>
	/// A null bossInfo is skipped on write and stays null after reading, so code reading the reply
	/// has to null-check it.
	/// </summary>
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(null)]
	public WantedBossInfoProto bossInfo
	{
		get { return _bossInfo; }
		set { _bossInfo = value; }
	}
	
	private int _battleType;
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int battleType
	{
		get { return _battleType; }
		set { _battleType = value; }
	}
	/// <summary>
	/// (added member) The player's diamonds after this answer.
	/// </summary>
	private int _diamond;
	/// <summary>
	/// 0 is the declared default, so a diamond balance of exactly 0 is not transmitted. It decodes
	/// to 0, the same as an absent field.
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
	/// <summary>
	/// (added member) The tickets bought with diamonds today, after this answer.
	/// </summary>
	private int _diamondTimes;
	/// <summary>
	/// Tag 6 follows the same rule: a count of 0 and an omitted field look identical to the reader.
	/// </summary>
	[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"diamondTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int diamondTimes
	{
		get { return _diamondTimes; }
		set { _diamondTimes = value; }
	}
	private global::ProtoBuf.IExtension extensionObject;

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

}
