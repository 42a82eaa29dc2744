/*
 * Defines a protobuf-net message for a revive outcome: a flag, an index, nested enemy and enemyHps
 * messages, a seed and a repeated int list. Every member is optional. enemy, seed and eliteAPct
 * use the same types as StageBlockProto's members of those names, but under tags 3, 5 and 6
 * instead of 5, 6 and 15.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageReviveResultProto")]
	public partial class StageReviveResultProto : global::ProtoBuf.IExtensible
	{
		public StageReviveResultProto() {}
		
		/// <summary>
		/// Written only when true; absent means false.
		/// </summary>
		private bool _revive = default(bool);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"revive", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool revive
		{
			get { return _revive; }
			set { _revive = value; }
		}
		private int _index = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}
		private StageBattleBlockEnemyProto _enemy = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public StageBattleBlockEnemyProto enemy
		{
			get { return _enemy; }
			set { _enemy = value; }
		}
		/// <summary>
		/// Null unless set. Nulls are skipped on write, so a decoded result without tag 4 leaves
		/// this null.
		/// </summary>
		private VariableValuesProto _enemyHps = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"enemyHps", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public VariableValuesProto enemyHps
		{
			get { return _enemyHps; }
			set { _enemyHps = value; }
		}
		private long _seed = default(long);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long seed
		{
			get { return _seed; }
			set { _seed = value; }
		}
        /// <summary>
        /// Unpacked repeated int under tag 6: each element has its own header byte 6&lt;&lt;3|0 =
        /// 48 (0x30), so [2] encodes as 0x30 0x02. Decoded elements are appended to the existing
        /// list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _eliteAPct = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(6, Name = @"eliteAPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> eliteAPct
        {
            get { return _eliteAPct; }
        }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
