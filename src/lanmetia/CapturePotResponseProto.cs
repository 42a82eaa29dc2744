/*
 * Pairs a required result code with an optional integer and an optional embedded BlackMarketProto.
 * When the nested message is set, it is written as a length-delimited sub-message under tag 3.
 * When it is null, nothing is written for tag 3, and a reader leaves the property null.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
	[Serializable, ProtoContract(Name = @"CapturePotResponseProto")]
	public class CapturePotResponseProto : IExtensible
	{
		private int _result;
		private int _showCaptureId;
		private BlackMarketProto _blackMarket;
        private IExtension extensionObject;
		public CapturePotResponseProto() {}

		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// showCaptureId is omitted at zero, so a decoded 0 may mean it was never set.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = @"showCaptureId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int showCaptureId
		{
			get { return _showCaptureId; }
			set { _showCaptureId = value; }
		}
		/// <summary>
		/// Because null is the declared default, callers must null-check blackMarket after decoding
		/// and before reading its lists.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name = @"blackMarket", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public BlackMarketProto blackMarket
		{
			get { return _blackMarket; }
			set { _blackMarket = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
