/*
 * Describes a protobuf-net message with one optional nested message and two optional integers. The
 * serializer maps each property to its tag through the attributes and leaves off the wire any
 * field equal to its DefaultValue.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HardStageProto")]
	public partial class HardStageProto : global::ProtoBuf.IExtensible
	{
		public HardStageProto() {}
		
		/// <summary>
		/// Null means absent: a null sub-message is not written, and reading a message without tag
		/// 1 leaves it null.
		/// </summary>
		private BossInfoProto _hardBossInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hardBossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BossInfoProto hardBossInfo
		{
			get { return _hardBossInfo; }
			set { _hardBossInfo = value; }
		}
		private long _lastChallengeFailTime = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastChallengeFailTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastChallengeFailTime
		{
			get { return _lastChallengeFailTime; }
			set { _lastChallengeFailTime = value; }
		}
		/// <summary>
		/// Written as a varint under tag 3 only when nonzero. For example, 3 goes out as the two
		/// bytes 0x18 0x03: the header 3&lt;&lt;3|0, then the value.
		/// </summary>
		private int _failTimesToday = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"failTimesToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int failTimesToday
		{
			get { return _failTimesToday; }
			set { _failTimesToday = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
