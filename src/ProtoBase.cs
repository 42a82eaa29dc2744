using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Base of the config managers: reads a config table shipped as a protobuf-net list.
/// </summary>
public class ProtoBase
{
    /// <summary>
    /// Reads Resources/Config/ClientProto/&lt;name&gt;.bytes as a list of T. A missing table is
    /// logged and gives an empty list.
    /// </summary>
    public static List<T> LoadPoto<T>(string name)
    {
        TextAsset asset = Resources.Load<TextAsset>(GameDefine.ProtoPath + name);
        if (asset == null)
        {
            Debug.LogError("LoadPoto failed name = " + name);
            return new List<T>();
        }
        using (MemoryStream stream = new MemoryStream(asset.bytes))
        {
            return ProtoBuf.Serializer.Deserialize<List<T>>(stream);
        }
    }
}
