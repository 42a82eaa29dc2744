/*
 * Describes one record: a required instance id plus many optional members. These are boss id,
 * level, starting and current HP (as doubles and as strings), a 64-bit escape time, quality,
 * finder and killer names and ids, attend and share flags, difficulty and a multiplier.
 * BossInfoChangeProto holds one of these records and WantedRefreshResponseProto holds a list of
 * them. Changing a tag or type here therefore changes both messages on the wire. Members at their
 * default are not written.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WantedBossDetailProto")]
public class WantedBossDetailProto : global::ProtoBuf.IExtensible
{
	
	private int _instId;
	/// <summary>
	/// instId is the only required member, so it is the one value every encoded record carries, 0
	/// included.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int instId
	{
		get { return _instId; }
		set { _instId = value; }
	}
	
	private int _bossId;
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int bossId
	{
		get { return _bossId; }
		set { _bossId = value; }
	}
	
	private int _level;
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int level
	{
		get { return _level; }
		set { _level = value; }
	}
	
	private double _initHP;
	/// <summary>
	/// initHP and curHP default to 0.0 and are omitted at that value. A record whose current HP is
	/// exactly 0 therefore arrives without tag 5 and reads back as 0.
	/// </summary>
	[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"initHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(double))]
	public double initHP
	{
		get { return _initHP; }
		set { _initHP = value; }
	}
	
	private double _curHP;
	[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"curHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(double))]
	public double curHP
	{
		get { return _curHP; }
		set { _curHP = value; }
	}
	
	private long _escapeTime;
	/// <summary>
	/// escapeTime is a long, so it holds values beyond int range; 0 is its default and is not sent.
	/// </summary>
	[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"escapeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(long))]
	public long escapeTime
	{
		get { return _escapeTime; }
		set { _escapeTime = value; }
	}
	
	private int _quality;
	[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int quality
	{
		get { return _quality; }
		set { _quality = value; }
	}
	
	/// <summary>
	/// The names default to string.Empty, so a record decoded without tag 8 or tag 10 exposes empty
	/// strings, not null.
	/// </summary>
	private string _finderName = string.Empty;
	[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"finderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string finderName
	{
		get { return _finderName; }
		set { _finderName = value; }
	}
	
	private bool _isAttend;
	/// <summary>
	/// isAttend and hasShare default to false and are written only when true.
	/// </summary>
	[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"isAttend", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(default(bool))]
	public bool isAttend
	{
		get { return _isAttend; }
		set { _isAttend = value; }
	}
	private string _killerName = string.Empty;
	[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"killerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string killerName
	{
		get { return _killerName; }
		set { _killerName = value; }
	}
	
	private int _killerId;
	/// <summary>
	/// killerId and finderId use 0 as their default, so an id of 0 cannot be told apart from no id
	/// on the wire.
	/// </summary>
	[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"killerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int killerId
	{
		get { return _killerId; }
		set { _killerId = value; }
	}
	
	private bool _hasShare;
	[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"hasShare", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue(default(bool))]
	public bool hasShare
	{
		get { return _hasShare; }
		set { _hasShare = value; }
	}
	
	private int _finderId;
	[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"finderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int finderId
	{
		get { return _finderId; }
		set { _finderId = value; }
	}
	
	private int _difficulty;
	/// <summary>
	/// difficulty and multiValue are plain ints with default 0 and no range check here. Under
	/// TwosComplement, a negative value serializes as a ten-byte varint.
	/// </summary>
	[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int difficulty
	{
		get { return _difficulty; }
		set { _difficulty = value; }
	}
	
	private int _multiValue;
	[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"multiValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int multiValue
	{
		get { return _multiValue; }
		set { _multiValue = value; }
	}
	/// <summary>
	/// Tags 16 and 17 sit alongside the double HP fields, tags 4 and 5; nothing here keeps the
	/// string and double forms in agreement.
	/// </summary>
	private string _initHPBig = string.Empty;
	[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"initHPBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string initHPBig
	{
		get { return _initHPBig; }
		set { _initHPBig = value; }
	}
	private string _curHPBig = string.Empty;
	[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"curHPBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string curHPBig
	{
		get { return _curHPBig; }
		set { _curHPBig = value; }
	}
	/// <summary>
	/// Stores fields with unknown tags read during decoding. GetExtensionObject returns the current
	/// store, which stays null when none exists and createIfMissing is false.
	/// </summary>
	private global::ProtoBuf.IExtension extensionObject;

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
