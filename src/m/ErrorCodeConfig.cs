/*
 * Holds one ID and its text, which protobuf-net reads and writes as fields 1 and 2, with unknown
 * fields kept aside in an extension object.
 */
namespace m
{
	/// <summary>
	/// One server error code and its text.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ErrorCodeConfig")]
	public class ErrorCodeConfig : global::ProtoBuf.IExtensible
	{
		public ErrorCodeConfig() {}

		private int _ID;
		/// <summary>
		/// TwosComplement stores the ID as a plain varint: an ID of 5 takes one byte, but any
		/// negative ID takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private string _Description;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="Description", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
