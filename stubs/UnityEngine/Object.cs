// Stand-in for the Unity engine's UnityEngine.Object: the base of every engine object. Like Unity's,
// a destroyed object compares equal to null. Instantiate copies an object tree (see PlayerLoop.Clone):
// the copy's components get the original's serialized fields (public or [SerializeField]), with
// references into the copied tree pointed at the copy.
namespace UnityEngine
{
    public class Object
    {
        private string objectName;
        internal bool destroyed;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        /// <summary>
        /// IDs here are runtime hash codes, which two live objects can share, unlike Unity, where
        /// each loaded object's instance ID is unique.
        /// </summary>
        public int GetInstanceID() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }

        public override string ToString() { return name + " (" + GetType().Name + ")"; }

        public override bool Equals(object other)
        {
            Object o = other as Object;
            if ((object)o == null && other != null) return false;
            return this == o;
        }

        public override int GetHashCode() { return GetInstanceID(); }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = (object)x == null || x.destroyed;
            bool yNull = (object)y == null || y.destroyed;
            if (xNull || yNull) return xNull && yNull;
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) { return !(x == y); }

        public static implicit operator bool(Object o) { return o != null; }

        public static Object Instantiate(Object original) { return PlayerLoop.Clone(original, null, false, Vector3.zero, Quaternion.identity); }

        public static Object Instantiate(Object original, Transform parent) { return PlayerLoop.Clone(original, parent, false, Vector3.zero, Quaternion.identity); }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return PlayerLoop.Clone(original, null, true, position, rotation); }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent) { return PlayerLoop.Clone(original, parent, true, position, rotation); }

        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }

        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Instantiate((Object)original, parent); }

        public static void Destroy(Object obj) { PlayerLoop.Destroy(obj, 0f); }

        public static void Destroy(Object obj, float t) { PlayerLoop.Destroy(obj, t); }

        public static void DontDestroyOnLoad(Object target) { PlayerLoop.KeepOnLoad(target); }
    }
}
