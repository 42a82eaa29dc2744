// Stand-in for what Unity's scene and prefab files hold (they are not here): builds a scene's root
// objects from Resources/Views.txt and wires each built component's serialized fields (public or
// [SerializeField], of an engine-object type, or arrays/lists of them). A field whose type another component
// of its object or an ancestor object holds points at that component; another component field gets a new child object
// holding that component (wired the same way); a GameObject or Transform field gets an empty child
// named after the field; arrays and lists get DefaultCount elements. Views.txt lines:
//   SceneName: RootType1, RootType2      the scene's root objects, one per component type
//                                        ("TypeA+TypeB": one root object holding both)
//   Type.field: TypeA, TypeB             the components a GameObject field's object holds, or one
//                                        component type per element of an array/list field
//   Type.field: 3                        an array/list field's length
//   Type.field:                          (nothing) a single field the scene leaves unassigned (null)
// Fields of the stand-in libraries' own types (UnityEngine, NGUI) are not wired; missing art (any
// other engine-object field) is a blank placeholder object.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    internal static class Views
    {
        internal const int DefaultCount = 5;
        internal const int MaxDepth = 8;

        private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        internal static string FilePath { get { return Path.Combine(Resources.RootPath, "Views.txt"); } }

        internal sealed class Entries
        {
            internal readonly List<string> scenes = new List<string>();
            internal readonly Dictionary<string, List<string>> values = new Dictionary<string, List<string>>();
        }

        private static Entries Read()
        {
            Entries e = new Entries();
            if (!File.Exists(FilePath)) return e;
            foreach (string raw in File.ReadAllLines(FilePath))
            {
                string line = raw.Trim();
                int colon = line.IndexOf(':');
                if (line.Length == 0 || line.StartsWith("#") || colon < 0) continue;
                string key = line.Substring(0, colon).Trim();
                List<string> list = new List<string>();
                foreach (string v in line.Substring(colon + 1).Split(','))
                    if (v.Trim().Length > 0) list.Add(v.Trim());
                if (!key.Contains(".") && !e.values.ContainsKey(key)) e.scenes.Add(key);
                e.values[key] = list;
            }
            return e;
        }

        internal static string FirstScene
        {
            get
            {
                Entries e = Read();
                return e.scenes.Count > 0 ? e.scenes[0] : null;
            }
        }

        internal static bool HasScene(string name) { return Read().scenes.Contains(name); }

        internal static void BuildScene(string name)
        {
            Entries e = Read();
            List<GameObject> roots = new List<GameObject>();
            foreach (string root in e.values[name])
            {
                GameObject go = null;
                foreach (string typeName in root.Split('+'))
                {
                    Type t = FindType(typeName.Trim());
                    if (t == null)
                    {
                        Debug.LogError("Views: no component type " + typeName + " for scene " + name);
                        continue;
                    }
                    if (go == null)
                    {
                        go = new GameObject(t.Name);
                        go.active = false;
                        roots.Add(go);
                    }
                    PlayerLoop.AddComponent(go, t, new Wiring(e, 0));
                }
            }
            foreach (GameObject go in roots)
                go.SetActive(true);
        }

        /// <summary>An object outside the scene holding those components (wired), as a prefab asset is.</summary>
        internal static GameObject BuildAsset(string name, IEnumerable<string> typeNames)
        {
            Entries e = Read();
            GameObject go = new GameObject(name);
            go.active = false;
            foreach (string typeName in typeNames)
            {
                Type t = FindType(typeName.Trim());
                if (t == null) Debug.LogError("Views: no component type " + typeName.Trim() + " for asset " + name);
                else PlayerLoop.AddComponent(go, t, new Wiring(e, 0));
            }
            PlayerLoop.Unregister(go);
            go.active = true;
            return go;
        }

        internal static Type FindType(string name)
        {
            Type found;
            if (types.TryGetValue(name, out found)) return found;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = a.GetType(name) ?? a.GetType("UnityEngine." + name);
                if (t != null)
                {
                    types[name] = t;
                    return t;
                }
            }
            return null;
        }

        private static bool IsStandIn(Type t)
        {
            return t.Assembly == typeof(Object).Assembly || t.Assembly.GetName().Name == "NGUI";
        }

        internal sealed class Wiring
        {
            private readonly Entries entries;
            private readonly int depth;

            internal Wiring(Entries entries, int depth)
            {
                this.entries = entries;
                this.depth = depth;
            }

            internal void Wire(Component c)
            {
                for (Type t = c.GetType(); t != null && !IsStandIn(t); t = t.BaseType)
                {
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (f.IsInitOnly || (f.Attributes & FieldAttributes.NotSerialized) != 0) continue;
                        if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                        if (SerializedPlainList(f.FieldType) && f.GetValue(c) == null)
                            f.SetValue(c, f.FieldType.IsArray ? Array.CreateInstance(Element(f.FieldType), 0) : Activator.CreateInstance(f.FieldType));
                        if (!Holds(f.FieldType) || Filled(f.GetValue(c))) continue;
                        List<string> entry = Entry(c.GetType(), f.Name);
                        if (entry != null && entry.Count == 0 && Element(f.FieldType) == null) continue;
                        object value = Make(c, f.FieldType, f.Name, entry);
                        if (value != null) f.SetValue(c, value);
                    }
                }
            }

            private List<string> Entry(Type type, string field)
            {
                for (Type t = type; t != null; t = t.BaseType)
                {
                    List<string> list;
                    if (entries.values.TryGetValue(t.Name + "." + field, out list)) return list;
                }
                return null;
            }

            private static bool Holds(Type t)
            {
                if (typeof(Object).IsAssignableFrom(t)) return true;
                Type element = Element(t);
                return element != null && typeof(Object).IsAssignableFrom(element);
            }

            /// <summary>An array or list of a [Serializable] plain class: Unity gives it an empty one, not null.</summary>
            private static bool SerializedPlainList(Type t)
            {
                Type element = Element(t);
                return element != null && element.IsClass && !typeof(Object).IsAssignableFrom(element) && element.IsSerializable;
            }

            private static Type Element(Type t)
            {
                if (t.IsArray) return t.GetElementType();
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return t.GetGenericArguments()[0];
                return null;
            }

            private static bool Filled(object value)
            {
                if (value == null) return false;
                if (value is Object) return (Object)value != null;
                return ((ICollection)value).Count > 0;
            }

            private object Make(Component owner, Type type, string name, List<string> entry)
            {
                Type element = Element(type);
                if (element == null) return MakeOne(owner, type, name, entry);
                int count = DefaultCount;
                List<string> elementTypes = null;
                int n;
                if (entry != null && entry.Count == 1 && int.TryParse(entry[0], out n)) count = n;
                else if (entry != null) { elementTypes = entry; count = entry.Count; }
                IList list = type.IsArray ? (IList)Array.CreateInstance(element, count) : (IList)Activator.CreateInstance(type);
                for (int i = 0; i < count; i++)
                {
                    List<string> one = elementTypes == null ? null : new List<string> { elementTypes[i] };
                    object value = MakeOne(owner, element, name + i, one);
                    if (type.IsArray) list[i] = value;
                    else list.Add(value);
                }
                return list;
            }

            private object MakeOne(Component owner, Type type, string name, List<string> entry)
            {
                if (type == typeof(GameObject) || type == typeof(Transform))
                {
                    if (depth >= MaxDepth) return null;
                    GameObject child = Child(owner, name);
                    if (entry != null)
                        foreach (string typeName in entry)
                        {
                            Type t = FindType(typeName);
                            if (t == null) Debug.LogError("Views: no component type " + typeName + " for " + owner.GetType().Name + "." + name);
                            else PlayerLoop.AddComponent(child, t, new Wiring(entries, depth + 1));
                        }
                    return type == typeof(GameObject) ? (object)child : child.transform;
                }
                if (typeof(Component).IsAssignableFrom(type))
                {
                    if (entry != null && entry.Count == 1 && FindType(entry[0]) != null && type.IsAssignableFrom(FindType(entry[0])))
                        type = FindType(entry[0]);
                    foreach (Component other in owner.owner.components)
                        if ((object)other != owner && type.IsInstanceOfType(other)) return other;
                    for (Transform t = owner.transform.parentTransform; t != null; t = t.parentTransform)
                    {
                        Component held = t.owner.GetComponent(type);
                        if ((object)held != null) return held;
                    }
                    if (depth >= MaxDepth || type.IsAbstract) return null;
                    return PlayerLoop.AddComponent(Child(owner, name), type, new Wiring(entries, depth + 1));
                }
                if (type.IsAbstract) return null;
                try
                {
                    Object placeholder = (Object)Activator.CreateInstance(type, true);
                    placeholder.name = name;
                    return placeholder;
                }
                catch (MissingMethodException)
                {
                    return null;
                }
            }

            private static GameObject Child(Component owner, string name)
            {
                GameObject child = new GameObject(name);
                child.transform.SetParent(owner.transform, false);
                return child;
            }
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }
}
