/*
 * Holds one record of seven values for protobuf-net to read and write under field numbers 1 to 7:
 * an ID, a name, a price, a double named GetCryStal and three strings. Fields with other numbers
 * found while reading are kept in the extension object and written back with the rest.
 */
namespace m
{
	/// <summary>
	/// One row of the recharge table: one diamond pack.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RechargeConfig")]
	public class RechargeConfig : global::ProtoBuf.IExtensible
	{
		public RechargeConfig() {}

		private int _ID;
		/// <summary>
		/// The encoded data carries only field numbers, so changing or reusing one makes existing
		/// data land in the wrong member.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private string _Name;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		private int _Price;
		/// <summary>
		/// With TwosComplement, a negative Price such as -1 is encoded in ten bytes, while 100 fits
		/// in one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Price
		{
			get { return _Price; }
			set { _Price = value; }
		}
		private double _GetCryStal;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="GetCryStal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public double GetCryStal
		{
			get { return _GetCryStal; }
			set { _GetCryStal = value; }
		}
		private string _Description;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}
		private string _DescriptionForFirstCharge;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="DescriptionForFirstCharge", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string DescriptionForFirstCharge
		{
			get { return _DescriptionForFirstCharge; }
			set { _DescriptionForFirstCharge = value; }
		}
		private string _Mark;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="Mark", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Mark
		{
			get { return _Mark; }
			set { _Mark = value; }
		}
		/// <summary>
		/// Stays null until protobuf-net asks for it with createIfMissing set, and from then on
		/// holds the unknown fields.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
