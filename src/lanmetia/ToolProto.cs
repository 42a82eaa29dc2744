/*
 * Describes a pair of integers that MysteryCaveProto lists repeatedly. type is required and always
 * written, while level is omitted at zero. A tool at level 0 therefore encodes as tag 1 alone.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
	[Serializable, ProtoContract(Name = @"ToolProto")]
	public class ToolProto : IExtensible
	{
		private int _type;
		private int _level;
        private IExtension extensionObject;
		public ToolProto() {}

		[ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// A decoded level of 0 may also mean the field was never sent.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
