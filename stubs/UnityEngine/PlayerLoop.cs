// Stand-in for the Unity player itself: the engine is not here, so this class keeps the live objects,
// runs the frame loop (Awake/OnEnable/Start/Update/LateUpdate/OnDisable/OnDestroy and coroutines, with
// simulated time: 1/60 s a frame), loads scenes from Resources/Views.txt (see Views) and copies and
// destroys objects. host/ and the tests drive it: LoadScene, Step, Find.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static partial class PlayerLoop
    {
        private static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly List<Coroutine> running = new List<Coroutine>();
        private static readonly List<KeyValuePair<Object, double>> pendingDestroy = new List<KeyValuePair<Object, double>>();
        private static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();
        private static bool inFrame;
        private static string pendingScene;
        private static AsyncOperation pendingOperation;

        /// <summary>The scene loaded last.</summary>
        public static string SceneName { get; private set; }

        /// <summary>The scene the player starts with: the first scene line of Resources/Views.txt.</summary>
        public static string FirstScene { get { return Views.FirstScene; } }

        /// <summary>Destroys every object and sets the time back to 0 (for tests).</summary>
        public static void Reset()
        {
            foreach (GameObject go in Roots()) DestroyNow(go);
            objects.Clear();
            running.Clear();
            pendingDestroy.Clear();
            pendingScene = null;
            pendingOperation = null;
            SceneName = null;
            Time.frames = 0;
        }

        /// <summary>Loads a scene at once: objects not kept by DontDestroyOnLoad go, the scene's roots come.</summary>
        public static void LoadScene(string name)
        {
            if (!Views.HasScene(name))
            {
                Debug.LogError("Scene '" + name + "' couldn't be loaded: it is not in " + Views.FilePath);
                return;
            }
            foreach (GameObject go in Roots())
                if (!go.keptOnLoad) DestroyNow(go);
            SceneName = name;
            Views.BuildScene(name);
        }

        internal static AsyncOperation RequestScene(string name)
        {
            if (!Views.HasScene(name))
            {
                Debug.LogError("Scene '" + name + "' couldn't be loaded: it is not in " + Views.FilePath);
                return null;
            }
            pendingScene = name;
            pendingOperation = new AsyncOperation();
            return pendingOperation;
        }

        /// <summary>Runs that many frames.</summary>
        public static void Step(int frames)
        {
            for (int i = 0; i < frames; i++) Frame();
        }

        /// <summary>The component of that type, on an active object if there is one.</summary>
        public static Component Find(Type type)
        {
            Component found = null;
            foreach (GameObject go in objects.ToArray())
            {
                Component c = go.GetComponent(type);
                if ((object)c == null) continue;
                if (go.activeInHierarchy) return c;
                if ((object)found == null) found = c;
            }
            return found;
        }

        public static T Find<T>() where T : Component { return (T)Find(typeof(T)); }

        /// <summary>A type by name (global namespace or UnityEngine) across the loaded assemblies.</summary>
        public static Type FindType(string name) { return Views.FindType(name); }

        private static void Frame()
        {
            inFrame = true;
            try
            {
                Time.frames++;
                if (pendingScene != null && (pendingOperation == null || pendingOperation.allowSceneActivation))
                {
                    string scene = pendingScene;
                    AsyncOperation operation = pendingOperation;
                    pendingScene = null;
                    pendingOperation = null;
                    LoadScene(scene);
                    if (operation != null) operation.Finish();
                }
                else if (pendingOperation != null)
                    pendingOperation.Advance();

                // This stub sends no FixedUpdate, unlike Unity. Any yielded value that Advance
                // does not recognise simply waits one frame, as null does.
                List<Behaviour> behaviours = ActiveBehaviours();
                foreach (Behaviour b in behaviours)
                {
                    if (b.started || !b.isActiveAndEnabled || b.destroyed) continue;
                    b.started = true;
                    IEnumerator routine = Send(b, "Start") as IEnumerator;
                    if (routine != null && b is MonoBehaviour) StartCoroutine((MonoBehaviour)b, routine);
                }
                foreach (Behaviour b in behaviours)
                    if (b.started && b.isActiveAndEnabled && !b.destroyed) Send(b, "Update");
                ResumeCoroutines(false);
                foreach (Behaviour b in behaviours)
                    if (b.started && b.isActiveAndEnabled && !b.destroyed) Send(b, "LateUpdate");
                ResumeCoroutines(true);
            }
            finally
            {
                inFrame = false;
            }
            foreach (KeyValuePair<Object, double> pending in pendingDestroy.ToArray())
            {
                if (pending.Value > Time.frames / 60.0 + 1e-5) continue;
                pendingDestroy.Remove(pending);
                DestroyNow(pending.Key);
            }
        }

        private static List<Behaviour> ActiveBehaviours()
        {
            List<Behaviour> list = new List<Behaviour>();
            foreach (GameObject go in objects)
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.components)
                {
                    Behaviour b = c as Behaviour;
                    if ((object)b != null && b.enabled) list.Add(b);
                }
            }
            return list;
        }

        private static List<GameObject> Roots()
        {
            List<GameObject> roots = new List<GameObject>();
            foreach (GameObject go in objects)
                if (go.transform.parentTransform == null) roots.Add(go);
            return roots;
        }

        // ---- messages ----

        private static object Send(Component c, string message)
        {
            MethodInfo method = Message(c.GetType(), message);
            if (method == null) return null;
            try
            {
                return method.Invoke(c, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException);
                return null;
            }
        }

        private static MethodInfo Message(Type type, string message)
        {
            string key = type.FullName + "." + message;
            MethodInfo found;
            if (messages.TryGetValue(key, out found)) return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Object); t = t.BaseType)
            {
                found = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (found != null) break;
            }
            messages[key] = found;
            return found;
        }

        private static void Awaken(Behaviour b)
        {
            if (b.awoken) return;
            b.awoken = true;
            Send(b, "Awake");
            if (b.enabled && !b.destroyed && b.owner.activeInHierarchy) Send(b, "OnEnable");
        }

        // ---- objects ----

        internal static void Register(GameObject go) { objects.Add(go); }

        /// <summary>Takes an object tree out of the scene (an asset: no messages, not found).</summary>
        internal static void Unregister(GameObject go)
        {
            objects.Remove(go);
            foreach (Transform child in go.transform.children) Unregister(child.owner);
        }

        internal static Component AddComponent(GameObject go, Type type, Views.Wiring wiring)
        {
            if (type.IsAbstract || !typeof(Component).IsAssignableFrom(type) || type == typeof(Transform))
            {
                Debug.LogError("AddComponent: cannot add " + type.Name);
                return null;
            }
            Component c = (Component)Activator.CreateInstance(type, true);
            c.owner = go;
            go.components.Add(c);
            if (wiring != null) wiring.Wire(c);
            Behaviour b = c as Behaviour;
            if ((object)b != null && go.activeInHierarchy) Awaken(b);
            return c;
        }

        /// <summary>After an object's active state in the hierarchy may have changed (was = before).</summary>
        internal static void ActivationChanged(GameObject go, bool was)
        {
            bool now = go.activeInHierarchy;
            if (was != now) Activate(go, now);
        }

        private static void Activate(GameObject go, bool now)
        {
            if (!go.active || go.destroyed) return;
            foreach (Component c in go.components.ToArray())
            {
                Behaviour b = c as Behaviour;
                if ((object)b == null || b.destroyed) continue;
                if (now)
                {
                    if (!b.awoken) Awaken(b);
                    else if (b.enabled) Send(b, "OnEnable");
                }
                else
                {
                    if (b.awoken && b.enabled) Send(b, "OnDisable");
                    MonoBehaviour m = b as MonoBehaviour;
                    if ((object)m != null) StopAllCoroutines(m);
                }
            }
            foreach (Transform child in go.transform.children.ToArray())
                Activate(child.owner, now);
        }

        internal static void EnabledChanged(Behaviour b)
        {
            if (b.owner == null || !b.owner.activeInHierarchy) return;
            if (!b.awoken) return;
            Send(b, b.enabled ? "OnEnable" : "OnDisable");
        }

        internal static GameObject FindObject(string name)
        {
            if (name.Contains("/"))
            {
                string path = name.TrimStart('/');
                int slash = path.IndexOf('/');
                string rootName = slash < 0 ? path : path.Substring(0, slash);
                foreach (GameObject root in Roots())
                {
                    if (root.name != rootName) continue;
                    Transform t = slash < 0 ? root.transform : root.transform.Find(path.Substring(slash + 1));
                    if ((object)t != null && t.owner.activeInHierarchy) return t.owner;
                }
                return null;
            }
            foreach (GameObject go in objects)
                if (go.name == name && go.activeInHierarchy) return go;
            return null;
        }

        internal static void KeepOnLoad(Object target)
        {
            GameObject go = target as GameObject;
            if ((object)go == null && target is Component) go = ((Component)target).owner;
            if ((object)go == null || go.destroyed) return;
            // This stub marks the root of a child object as kept, unlike Unity, which keeps only
            // root objects and logs a warning when given a child.
            go.transform.root.owner.keptOnLoad = true;
        }

        internal static void Destroy(Object obj, float t)
        {
            if ((object)obj == null || obj.destroyed) return;
            // Outside a frame, a zero-delay Destroy takes effect at once in this stub, unlike
            // Unity, which always delays destruction until after the current Update loop.
            if (t <= 0f && !inFrame) DestroyNow(obj);
            else pendingDestroy.Add(new KeyValuePair<Object, double>(obj, Time.frames / 60.0 + t));
        }

        internal static void DestroyNow(Object obj)
        {
            if ((object)obj == null || obj.destroyed) return;
            GameObject go = obj as GameObject;
            if ((object)go != null)
            {
                DestroyTree(go, go.activeInHierarchy);
                if (go.transform.parentTransform != null) go.transform.parentTransform.children.Remove(go.transform);
                go.transform.parentTransform = null;
                return;
            }
            Component c = obj as Component;
            if ((object)c != null)
            {
                if (c is Transform)
                {
                    Debug.LogError("Destroying the transform component is not allowed.");
                    return;
                }
                DestroyComponent(c, c.owner.activeInHierarchy);
                c.owner.components.Remove(c);
                return;
            }
            obj.destroyed = true;
        }

        private static void DestroyTree(GameObject go, bool active)
        {
            active = active && go.active;
            foreach (Component c in go.components.ToArray()) DestroyComponent(c, active);
            foreach (Transform child in go.transform.children.ToArray()) DestroyTree(child.owner, active);
            objects.Remove(go);
            go.destroyed = true;
        }

        private static void DestroyComponent(Component c, bool active)
        {
            Behaviour b = c as Behaviour;
            if ((object)b != null && b.awoken)
            {
                if (active && b.enabled) Send(b, "OnDisable");
                Send(b, "OnDestroy");
            }
            MonoBehaviour m = c as MonoBehaviour;
            if ((object)m != null) StopAllCoroutines(m);
            c.destroyed = true;
        }

        // ---- coroutines ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine co = new Coroutine();
            co.owner = owner;
            co.routine = routine;
            if (routine == null || owner.owner == null || !owner.owner.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                co.done = true;
                return co;
            }
            owner.coroutines.Add(co);
            running.Add(co);
            Advance(co);
            return co;
        }

        internal static void StopCoroutine(MonoBehaviour owner, Coroutine co)
        {
            // The owner argument is ignored in this stub, unlike Unity, where a coroutine stops
            // only when StopCoroutine is called on the MonoBehaviour that started it.
            if (co == null) return;
            Finish(co);
        }

        internal static void StopCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            foreach (Coroutine co in owner.coroutines.ToArray())
                if (co.routine == routine) Finish(co);
        }

        internal static void StopAllCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine co in owner.coroutines.ToArray()) Finish(co);
        }

        private static void Finish(Coroutine co)
        {
            co.done = true;
            co.owner.coroutines.Remove(co);
            running.Remove(co);
        }

        /// <summary>Runs the coroutine up to its next yield and notes what it waits for.</summary>
        private static void Advance(Coroutine co)
        {
            bool more;
            try
            {
                more = co.routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogError(e);
                more = false;
            }
            if (co.done) return;
            if (!more)
            {
                Finish(co);
                // What waits on this coroutine goes on at once.
                foreach (Coroutine waiting in running.ToArray())
                    if (waiting.waitingOn == co && !waiting.done) Advance(waiting);
                return;
            }
            object y = co.routine.Current;
            co.waitingOn = null;
            co.endOfFrame = false;
            co.resumeFrame = Time.frames + 1;
            co.resumeAt = Time.frames / 60.0;
            if (y is WaitForSeconds) co.resumeAt += ((WaitForSeconds)y).seconds;
            else if (y is WaitForEndOfFrame) co.endOfFrame = true;
            else if (y is Coroutine || y is AsyncOperation) co.waitingOn = y;
            else if (y is IEnumerator) co.waitingOn = StartCoroutine(co.owner, (IEnumerator)y);
        }

        private static void ResumeCoroutines(bool endOfFrame)
        {
            double now = Time.frames / 60.0 + 1e-5;
            foreach (Coroutine co in running.ToArray())
            {
                if (co.done || co.endOfFrame != endOfFrame) continue;
                if (co.waitingOn is Coroutine && !((Coroutine)co.waitingOn).done) continue;
                if (co.waitingOn is AsyncOperation && !((AsyncOperation)co.waitingOn).isDone) continue;
                if (co.waitingOn == null && !endOfFrame && (Time.frames < co.resumeFrame || co.resumeAt > now)) continue;
                Advance(co);
            }
        }
    }
}
