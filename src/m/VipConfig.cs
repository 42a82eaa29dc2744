/*
 * Holds one record of six ints and one text, starting with VipLevel, that protobuf-net reads and
 * writes under field numbers 1 to 7. Fields it does not know are kept in an extension object.
 */
namespace m
{
	/// <summary>
	/// One row of the VIP table: what a VIP level needs and allows.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="VipConfig")]
	public class VipConfig : global::ProtoBuf.IExtensible
	{
		public VipConfig() {}

		private int _VipLevel;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="VipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int VipLevel
		{
			get { return _VipLevel; }
			set { _VipLevel = value; }
		}
		private int _VipExp;
		/// <summary>
		/// The class keeps no rule between records, such as VipExp rising with VipLevel. It takes
		/// whatever order and values the data holds as they come.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="VipExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int VipExp
		{
			get { return _VipExp; }
			set { _VipExp = value; }
		}
		private int _BuyStaminaTimes;
		/// <summary>
		/// The count members in fields 3 to 6 are plain ints with no range check. A negative count
		/// is read as it is and, under TwosComplement, takes ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="BuyStaminaTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuyStaminaTimes
		{
			get { return _BuyStaminaTimes; }
			set { _BuyStaminaTimes = value; }
		}
		private int _BuyDiceTimes;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="BuyDiceTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuyDiceTimes
		{
			get { return _BuyDiceTimes; }
			set { _BuyDiceTimes = value; }
		}
		private int _BuyControlledDiceTimes;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="BuyControlledDiceTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuyControlledDiceTimes
		{
			get { return _BuyControlledDiceTimes; }
			set { _BuyControlledDiceTimes = value; }
		}
		private int _WishTimes;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="WishTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WishTimes
		{
			get { return _WishTimes; }
			set { _WishTimes = value; }
		}
		private string _Description;
		/// <summary>
		/// Description is stored as length-prefixed UTF-8 text under field 7.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
