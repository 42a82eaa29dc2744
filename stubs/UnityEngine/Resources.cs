// Stand-in for the Unity engine's UnityEngine.Resources and TextAsset: the engine is not here, so
// Resources.Load reads the files of the Resources/ folder beside the program (path without extension).
// A "Name.prefab" file holds a Views.txt-style list of component types and loads as a GameObject
// holding them (an asset, outside the scene: Instantiate it), the same one at each load.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        private readonly byte[] data;
        public TextAsset(byte[] data) { this.data = data; }
        public byte[] bytes { get { return data; } }
        public string text { get { return Encoding.UTF8.GetString(data); } }
    }

    public static class Resources
    {
        private static readonly Dictionary<string, Object> prefabs = new Dictionary<string, Object>();

        /// <summary>The Resources/ folder; a setting (UNITY_RESOURCES) can move it.</summary>
        public static string RootPath
        {
            get { return Environment.GetEnvironmentVariable("UNITY_RESOURCES") ?? Path.Combine(AppContext.BaseDirectory, "Resources"); }
        }

        public static Object Load(string path)
        {
            string dir = Path.Combine(RootPath, Path.GetDirectoryName(path) ?? "");
            if (!Directory.Exists(dir)) return null;
            string name = Path.GetFileName(path);
            foreach (string file in Directory.GetFiles(dir, name + ".*"))
                if (Path.GetFileNameWithoutExtension(file) == name)
                {
                    if (Path.GetExtension(file) != ".prefab")
                        return new TextAsset(File.ReadAllBytes(file)) { name = name };
                    Object prefab;
                    if (!prefabs.TryGetValue(file, out prefab) || prefab == null)
                        prefabs[file] = prefab = Views.BuildAsset(name, File.ReadAllText(file).Split(','));
                    return prefab;
                }
            return null;
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path) as T;
        }
    }
}
