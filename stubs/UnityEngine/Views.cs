// Stand-in for what Unity's scene and prefab files hold (they are not here): builds a scene's root
// objects from Resources/Views.txt and wires each built component's serialized fields (public or
// [SerializeField], of an engine-object type, or arrays/lists of them). A field whose type another component
// of its object or an ancestor object holds points at that component; another component field gets a new child object
// holding that component (wired the same way); a GameObject or Transform field gets an empty child
// named after the field; arrays and lists get DefaultCount elements. Views.txt lines:
//   SceneName: RootType1, RootType2      the scene's root objects, one per component type
//                                        ("TypeA+TypeB": one root object holding both)
//   Type.field: TypeA, TypeB             the components a GameObject field's object holds, or one
//                                        component type per element of an array/list field, or
//                                        those a component field's new object holds beside its
//                                        own (a button's Collider)
//   Type.field: 3                        an array/list field's length
//   Type.field:                          (nothing) a single field the scene leaves unassigned (null)
//   Type.field: v                        a plain field's value (number, text, switch, enum)
//   Type.field.member: v1, v2            what the inspector sets on the object(s) made for the field:
//                                        element i takes vi (one value: every element); "name" names the
//                                        object, "active" shows or hides it, a callback list (NGUI's
//                                        onChange) gets one calling the owner's method named v (given the
//                                        element when it takes one), another list (an atlas's
//                                        sprites) gets an entry named v, any other member takes v; a
//                                        member "part.member" is one of the object held in the made
//                                        object's field part (a label's text: "nameLabel.text")
//   Scene.Root.active: false             a root object the scene holds hidden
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
            {
                List<string> active;
                go.SetActive(!e.values.TryGetValue(name + "." + go.name + ".active", out active) || active.Count == 0 || bool.Parse(active[0]));
            }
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
                        List<string> entry = Entry(c.GetType(), f.Name);
                        if (!Holds(f.FieldType) && entry != null && entry.Count == 1 && (f.FieldType.IsPrimitive || f.FieldType.IsEnum || f.FieldType == typeof(string)))
                            f.SetValue(c, Value(f.FieldType, entry[0]));
                        if (!Holds(f.FieldType) || Filled(f.GetValue(c))) continue;
                        if (entry != null && entry.Count == 0 && Element(f.FieldType) == null) continue;
                        object value = Make(c, f.FieldType, f.Name, entry);
                        if (value == null) continue;
                        f.SetValue(c, value);
                        Assign(c, f.Name, value);
                    }
                }
            }

            /// <summary>The "Type.field.member" lines of the owner's type (or a base type) for the object(s) made.</summary>
            private void Assign(Component owner, string field, object made)
            {
                for (Type t = owner.GetType(); t != null; t = t.BaseType)
                {
                    string prefix = t.Name + "." + field + ".";
                    foreach (KeyValuePair<string, List<string>> entry in entries.values)
                    {
                        if (!entry.Key.StartsWith(prefix) || entry.Value.Count == 0) continue;
                        string member = entry.Key.Substring(prefix.Length);
                        IList list = made as IList;
                        int count = list != null ? list.Count : 1;
                        for (int i = 0; i < count && (entry.Value.Count == 1 || i < entry.Value.Count); i++)
                        {
                            Object target = (Object)(list != null ? list[i] : made);
                            if (target != null) Set(owner, target, member, entry.Value[entry.Value.Count == 1 ? 0 : i]);
                        }
                    }
                }
            }

            private static void Set(Component owner, Object target, string member, string v)
            {
                int dot = member.IndexOf('.');
                if (dot > 0)
                {
                    FieldInfo part = target.GetType().GetField(member.Substring(0, dot), BindingFlags.Instance | BindingFlags.Public);
                    Object held = part == null ? null : part.GetValue(target) as Object;
                    if (held == null) Debug.LogError("Views: no " + member.Substring(0, dot) + " on " + target.GetType().Name);
                    else Set(owner, held, member.Substring(dot + 1), v);
                    return;
                }
                if (member == "name")
                {
                    target.name = v;
                    return;
                }
                if (member == "active")
                {
                    // Set while the object is built, before its root is shown, as a saved scene holds it.
                    GameObject go = target as GameObject;
                    ((object)go != null ? go : ((Component)target).gameObject).active = bool.Parse(v);
                    return;
                }
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public;
                FieldInfo f = target.GetType().GetField(member, flags);
                PropertyInfo p = f == null ? target.GetType().GetProperty(member, flags) : null;
                if (f == null && p == null)
                {
                    Debug.LogError("Views: no " + member + " on " + target.GetType().Name);
                    return;
                }
                Type type = f != null ? f.FieldType : p.PropertyType;
                Type element = Element(type);
                MethodInfo method = element == null ? null : owner.GetType().GetMethod(v, flags);
                if (element != null && method == null)
                {
                    // A list of named entries (an atlas's sprites): one named v.
                    object named = Activator.CreateInstance(element);
                    element.GetField("name").SetValue(named, v);
                    ((IList)(f != null ? f.GetValue(target) : p.GetValue(target))).Add(named);
                    return;
                }
                if (element != null)
                {
                    // A callback list: its element is made from a callback (a parameterless delegate).
                    object[] args = method.GetParameters().Length == 0 ? null : new object[] { target };
                    Action call = () => method.Invoke(owner, args);
                    foreach (ConstructorInfo ctor in element.GetConstructors())
                    {
                        ParameterInfo[] ps = ctor.GetParameters();
                        if (ps.Length != 1 || !typeof(Delegate).IsAssignableFrom(ps[0].ParameterType)) continue;
                        Delegate callback = Delegate.CreateDelegate(ps[0].ParameterType, call, typeof(Action).GetMethod("Invoke"));
                        ((IList)(f != null ? f.GetValue(target) : p.GetValue(target))).Add(ctor.Invoke(new object[] { callback }));
                        return;
                    }
                    return;
                }
                if (f != null) f.SetValue(target, Value(type, v));
                else p.SetValue(target, Value(type, v));
            }

            private static object Value(Type type, string v)
            {
                return type.IsEnum ? Enum.Parse(type, v, true) : Convert.ChangeType(v, type, System.Globalization.CultureInfo.InvariantCulture);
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
                    GameObject made = Child(owner, name);
                    Component component = PlayerLoop.AddComponent(made, type, new Wiring(entries, depth + 1));
                    if (entry != null && entry.Count > 1)
                        foreach (string typeName in entry)
                        {
                            Type t = FindType(typeName);
                            if (t == null) Debug.LogError("Views: no component type " + typeName + " for " + owner.GetType().Name + "." + name);
                            else if (!t.IsAssignableFrom(type)) PlayerLoop.AddComponent(made, t, new Wiring(entries, depth + 1));
                        }
                    return component;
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
