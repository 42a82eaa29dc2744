/*
 * Holds a required result, two optional ids and an optional embedded BlackMarketProto. The layout
 * follows CapturePotResponseProto except for an extra npcPotId at tag 2. That extra field pushes
 * the market snapshot to tag 4 instead of 3, so the two response types are not wire-compatible.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
	[Serializable, ProtoContract(Name = @"HitPotResponseProto")]
	public class HitPotResponseProto : IExtensible
	{
		private int _result;
		private int _npcPotId;
		private int _showPlayerHitId;
		private BlackMarketProto _blackMarket;
        private IExtension extensionObject;
		public HitPotResponseProto() {}

		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// npcPotId is written only when it is non-zero.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = @"npcPotId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int npcPotId
		{
			get { return _npcPotId; }
			set { _npcPotId = value; }
		}
		[ProtoMember(3, IsRequired = false, Name = @"showPlayerHitId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int showPlayerHitId
		{
			get { return _showPlayerHitId; }
			set { _showPlayerHitId = value; }
		}
		/// <summary>
		/// When blackMarket is null, tag 4 is absent, and a decoded instance keeps it null.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name = @"blackMarket", DataFormat = DataFormat.Default)]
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
