/*
 * Defines a protobuf-net message carrying one player's id, name, level, icon and two help values.
 * StageBlockProto refers to it through playerInfo, and only playerId is required.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageBlockPlayerProto")]
	public partial class StageBlockPlayerProto : global::ProtoBuf.IExtensible
	{
		public StageBlockPlayerProto() {}
		
		/// <summary>
		/// Required tag 1, written even when 0. Every other member here is optional and dropped at
		/// its default.
		/// </summary>
		private int _playerId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int playerId
		{
			get { return _playerId; }
			set { _playerId = value; }
		}
		/// <summary>
		/// Starts as string.Empty to match DefaultValue(""), so an empty name is not written. A
		/// message without tag 2 reads back as empty rather than null, and strings travel as UTF-8.
		/// </summary>
		private string _playerName = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string playerName
		{
			get { return _playerName; }
			set { _playerName = value; }
		}
		private int _playerLevel = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int playerLevel
		{
			get { return _playerLevel; }
			set { _playerLevel = value; }
		}
		private int _playerIcon = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int playerIcon
		{
			get { return _playerIcon; }
			set { _playerIcon = value; }
		}
		/// <summary>
		/// helpType and helpValue are plain varints (tags 5 and 6). Under TwosComplement a negative
		/// value takes ten bytes, so -1 costs ten bytes where 1 costs one.
		/// </summary>
		private int _helpType = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"helpType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int helpType
		{
			get { return _helpType; }
			set { _helpType = value; }
		}
		private int _helpValue = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"helpValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int helpValue
		{
			get { return _helpValue; }
			set { _helpValue = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
