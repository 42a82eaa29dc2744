using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The server's error codes (Config/ClientProto/ErrorCodeConfig.bytes) and the text shown for each.
/// </summary>
public class ErrorCodeConfigManager : ProtoBase
{
    public static Dictionary<int, string> errorCodeDic = new Dictionary<int, string>();

    public static void Init()
    {
        var TempList = LoadPoto<m.ErrorCodeConfig>("ErrorCodeConfig");
        for (int i = 0; i < TempList.Count; i++)
        {
            errorCodeDic.Add(TempList[i].ID, TempList[i].Description);
        }
    }

    /// <summary>The code's text; an unknown code is logged and shown as "Error N".</summary>
    public static string GetErrorCode(int code)
    {
        if (errorCodeDic.ContainsKey(code))
            return errorCodeDic[code];
        Debug.LogError("GetErrorCode failed code = " + code);
        return "Error " + code;
    }
}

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
