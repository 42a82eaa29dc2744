/*
 * One row of the boss table as a protobuf-net contract with three required fields: an int ID and
 * two strings, Name and Portrait.
 */
namespace m
{
	/// <summary>
	/// One row of the boss table.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BossConfig")]
	public class BossConfig : global::ProtoBuf.IExtensible
	{
		public BossConfig() {}

		private int _ID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		/// <summary>
		/// Name and Portrait have no initialiser, so they stay null until they are set or read.
		/// </summary>
		private string _Name;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		private string _Portrait;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="Portrait", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Portrait
		{
			get { return _Portrait; }
			set { _Portrait = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
