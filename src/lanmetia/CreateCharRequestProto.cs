/*
 * Builds the character-creation request, in which both the name and the isMale flag are required
 * fields that are always written.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
/// <summary>
/// Creates the logged-in account's character on the server it logged in to.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreateCharRequestProto")]
public class CreateCharRequestProto : global::ProtoBuf.IExtensible
{
	
	/// <summary>
	/// Has no initializer, so name starts null, unlike the empty-string defaults elsewhere; set it
	/// before serializing.
	/// </summary>
	private string _name;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public string name
	{
		get { return _name; }
		set { _name = value; }
	}
	
	/// <summary>
	/// false is written too, because the field is required.
	/// </summary>
	private bool _isMale;
	[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public bool isMale
	{
		get { return _isMale; }
		set { _isMale = value; }
	}
	private global::ProtoBuf.IExtension extensionObject;

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

}
