/*
 * One equipment kind as a protobuf-net contract. All six fields, from ID through TotalAptitudeNum,
 * are required and written on each row. Four are ints and two, Name and Aptitude, are strings. The
 * strings have no initialiser, so they are null until set or read.
 */
namespace m
{
	/// <summary>
	/// One row of the equipment table: one equipment kind.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="EquipmentConfig")]
	public class EquipmentConfig : global::ProtoBuf.IExtensible
	{
		public EquipmentConfig() {}

		private int _ID;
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
		private int _Rank;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Rank
		{
			get { return _Rank; }
			set { _Rank = value; }
		}
		/// <summary>
		/// An int key written even when it is 0, because the field is required.
		/// </summary>
		private int _CrackID;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="CrackID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int CrackID
		{
			get { return _CrackID; }
			set { _CrackID = value; }
		}
		/// <summary>
		/// Aptitude is kept as a string, while TotalAptitudeNum alongside it is a plain int.
		/// </summary>
		private string _Aptitude;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="Aptitude", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Aptitude
		{
			get { return _Aptitude; }
			set { _Aptitude = value; }
		}
		private int _TotalAptitudeNum;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="TotalAptitudeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TotalAptitudeNum
		{
			get { return _TotalAptitudeNum; }
			set { _TotalAptitudeNum = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
