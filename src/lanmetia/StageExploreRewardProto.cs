/*
 * Defines a protobuf-net message pairing a required stage id with an optional nested RewardProto.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageExploreRewardProto")]
	public partial class StageExploreRewardProto : global::ProtoBuf.IExtensible
	{
		public StageExploreRewardProto() {}
		
		/// <summary>
		/// Required tag 1, written even when 0, so each encoded instance names its stage.
		/// </summary>
		private int _stageId;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int stageId
		{
			get { return _stageId; }
			set { _stageId = value; }
		}
		/// <summary>
		/// Null when no reward was set or tag 2 was absent; a null is not written.
		/// </summary>
		private RewardProto _reward = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RewardProto reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
