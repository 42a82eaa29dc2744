/*
 * Defines a protobuf-net message for one stage state: a required current id, an optional nested
 * NormalStageOpenedProto, nine optional numbers and a repeated list of NormalStageDetailProto
 * entries. Several members repeat fields of NormalStageOpenedProto under different tag numbers.
 * For example, difficulty is tag 7 in both, but bossFighted is 8 here and 5 there, so copying
 * between the two must go member by member. Optional members equal to zero are not written.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NormalStageProto")]
	public partial class NormalStageProto : global::ProtoBuf.IExtensible
	{
		public NormalStageProto() {}
		
		/// <summary>
		/// Required tag 1, written even when 0, unlike every other scalar in this class.
		/// </summary>
		private int _currentStageId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"currentStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currentStageId
		{
			get { return _currentStageId; }
			set { _currentStageId = value; }
		}
		/// <summary>
		/// Null unless the sender included tag 2, so code reading it has to handle null.
		/// </summary>
		private NormalStageOpenedProto _openedStageDetail = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"openedStageDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public NormalStageOpenedProto openedStageDetail
		{
			get { return _openedStageDetail; }
			set { _openedStageDetail = value; }
		}
		private int _stageType = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int stageType
		{
			get { return _stageType; }
			set { _stageType = value; }
		}
		private int _level = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private int _bossId = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int bossId
		{
			get { return _bossId; }
			set { _bossId = value; }
		}
		/// <summary>
		/// A double under tag 6. The similar double in NormalStageOpenedProto is process under tag
		/// 4, so the two are not interchangeable on the wire.
		/// </summary>
		private double _progress = default(double);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double progress
		{
			get { return _progress; }
			set { _progress = value; }
		}
		private int _difficulty = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int difficulty
		{
			get { return _difficulty; }
			set { _difficulty = value; }
		}
		private int _bossFighted = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"bossFighted", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int bossFighted
		{
			get { return _bossFighted; }
			set { _bossFighted = value; }
		}
		private int _maxProcess = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"maxProcess", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxProcess
		{
			get { return _maxProcess; }
			set { _maxProcess = value; }
		}
		/// <summary>
		/// bigstageid and rankid use tags 10 and 11. Binary decoding matches by tag number, so the
		/// spelling in Name affects only schema or text tooling, not the encoded bytes.
		/// </summary>
		private int _bigstageid = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"bigstageid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int bigstageid
		{
			get { return _bigstageid; }
			set { _bigstageid = value; }
		}
		private int _rankid = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"rankid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rankid
		{
			get { return _rankid; }
			set { _rankid = value; }
		}
		/// <summary>
		/// Read-only with no setter: protobuf-net appends each decoded tag-12 entry to this
		/// existing list, so merging into an instance that already has entries keeps the old ones.
		/// An empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<NormalStageDetailProto> _detail = new global::System.Collections.Generic.List<NormalStageDetailProto>();
		[global::ProtoBuf.ProtoMember(12, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<NormalStageDetailProto> detail
		{
			get { return _detail; }
		}
	
		/// <summary>
		/// Unknown-field store for the IExtensible contract, created lazily by
		/// Extensible.GetExtensionObject when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
