// Stand-in for the Unity engine's Object.Instantiate: copies an object tree with its components. Each
// copied component gets the original's serialized fields (public or [SerializeField]; values, strings,
// engine objects, arrays, lists and [Serializable] classes of them); references to objects inside the
// copied tree point at the copy, other references stay. Other fields keep what the copy's constructor
// gave them, as in Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static partial class PlayerLoop
    {
        private static readonly object Skip = new object();

        internal static Object Clone(Object original, Transform parent, bool placed, Vector3 position, Quaternion rotation)
        {
            if ((object)original == null || original.destroyed) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject;
            if ((object)source == null && original is Component) source = ((Component)original).owner;
            if ((object)source == null)
            {
                Object copy = (Object)typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(original, null);
                copy.name = original.name + "(Clone)";
                return copy;
            }
            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            List<Component> sources = new List<Component>();
            GameObject root = CopyTree(source, null, map, sources);
            root.name = source.name + "(Clone)";
            root.active = false;
            foreach (Component c in sources)
                CopyFields(c, (Component)map[c], map);
            if (parent != null) root.transform.SetParent(parent, false);
            if (placed)
            {
                root.transform.position = position;
                root.transform.rotation = rotation;
            }
            root.SetActive(source.active);
            return (Object)map[original];
        }

        private static GameObject CopyTree(GameObject source, GameObject parent, Dictionary<object, object> map, List<Component> sources)
        {
            GameObject go = new GameObject(source.name);
            go.active = source.active;
            go.layer = source.layer;
            if (parent != null) go.transform.SetParent(parent.transform, false);
            go.transform.localPosition = source.transform.localPosition;
            go.transform.localRotation = source.transform.localRotation;
            go.transform.localScale = source.transform.localScale;
            map[source] = go;
            map[source.transform] = go.transform;
            foreach (Component c in source.components)
            {
                if (c is Transform) continue;
                Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.owner = go;
                go.components.Add(copy);
                if (c is Behaviour) ((Behaviour)copy).enabled = ((Behaviour)c).enabled;
                map[c] = copy;
                sources.Add(c);
            }
            foreach (Transform child in source.transform.children)
                CopyTree(child.owner, go, map, sources);
            return go;
        }

        private static void CopyFields(object source, object copy, Dictionary<object, object> map)
        {
            for (Type t = source.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Object) && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || (f.Attributes & FieldAttributes.NotSerialized) != 0) continue;
                    if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                    object value = CopyValue(f.GetValue(source), f.FieldType, map, 0);
                    if (value != Skip) f.SetValue(copy, value);
                }
            }
        }

        private static bool Serializable(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal)) return true;
            if (typeof(Object).IsAssignableFrom(t)) return true;
            if (typeof(Delegate).IsAssignableFrom(t) || t.IsAbstract || t.IsInterface) return false;
            if (t.IsArray) return t.GetArrayRank() == 1 && Serializable(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Serializable(t.GetGenericArguments()[0]);
            if (t.IsGenericType) return false;
            // Any struct counts as serializable here, so its fields are copied whether or not the
            // struct is marked [Serializable]. Unity copies a custom struct field only when its
            // type carries that attribute.
            return t.IsValueType || (t.Attributes & TypeAttributes.Serializable) != 0;
        }

        private static object CopyValue(object value, Type type, Dictionary<object, object> map, int depth)
        {
            if (!Serializable(type) || depth > 7) return Skip;
            // A null array, list or [Serializable] class field stays null in the copy here.
            // Unity's serializer gives such a field an empty array, an empty list or a new
            // instance instead.
            if (value == null || type.IsPrimitive || type.IsEnum || type.IsValueType || value is string) return value;
            object mapped;
            if (value is Object) return map.TryGetValue(value, out mapped) ? mapped : value;
            if (type.IsArray)
            {
                Array from = (Array)value;
                Array to = Array.CreateInstance(type.GetElementType(), from.Length);
                for (int i = 0; i < from.Length; i++) to.SetValue(CopyValue(from.GetValue(i), type.GetElementType(), map, depth + 1), i);
                return to;
            }
            if (value is IList)
            {
                IList to = (IList)Activator.CreateInstance(type);
                Type element = type.GetGenericArguments()[0];
                foreach (object item in (IList)value) to.Add(CopyValue(item, element, map, depth + 1));
                return to;
            }
            // The copy is made as the value's own runtime type, so a subclass keeps its extra
            // fields. Unity serializes a plain field by its declared type, so a subclass instance
            // comes back as the declared class.
            object copy = Activator.CreateInstance(value.GetType(), true);
            foreach (FieldInfo f in value.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (f.IsInitOnly || (f.Attributes & FieldAttributes.NotSerialized) != 0) continue;
                if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                object v = CopyValue(f.GetValue(value), f.FieldType, map, depth + 1);
                if (v != Skip) f.SetValue(copy, v);
            }
            return copy;
        }
    }
}
