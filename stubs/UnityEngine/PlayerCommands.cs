// Stand-in for the Unity player's input: the screens' buttons and fields are not drawn here, so typed
// lines reach the components instead (host/ reads them from standard input; tests may reuse this):
//   call Type.Method [args]   invokes a public method on the active component of that type, or on the
//                             one the object of that name holds (Name/Type.Method); args: int, bool,
//                             string, float, enums by name, objects and components by object name;
//                             "quoted text" for spaces
//   set Type.field text       sets the text of the UIInput/UILabel that field holds (its value or text)
//   show Type                 prints which of that component's objects are active and their labels' text
//   wait N                    runs N frames
//   quit
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    public sealed class PlayerCommands
    {
        private readonly TextWriter output;
        private readonly Action<int> step;

        /// <param name="step">Runs that many frames (host/ paces them at real time).</param>
        public PlayerCommands(TextWriter output, Action<int> step)
        {
            this.output = output;
            this.step = step;
        }

        /// <summary>Runs one line; false after quit.</summary>
        public bool Run(string line)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#")) return true;
            int space = line.IndexOf(' ');
            string verb = space < 0 ? line : line.Substring(0, space);
            string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
            try
            {
                switch (verb)
                {
                    case "quit": return false;
                    case "wait": step(int.Parse(rest, CultureInfo.InvariantCulture)); break;
                    case "call": Call(rest); break;
                    case "set": Set(rest); break;
                    case "show": Show(rest); break;
                    default: output.WriteLine("unknown command: " + verb); break;
                }
            }
            catch (Exception e)
            {
                if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
                output.WriteLine("error: " + e.GetType().Name + ": " + e.Message);
            }
            return true;
        }

        private Component Target(string typeName)
        {
            int slash = typeName.LastIndexOf('/');
            if (slash >= 0)
            {
                GameObject go = Named(typeName.Substring(0, slash));
                Type held = PlayerLoop.FindType(typeName.Substring(slash + 1));
                Component on = held == null ? null : go.GetComponent(held);
                if ((object)on == null) throw new ArgumentException("no " + typeName.Substring(slash + 1) + " on " + go.name);
                return on;
            }
            Type type = PlayerLoop.FindType(typeName);
            if (type == null) throw new ArgumentException("no type " + typeName);
            Component c = PlayerLoop.Find(type);
            if ((object)c == null) throw new ArgumentException("no " + typeName + " in the scene");
            return c;
        }

        private void Call(string rest)
        {
            List<string> words = Split(rest);
            int dot = words[0].LastIndexOf('.');
            Component target = Target(words[0].Substring(0, dot));
            string methodName = words[0].Substring(dot + 1);
            words.RemoveAt(0);
            foreach (MethodInfo m in target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public))
            {
                if (m.Name != methodName || m.GetParameters().Length != words.Count) continue;
                ParameterInfo[] ps = m.GetParameters();
                object[] args = new object[ps.Length];
                for (int i = 0; i < ps.Length; i++) args[i] = Convert(words[i], ps[i].ParameterType);
                object result = m.Invoke(m.IsStatic ? null : target, args);
                if (m.ReturnType != typeof(void)) output.WriteLine("=> " + result);
                return;
            }
            throw new ArgumentException("no public " + methodName + " with " + words.Count + " argument(s) on " + target.GetType().Name);
        }

        /// <summary>The active object of that name (or path).</summary>
        private static GameObject Named(string name)
        {
            GameObject go = PlayerLoop.FindObject(name);
            if ((object)go == null) throw new ArgumentException("no active object " + name);
            return go;
        }

        private static object Convert(string word, Type type)
        {
            if (type == typeof(string)) return word;
            if (type == typeof(GameObject)) return Named(word);
            if (typeof(Component).IsAssignableFrom(type)) return Named(word).GetComponent(type);
            if (type.IsEnum) return Enum.Parse(type, word, true);
            if (type == typeof(bool)) return bool.Parse(word);
            return System.Convert.ChangeType(word, type, CultureInfo.InvariantCulture);
        }

        private void Set(string rest)
        {
            int space = rest.IndexOf(' ');
            string key = space < 0 ? rest : rest.Substring(0, space);
            string text = space < 0 ? "" : rest.Substring(space + 1);
            int dot = key.LastIndexOf('.');
            Component target = Target(key.Substring(0, dot));
            string member = key.Substring(dot + 1);
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;
            FieldInfo f = target.GetType().GetField(member, flags);
            PropertyInfo p = f == null ? target.GetType().GetProperty(member, flags) : null;
            if (f == null && p == null) throw new ArgumentException("no " + member + " on " + target.GetType().Name);
            object holder = f != null ? f.GetValue(target) : p.GetValue(target);
            if (holder == null || (holder is Object && (Object)holder == null)) throw new ArgumentException(key + " is empty");
            PropertyInfo textProperty = holder.GetType().GetProperty("value", typeof(string)) ?? holder.GetType().GetProperty("text", typeof(string));
            if (textProperty == null || !textProperty.CanWrite) throw new ArgumentException(key + " has no text");
            textProperty.SetValue(holder, text);
        }

        private void Show(string typeName)
        {
            Component target = Target(typeName.Trim());
            Describe(target.gameObject, "", target.gameObject.name);
        }

        private void Describe(GameObject go, string indent, string label)
        {
            StringBuilder line = new StringBuilder(indent + label + ": " + (go.activeSelf ? "active" : "inactive"));
            foreach (Component c in go.GetComponents<Component>())
            {
                PropertyInfo text = c.GetType().GetProperty("text", typeof(string));
                if (text != null && text.CanRead) line.Append(" \"" + text.GetValue(c) + "\"");
            }
            output.WriteLine(line.ToString());
            foreach (Transform child in go.transform)
                Describe(child.gameObject, indent + "  ", child.name);
        }

        private static List<string> Split(string text)
        {
            List<string> words = new List<string>();
            StringBuilder word = null;
            bool quoted = false;
            foreach (char c in text)
            {
                if (c == '"') { quoted = !quoted; if (word == null) word = new StringBuilder(); continue; }
                if (c == ' ' && !quoted)
                {
                    if (word != null) words.Add(word.ToString());
                    word = null;
                    continue;
                }
                if (word == null) word = new StringBuilder();
                word.Append(c);
            }
            if (word != null) words.Add(word.ToString());
            return words;
        }
    }
}
