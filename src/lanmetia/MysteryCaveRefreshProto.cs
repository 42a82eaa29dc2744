/*
 * Pairs a required result with an optional MysteryCaveProto snapshot. Its tags and types match the
 * first two fields of MysteryCaveResponseProto, so bytes from this class decode as that class with
 * its other four fields at zero.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
	[Serializable, ProtoContract(Name = @"MysteryCaveRefreshProto")]
	public class MysteryCaveRefreshProto : IExtensible
	{
		private int _result;
		private MysteryCaveProto _mysteryCave;
        private IExtension extensionObject;
		public MysteryCaveRefreshProto() {}

		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Null when absent, so check it before reading its lists.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = @"mysteryCave", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MysteryCaveProto mysteryCave
		{
			get { return _mysteryCave; }
			set { _mysteryCave = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
