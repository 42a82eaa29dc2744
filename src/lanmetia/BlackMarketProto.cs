/*
 * Bundles two lists of BlackMarketItemProto with three counters, and is itself embedded in the
 * capture, hit and refresh responses in this namespace. The lists are read-only fields with
 * getter-only properties, so a decoder adds items into the instances created here rather than
 * replacing them. As a result, hitItems and showItems are never null.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace lanmetia
{
	[Serializable, ProtoContract(Name = @"BlackMarketProto")]
	public class BlackMarketProto : IExtensible
	{
		private int _refreshNum;
		/// <summary>
		/// Repeated field: each element is written as its own length-delimited entry under tag 2,
		/// and an empty list writes nothing. Decoding into an instance that already holds items
		/// appends to them.
		/// </summary>
		private readonly List<BlackMarketItemProto> _hitItems = new List<BlackMarketItemProto>();

		private readonly List<BlackMarketItemProto> _showItems = new List<BlackMarketItemProto>();
		private int _captureNum;
		private int _hitNum;
        private IExtension extensionObject;
		public BlackMarketProto() {}

		/// <summary>
		/// refreshNum is written even when it is 0, while captureNum and hitNum are dropped at
		/// zero.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"refreshNum", DataFormat = DataFormat.TwosComplement)]
		public int refreshNum
		{
			get { return _refreshNum; }
			set { _refreshNum = value; }
		}
		[ProtoMember(2, Name = @"hitItems", DataFormat = DataFormat.Default)]
		public List<BlackMarketItemProto> hitItems
		{
			get { return _hitItems; }
		}
		
		/// <summary>
		/// Uses the same element type as hitItems but a separate tag, so the two lists never mix on
		/// the wire.
		/// </summary>
		[ProtoMember(3, Name = @"showItems", DataFormat = DataFormat.Default)]
		public List<BlackMarketItemProto> showItems
		{
			get { return _showItems; }
		}
		
		[ProtoMember(4, IsRequired = false, Name = @"captureNum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int captureNum
		{
			get { return _captureNum; }
			set { _captureNum = value; }
		}
		[ProtoMember(5, IsRequired = false, Name = @"hitNum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int hitNum
		{
			get { return _hitNum; }
			set { _hitNum = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
