/*
 * Describes the login request as a protobuf-net message with four fields: two required ints
 * written on every send, and two optional strings written only when they differ from their empty
 * default.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
/// <summary>
/// First message on the game socket: who logs in and to which server. Account and password are
/// AES-encrypted with GameDefine.AESpassword. accountType 1 is a guest, whose account may be empty.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginRequestProto")]
public class LoginRequestProto : global::ProtoBuf.IExtensible
{
	
	private int _accountType;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accountType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int accountType
	{
		get { return _accountType; }
		set { _accountType = value; }
	}
	
	/// <summary>
	/// Starting at "" rather than null matches the DefaultValue below, so an unset or empty account
	/// is left off the wire and reads back as "" on the receiving side.
	/// </summary>
	private string _account = "";
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string account
	{
		get { return _account; }
		set { _account = value; }
	}
	
	private string _password = "";
	[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
	[global::System.ComponentModel.DefaultValue("")]
	public string password
	{
		get { return _password; }
		set { _password = value; }
	}
	
	/// <summary>
	/// Required like accountType, so it is written even when it is 0.
	/// </summary>
	private int _serverId;
	[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int serverId
	{
		get { return _serverId; }
		set { _serverId = value; }
	}
	/// <summary>
	/// Keeps any fields read from the wire that this class does not declare, so they survive when
	/// the message is serialized again.
	/// </summary>
	private global::ProtoBuf.IExtension extensionObject;

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

}

}
