/*
 * One row of the consume table as a protobuf-net contract. All six int fields are required, so
 * each one is written even when it is 0. Times, field 1, picks the purchase number the row applies
 * to. The other five fields each hold a diamond price for a different kind of purchase at that
 * number, so one row gives every price for that purchase count.
 */
namespace m
{
	/// <summary>
	/// One row of the consume table: the diamond prices of the purchase with this number today.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ConsumeConfig")]
	public class ConsumeConfig : global::ProtoBuf.IExtensible
	{
		public ConsumeConfig() {}

		/// <summary>
		/// Matched against the count of purchases made today to choose this row.
		/// </summary>
		private int _Times;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="Times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Times
		{
			get { return _Times; }
			set { _Times = value; }
		}
		/// <summary>
		/// Fields 2 to 6 are independent prices; a row can set one price and leave another at 0.
		/// </summary>
		private int _BuyStaminaConsume;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="BuyStaminaConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuyStaminaConsume
		{
			get { return _BuyStaminaConsume; }
			set { _BuyStaminaConsume = value; }
		}
		private int _BuyDicePrice;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="BuyDicePrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuyDicePrice
		{
			get { return _BuyDicePrice; }
			set { _BuyDicePrice = value; }
		}
		private int _BuyControlledDicePrice;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="BuyControlledDicePrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BuyControlledDicePrice
		{
			get { return _BuyControlledDicePrice; }
			set { _BuyControlledDicePrice = value; }
		}
		/// <summary>
		/// The price of a challenge ticket bought with diamonds at this purchase number.
		/// </summary>
		private int _WantedBossConsume;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="WantedBossConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WantedBossConsume
		{
			get { return _WantedBossConsume; }
			set { _WantedBossConsume = value; }
		}
		private int _WishConsume;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="WishConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WishConsume
		{
			get { return _WishConsume; }
			set { _WishConsume = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
