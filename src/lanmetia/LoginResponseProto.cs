using System;
using ProtoBuf;

namespace lanmetia
{
/// <summary>
/// Answer to LoginRequestProto. result 0: entered, EnterGameCharProto follows; 1: the account has
/// no character on that server yet; below 0: an error code. account is the account logged in (a
/// guest learns the one made for it here), encrypted like the request's.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginResponseProto")]
public class LoginResponseProto : global::ProtoBuf.IExtensible
{
	
	private int _result;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int result
	{
		get { return _result; }
		set { _result = value; }
	}
	
	private int _accountType;
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"accountType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int accountType
	{
		get { return _accountType; }
		set { _accountType = value; }
	}
	
	private string _account = "";
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string account
	{
		get { return _account; }
		set { _account = value; }
	}
	private global::ProtoBuf.IExtension extensionObject;

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

}
