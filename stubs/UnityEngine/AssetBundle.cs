// Stand-in for the Unity engine's UnityEngine.AssetBundle: a bundle file here is a zip archive. An
// entry "Name.prefab" holds one Views.txt-style list of component types and loads as a GameObject
// holding them (an asset, outside the scene: Instantiate it); any other entry loads as a TextAsset.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine
{
    public sealed class AssetBundle : Object
    {
        private readonly Dictionary<string, byte[]> entries = new Dictionary<string, byte[]>();
        private readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path)) return null;
            AssetBundle bundle = new AssetBundle();
            bundle.name = Path.GetFileName(path);
            using (ZipArchive zip = ZipFile.OpenRead(path))
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    MemoryStream m = new MemoryStream();
                    using (Stream s = entry.Open()) s.CopyTo(m);
                    bundle.entries[entry.Name] = m.ToArray();
                }
            return bundle;
        }

        public Object LoadAsset(string name)
        {
            Object asset;
            if (loaded.TryGetValue(name, out asset) && asset != null) return asset;
            foreach (KeyValuePair<string, byte[]> entry in entries)
            {
                if (Path.GetFileNameWithoutExtension(entry.Key) != name) continue;
                if (Path.GetExtension(entry.Key) == ".prefab")
                    asset = Views.BuildAsset(name, Encoding.UTF8.GetString(entry.Value).Split(','));
                else
                    asset = new TextAsset(entry.Value) { name = name };
                loaded[name] = asset;
                return asset;
            }
            return null;
        }

        public T LoadAsset<T>(string name) where T : Object { return LoadAsset(name) as T; }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
                foreach (Object asset in loaded.Values) PlayerLoop.DestroyNow(asset);
            loaded.Clear();
            entries.Clear();
        }
    }
}
