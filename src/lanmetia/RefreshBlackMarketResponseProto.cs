/*
 * Carries a required result and an optional BlackMarketProto at tag 2. CapturePotResponseProto
 * puts the same snapshot at tag 3, so the two classes are not interchangeable on the wire.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
	[Serializable, ProtoContract(Name = @"RefreshBlackMarketResponseProto")]
	public class RefreshBlackMarketResponseProto : IExtensible
	{
		private int _result;
		private BlackMarketProto _blackMarket;
        private IExtension extensionObject;
		public RefreshBlackMarketResponseProto() {}

		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// Stays null when tag 2 is absent, so null-check it before reading its lists.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = @"blackMarket", DataFormat = DataFormat.Default)]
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
