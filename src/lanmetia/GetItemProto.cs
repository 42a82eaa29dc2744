/*
 * Reports an item grant (id, type and count) together with progress values: turnRemain, dayRemain,
 * advanceExp and curLevel. These share names, but not tags, with MysteryCaveProto. Only result is
 * written unconditionally, and the other fields vanish at zero. For example, turnRemain is tag 5
 * here but tag 1 in MysteryCaveProto, so values have to be copied by property rather than by
 * reinterpreting bytes.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
	[Serializable, ProtoContract(Name = @"GetItemProto")]
	public class GetItemProto : IExtensible
	{
		private int _result;
		private int _itemId;
		private int _itemtype;
		private int _itemnum;
		private int _turnRemain;
		private int _dayRemain;
		private double _advanceExp;
		private int _curLevel;
        private IExtension extensionObject;
		public GetItemProto() {}

		/// <summary>
		/// The required tag 1 is always present on the wire, even when its value is 0.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		[ProtoMember(2, IsRequired = false, Name = @"itemId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		[ProtoMember(3, IsRequired = false, Name = @"itemtype", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int itemtype
		{
			get { return _itemtype; }
			set { _itemtype = value; }
		}
		/// <summary>
		/// itemnum is a plain varint, so a count of 1 costs two bytes including its tag.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name = @"itemnum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int itemnum
		{
			get { return _itemnum; }
			set { _itemnum = value; }
		}
		[ProtoMember(5, IsRequired = false, Name = @"turnRemain", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int turnRemain
		{
			get { return _turnRemain; }
			set { _turnRemain = value; }
		}
		[ProtoMember(6, IsRequired = false, Name = @"dayRemain", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int dayRemain
		{
			get { return _dayRemain; }
			set { _dayRemain = value; }
		}
		/// <summary>
		/// advanceExp is the only floating-point member here, and 0.0 is omitted like the integer
		/// defaults.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name = @"advanceExp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(double))]
		public double advanceExp
		{
			get { return _advanceExp; }
			set { _advanceExp = value; }
		}
		[ProtoMember(8, IsRequired = false, Name = @"curLevel", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int curLevel
		{
			get { return _curLevel; }
			set { _curLevel = value; }
		}
		/// <summary>
		/// Extension data for unknown tags is created lazily and preserved across a decode followed
		/// by an encode.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
