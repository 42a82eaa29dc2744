// Stand-in for the Unity engine's UnityEngine.AndroidJavaClass and AndroidJavaObject (the bridge to the
// Android SDKs, which are not here): each call is recorded in AndroidJavaObject.Calls and logged, and
// a call answers the type's default (an object result is a handle for further calls). An SDK's login,
// logout or pay call (first argument: the name of the object the game wants the answer on) answers
// that object by name, as the Java side's UnityPlayer.UnitySendMessage does, with a message made from
// the call's input (for a login, the account). A pay call answers failed, never paid, unless a test
// sets PayAnswersPaidForTests.
using System.Collections.Generic;
using System.Reflection;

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

        public void Call(string methodName, params object[] args)
        {
            Record(className + "." + methodName + Args(args));
            string answer;
            if (!answers.TryGetValue(methodName, out answer) || args.Length == 0 || !(args[0] is string)) return;
            if (methodName == "buy" && PayAnswersPaidForTests) answer = "PurchaseSuccess";
            UnitySendMessage((string)args[0], answer, "sdk_" + string.Join("_", args));
        }

        /// <summary>Only a test's own call sets this; every pay call answers not paid otherwise.</summary>
        public static bool PayAnswersPaidForTests;

        /// <summary>The SDK calls that answer, and the receiver method the Java side names for each.</summary>
        private static readonly Dictionary<string, string> answers = new Dictionary<string, string>
        {
            { "login", "LoginEvent" },
            { "logout", "LogoutEvent" },
            { "buy", "PurchaseFailed" },
        };

        /// <summary>
        /// Calls the method of that name on each component of the active object of that name, with the
        /// message if the method takes one; a missing object or method is only logged.
        /// </summary>
        private static void UnitySendMessage(string objectName, string methodName, string message)
        {
            GameObject go = PlayerLoop.FindObject(objectName);
            if ((object)go == null)
            {
                Debug.LogWarning("UnitySendMessage: no object " + objectName);
                return;
            }
            bool received = false;
            foreach (Component c in go.GetComponents<Component>())
            {
                MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (m == null) continue;
                received = true;
                try
                {
                    m.Invoke(c, m.GetParameters().Length == 1 ? new object[] { message } : null);
                }
                catch (TargetInvocationException e)
                {
                    Debug.LogError(e.InnerException);
                }
            }
            if (!received) Debug.LogWarning("UnitySendMessage: " + methodName + " has no receiver on " + objectName);
        }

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
