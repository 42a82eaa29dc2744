/*
 * Defines one entry of a market listing as a protobuf-net message with eight scalar fields, stored
 * in the two lists of BlackMarketProto. Each property is tied to a fixed wire tag, and serializers
 * read and write values only through these get/set pairs. Tag 1 is always written. The other seven
 * are left out whenever they equal zero or false, so a reader cannot tell an absent field from one
 * that was set to zero.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
	[Serializable, ProtoContract(Name = @"BlackMarketItemProto")]
	public class BlackMarketItemProto : IExtensible
	{
		/// <summary>
		/// Backing fields keep their CLR defaults until they are set or decoded, which is the same
		/// value a reader gets for any omitted tag.
		/// </summary>
		private int _id;
		private int _num;
		private int _itemId;
		private int _type;
		private int _costType;
		private bool _isSold;
		private int _cost;
		private int _pos;
        private IExtension extensionObject;
		public BlackMarketItemProto() {}

		/// <summary>
		/// Required tag: id is emitted even when it is 0. Renumbering this or any other tag breaks
		/// decoding of data that is already encoded.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// TwosComplement writes a plain varint. For example, 5 takes one byte, but a negative
		/// value such as -1 takes ten.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}
		[ProtoMember(3, IsRequired = false, Name = @"itemId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		[ProtoMember(4, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		[ProtoMember(5, IsRequired = false, Name = @"costType", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int costType
		{
			get { return _costType; }
			set { _costType = value; }
		}
		/// <summary>
		/// The bool goes out as varint 0 or 1. Since false matches the declared default, false is
		/// never written.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name = @"isSold", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isSold
		{
			get { return _isSold; }
			set { _isSold = value; }
		}
		[ProtoMember(7, IsRequired = false, Name = @"cost", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int cost
		{
			get { return _cost; }
			set { _cost = value; }
		}
		[ProtoMember(8, IsRequired = false, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int pos
		{
			get { return _pos; }
			set { _pos = value; }
		}
		/// <summary>
		/// Fields with tags this class does not declare are kept in extensionObject, which is
		/// created only when createIfMissing is true, so they survive a decode followed by an
		/// encode.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
