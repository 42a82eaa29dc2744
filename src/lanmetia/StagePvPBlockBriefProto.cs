/*
 * Defines a protobuf-net message of four optional members: a name, a flag and two ids.
 * StageBlockBriefProto nests it as pvpOpponent.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StagePvPBlockBriefProto")]
	public partial class StagePvPBlockBriefProto : global::ProtoBuf.IExtensible {
		public StagePvPBlockBriefProto() {}
		
		/// <summary>
		/// Written as a varint under tag 2 only when true, since false equals the declared default.
		/// A missing tag reads back as false.
		/// </summary>
		private bool _isMale = default(bool);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isMale
		{
			get { return _isMale; }
			set { _isMale = value; }
		}
		private int _artifactId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"artifactId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int artifactId
		{
			get { return _artifactId; }
			set { _artifactId = value; }
		}
		private int _armourId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"armourId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int armourId
		{
			get { return _armourId; }
			set { _armourId = value; }
		}
		/// <summary>
		/// Declared last but carries tag 1. protobuf-net maps by tag number, so moving this
		/// property does not change the encoding. An empty name is not written.
		/// </summary>
		private string _name = string.Empty;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
