/*
 * Holds one ID and its text for protobuf-net to read and write as fields 1 and 2, with unknown
 * fields kept in an extension object.
 */
namespace m
{
	/// <summary>
	/// One loading tip.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TipsConfig")]
	public class TipsConfig : global::ProtoBuf.IExtensible
	{
		public TipsConfig() {}

		private int _ID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private string _TipsString;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="TipsString", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string TipsString
		{
			get { return _TipsString; }
			set { _TipsString = value; }
		}
		/// <summary>
		/// The extension object is created only on demand. It lets data with extra fields be read
		/// and written back without losing them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
