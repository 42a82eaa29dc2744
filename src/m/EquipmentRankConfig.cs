/*
 * Holds one rank record of three values that protobuf-net reads and writes under field numbers 1
 * to 3. Any fields it does not recognise are kept in an extension object, so they survive a read
 * followed by a write.
 */
namespace m
{
	/// <summary>
	/// One row of the equipment rank table: the rarity colour and the suffix shown for a rank.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="EquipmentRankConfig")]
	public class EquipmentRankConfig : global::ProtoBuf.IExtensible
	{
		public EquipmentRankConfig() {}

		private int _Rank;
		/// <summary>
		/// The encoded data identifies members by field number, not by name, so renumbering a
		/// member stops existing data from reading back into it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Rank
		{
			get { return _Rank; }
			set { _Rank = value; }
		}
		private int _RarityColorID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="RarityColorID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RarityColorID
		{
			get { return _RarityColorID; }
			set { _RarityColorID = value; }
		}
		private string _Suffix;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="Suffix", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Suffix
		{
			get { return _Suffix; }
			set { _Suffix = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
