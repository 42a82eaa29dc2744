/*
 * Describes one ranking row as a protobuf-net contract. Only rank, field 1, is required; the other
 * seven fields are optional, and each has a DefaultValue equal to its field's initial value.
 * protobuf-net skips an optional field whose value equals its DefaultValue, so a receiver cannot
 * tell an absent field from one holding 0, false or "".
 */
using System;
using ProtoBuf;

namespace lanmetia
{
/// <summary>
/// One ranking row: the rank, the player (name, level, sex, peak arena grade), the times the player
/// was rewarded for a top rank (reborns) and the damage counted (damageBig wins when sent).
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankListResponseDetailProto")]
public class RankListResponseDetailProto : global::ProtoBuf.IExtensible
{
	
	private int _rank;
	/// <summary>
	/// Required, so it is written even when it is 0.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int rank
	{
		get { return _rank; }
		set { _rank = value; }
	}
	/// <summary>
	/// Initialised to "" rather than null so that a row read without field 2 matches the
	/// DefaultValue below.
	/// </summary>
	private string _playerName = "";
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string playerName
	{
		get { return _playerName; }
		set { _playerName = value; }
	}
	private int _playerLevel;
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int playerLevel
	{
		get { return _playerLevel; }
		set { _playerLevel = value; }
	}
	private bool _isMale;
	[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(default(bool))]
	public bool isMale
	{
		get { return _isMale; }
		set { _isMale = value; }
	}
	/// <summary>
	/// Reads as 0 when the sender leaves field 5 out; an int of 0 is never written.
	/// </summary>
	private int _peakArenaGrade;
	[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"peakArenaGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int peakArenaGrade
	{
		get { return _peakArenaGrade; }
		set { _peakArenaGrade = value; }
	}
	private int _reborns;
	[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int reborns
	{
		get { return _reborns; }
		set { _reborns = value; }
	}
	/// <summary>
	/// A double holds totals past int's 2,147,483,647 limit, but whole numbers above 2^53 lose
	/// precision.
	/// </summary>
	private double _damage;
	[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(double))]
	public double damage
	{
		get { return _damage; }
		set { _damage = value; }
	}
	/// <summary>
	/// Initialised to "" so that a missing field 8 reads the same as one sent empty.
	/// </summary>
	private string _damageBig = "";
	[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"damageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string damageBig
	{
		get { return _damageBig; }
		set { _damageBig = value; }
	}
	private global::ProtoBuf.IExtension extensionObject;

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

}
