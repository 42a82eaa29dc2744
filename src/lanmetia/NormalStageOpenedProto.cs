/*
 * Defines a protobuf-net message in which three ids are required and four numeric fields are
 * optional. Required members go on the wire even when zero, while optional ones are dropped when
 * they equal their declared default of zero.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NormalStageOpenedProto")]
	public partial class NormalStageOpenedProto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net calls this parameterless constructor to create instances while
		/// deserializing.
		/// </summary>
		public NormalStageOpenedProto() {}
		
		/// <summary>
		/// Required, so it is serialized even when 0 and every encoded instance carries tag 1.
		/// </summary>
		private int _smallStageId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"smallStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int smallStageId
		{
			get { return _smallStageId; }
			set { _smallStageId = value; }
		}
		private int _bigStageId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bigStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bigStageId
		{
			get { return _bigStageId; }
			set { _bigStageId = value; }
		}
		private int _rankId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rankId
		{
			get { return _rankId; }
			set { _rankId = value; }
		}
		/// <summary>
		/// Optional double under tag 4. It is left off the wire when exactly 0.0, so a receiver
		/// that reads no tag 4 gets 0 from the field initializer.
		/// </summary>
		private double _process = default(double);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"process", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(double))]
		public double process
		{
			get { return _process; }
			set { _process = value; }
		}
		private int _bossFighted = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bossFighted", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int bossFighted
		{
			get { return _bossFighted; }
			set { _bossFighted = value; }
		}
		private int _maxProcess = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"maxProcess", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxProcess
		{
			get { return _maxProcess; }
			set { _maxProcess = value; }
		}
		private int _difficulty = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int difficulty
		{
			get { return _difficulty; }
			set { _difficulty = value; }
		}
		
		/// <summary>
		/// Holds fields read from the wire whose tags no member here declares, so they stay with
		/// the object. It remains null until protobuf-net asks for it with createIfMissing set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
