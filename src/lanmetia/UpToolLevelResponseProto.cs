/*
 * Returns a required result plus an optional toolType and newToolLevel. toolType sits at tag 2
 * here but at tag 1 in UpToolLevelRequestProto, because result occupies tag 1. The value has to be
 * copied by property rather than by re-decoding the request bytes.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
	[Serializable, ProtoContract(Name = @"UpToolLevelResponseProto")]
	public class UpToolLevelResponseProto : IExtensible
	{
		private int _result;
		private int _toolType;
		private int _newToolLevel;
        private IExtension extensionObject;
		public UpToolLevelResponseProto() {}

		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Omitted when it is 0, so a receiver cannot distinguish tool type 0 from an unset field.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = @"toolType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int toolType
		{
			get { return _toolType; }
			set { _toolType = value; }
		}
		/// <summary>
		/// newToolLevel is also omitted at zero.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name = @"newToolLevel", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int newToolLevel
		{
			get { return _newToolLevel; }
			set { _newToolLevel = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
