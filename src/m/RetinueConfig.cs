/*
 * Holds one record of eight values, four ints and four strings, that protobuf-net reads and writes
 * under field numbers 1 to 8. Unknown fields are kept in an extension object, so a read-then-write
 * round trip does not drop them.
 */
namespace m
{
	/// <summary>
	/// One row of the follower table: one follower kind.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RetinueConfig")]
	public class RetinueConfig : global::ProtoBuf.IExtensible
	{
		public RetinueConfig() {}

		private int _ID;
		/// <summary>
		/// Each ProtoMember number must stay unique within the class and must not change, because
		/// the encoded data names members only by that number.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private string _Prefix;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="Prefix", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Prefix
		{
			get { return _Prefix; }
			set { _Prefix = value; }
		}
		private string _Name;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		private int _Rank;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Rank
		{
			get { return _Rank; }
			set { _Rank = value; }
		}
		private int _RelatedCrackNumID;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="RelatedCrackNumID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RelatedCrackNumID
		{
			get { return _RelatedCrackNumID; }
			set { _RelatedCrackNumID = value; }
		}
		/// <summary>
		/// Aptitude is kept as text and TotalAptitude as a separate int. Nothing here derives one
		/// from the other, so both must be set.
		/// </summary>
		private string _Aptitude;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="Aptitude", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Aptitude
		{
			get { return _Aptitude; }
			set { _Aptitude = value; }
		}
		private int _TotalAptitude;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="TotalAptitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TotalAptitude
		{
			get { return _TotalAptitude; }
			set { _TotalAptitude = value; }
		}
		private string _Portrait;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="Portrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Portrait
		{
			get { return _Portrait; }
			set { _Portrait = value; }
		}
		/// <summary>
		/// Stays null until protobuf-net asks for it with createIfMissing set, which happens when a
		/// read meets a field number not declared here.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
