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
