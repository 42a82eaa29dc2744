/*
 * Holds one item record of an ID, a type number and a name for protobuf-net to read and write as
 * fields 1 to 3, with unrecognised fields kept in an extension object.
 */
namespace m
{
	/// <summary>
	/// One row of the item table.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ItemConfig")]
	public class ItemConfig : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net creates instances through this parameterless constructor before it sets the
		/// members it reads.
		/// </summary>
		public ItemConfig() {}

		private int _ID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private int _ItemType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="ItemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ItemType
		{
			get { return _ItemType; }
			set { _ItemType = value; }
		}
		private string _Name;
		/// <summary>
		/// IsRequired makes protobuf-net write this member even when it holds its default value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
