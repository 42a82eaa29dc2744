/*
 * Describes the outcome of one exchange as six scalar fields. Only result, at tag 1, is written
 * unconditionally. Every other field is omitted at zero or false, so a receiver sees zero for any
 * field the sender left unset and cannot tell the two cases apart.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lanmetia
{
	[Serializable, ProtoContract(Name = @"BuyMonthCardResponseProto")]
	public class BuyMonthCardResponseProto : IExtensible
	{
		private int _result;
		private int _id;
		/// <summary>
		/// Holds a 64-bit value, so numbers beyond int range survive encoding as a varint.
		/// </summary>
		private long _DueDate;
		private int _MoneyMinus;
		private bool _isFirst;
		private int _diamandGet;
        private IExtension extensionObject;
		public BuyMonthCardResponseProto() {}

		/// <summary>
		/// Because tag 1 is required, a result of 0 still appears on the wire.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		[ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// The contract names keep the capitalised spelling of these properties, but the binary
		/// encoding uses only the tag numbers, so renaming changes nothing on the wire.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name = @"DueDate", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long DueDate
		{
			get { return _DueDate; }
			set { _DueDate = value; }
		}
		[ProtoMember(4, IsRequired = false, Name = @"MoneyMinus", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int MoneyMinus
		{
			get { return _MoneyMinus; }
			set { _MoneyMinus = value; }
		}
		[ProtoMember(5, IsRequired = false, Name = @"isFirst", DataFormat = DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isFirst
		{
			get { return _isFirst; }
			set { _isFirst = value; }
		}
		/// <summary>
		/// diamandGet is omitted at zero like the other optional integers.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name = @"diamandGet", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int diamandGet
		{
			get { return _diamandGet; }
			set { _diamandGet = value; }
		}
		/// <summary>
		/// Unknown tags are held in extensionObject, which is created lazily when createIfMissing
		/// is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
