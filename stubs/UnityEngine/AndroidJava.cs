// Stand-in for the Unity engine's UnityEngine.AndroidJavaClass and AndroidJavaObject (the bridge to the
// Android SDKs, which are not here): each call is recorded in AndroidJavaObject.Calls and logged, and
// a call answers the type's default (an object result is a handle for further calls). What an SDK
// answers is the channel stand-ins' part.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        /// <summary>Every call made, in order: "class.method(args)" or "class.get field".</summary>
        public static readonly List<string> Calls = new List<string>();

        internal readonly string className;

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
            Record("new " + className + "(" + string.Join(", ", args) + ")");
        }

        internal AndroidJavaObject(string className, bool record) { this.className = className; }

        internal static void Record(string call)
        {
            Calls.Add(call);
            Debug.Log("AndroidJava: " + call);
        }

        internal T Answer<T>(string call)
        {
            Record(call);
            if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject(call, false);
            return default(T);
        }

        private static string Args(object[] args) { return "(" + string.Join(", ", args) + ")"; }

        public void Call(string methodName, params object[] args) { Record(className + "." + methodName + Args(args)); }

        public T Call<T>(string methodName, params object[] args) { return Answer<T>(className + "." + methodName + Args(args)); }

        public void CallStatic(string methodName, params object[] args) { Record(className + "." + methodName + Args(args)); }

        public T CallStatic<T>(string methodName, params object[] args) { return Answer<T>(className + "." + methodName + Args(args)); }

        public T GetStatic<T>(string fieldName) { return Answer<T>(className + ".get " + fieldName); }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className, false) { Record("class " + className); }
    }
}
