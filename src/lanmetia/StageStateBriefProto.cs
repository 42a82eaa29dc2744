/*
 * Defines a protobuf-net message that snapshots a stage in progress: a required stage id, optional
 * counters, a double, a nested VariableValuesProto and an ordered list of StageBlockBriefProto
 * blocks. currentBlockIndex and each block's own index are separate ints, and this class does no
 * checking between them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageStateBriefProto")]
	public partial class StageStateBriefProto : global::ProtoBuf.IExtensible
	{
		public StageStateBriefProto() {}
		
		/// <summary>
		/// Required tag 1, written even when 0. Every other member is optional and skipped at its
		/// default.
		/// </summary>
		private int _stageId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int stageId
		{
			get { return _stageId; }
			set { _stageId = value; }
		}
		private int _stageType = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int stageType
		{
			get { return _stageType; }
			set { _stageType = value; }
		}
		private int _formationId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int formationId
		{
			get { return _formationId; }
			set { _formationId = value; }
		}
		/// <summary>
		/// Omitted when 0. A reader gets 0 from the initializer either way, so 0 and absent look
		/// the same.
		/// </summary>
		private int _currentBlockIndex = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"currentBlockIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int currentBlockIndex
		{
			get { return _currentBlockIndex; }
			set { _currentBlockIndex = value; }
		}
		/// <summary>
		/// Repeated tag 5 that keeps its order: protobuf-net writes blocks in list order and
		/// appends them in the order read, so list position survives a round trip. The list has no
		/// setter.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StageBlockBriefProto> _blocks = new global::System.Collections.Generic.List<StageBlockBriefProto>();
		[global::ProtoBuf.ProtoMember(5, Name=@"blocks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StageBlockBriefProto> blocks
		{
			get { return _blocks; }
		}
		/// <summary>
		/// Null until set; a null is not written.
		/// </summary>
		private VariableValuesProto _curHps = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"curHps", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public VariableValuesProto curHps
		{
			get { return _curHps; }
			set { _curHps = value; }
		}
		private int _goldBoxNum = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"goldBoxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goldBoxNum
		{
			get { return _goldBoxNum; }
			set { _goldBoxNum = value; }
		}
		/// <summary>
		/// Optional double at tag 8, left out when exactly 0.0.
		/// </summary>
		private double _energy = default(double);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double energy
		{
			get { return _energy; }
			set { _energy = value; }
		}
		private int _enemyAttributeX = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"enemyAttributeX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int enemyAttributeX
		{
			get { return _enemyAttributeX; }
			set { _enemyAttributeX = value; }
		}
		/// <summary>
		/// Optional here, unlike the required result in StageCompleteProto, so a result of 0 is not
		/// written at all.
		/// </summary>
		private int _result = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// Unknown-field store required by IExtensible, created on demand through
		/// Extensible.GetExtensionObject.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
