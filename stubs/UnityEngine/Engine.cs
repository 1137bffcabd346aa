// Stand-in for the Unity player's own loop: the scene's objects, Awake/Start/Update, coroutines,
// delayed calls, and the input of one frame (a tap on an object, a key). Not part of Unity's API:
// the start program and the tests drive the game through it. See shared/ENGINE.md.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<KeyValuePair<MonoBehaviour, IEnumerator>> running = new List<KeyValuePair<MonoBehaviour, IEnumerator>>();
        static readonly Dictionary<IEnumerator, Func<bool>> waits = new Dictionary<IEnumerator, Func<bool>>();
        static readonly List<KeyValuePair<float, Action>> later = new List<KeyValuePair<float, Action>>();
        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
        static Type[] gameTypes;
        /// <summary>Names of objects the game made and destroyed: Find makes no blank for them, as the scene never held them.</summary>
        internal static readonly HashSet<string> gone = new HashSet<string>();
        /// <summary>Names that the game's code gives the objects it makes (the shop's panels, Tienda/PrefabObj): Find makes no blank for them, as the scene never held them.</summary>
        static readonly HashSet<string> made = new HashSet<string> { "ObjTienda1", "ObjTienda2", "ObjTienda3", "ObjTienda4", "ObjTienda5", "ObjTienda6" };

        /// <summary>Where the screen (TextMesh texts, opened links) is printed.</summary>
        public static TextWriter Screen = Console.Out;

        /// <summary>The object tapped in the frame being run, if any.</summary>
        internal static GameObject tapped;
        internal static string keyDown;
        public static int Frame { get; private set; }

        /// <summary>Empties the scene, the input and the clock, as a fresh start of the player.</summary>
        public static void Reset()
        {
            foreach (GameObject g in roots.ToArray()) g.transform.DestroyTree();
            roots.Clear();
            running.Clear();
            waits.Clear();
            later.Clear();
            gone.Clear();
            tapped = null;
            keyDown = null;
            Frame = 0;
            Time.time = 0f;
            Resources.assets.Clear();
            Random.seed = 0;
        }

        /// <summary>Every live object of the scene, parents before children.</summary>
        public static IEnumerable<GameObject> Objects()
        {
            var stack = new Stack<Transform>(roots.Select(r => r.transform).Reverse());
            while (stack.Count > 0)
            {
                Transform t = stack.Pop();
                yield return t.gameObject;
                for (int i = t.children.Count - 1; i >= 0; i--) stack.Push(t.children[i]);
            }
        }

        /// <summary>The live object at that name or path, or a blank one made there (with its parents).</summary>
        internal static GameObject FindOrMake(string path)
        {
            GameObject found = Lookup(path);
            if (found != null || path.EndsWith("(Clone)")) return found; // a clone is Instantiate's, never the scene's
            string[] parts = path.TrimStart('/').Split('/');
            GameObject root = roots.FirstOrDefault(r => r.name == parts[0] && r.activeInHierarchy);
            if (root == null && (gone.Contains(parts[0]) || made.Contains(parts[0]))) return null;
            root = root ?? new GameObject(parts[0]) { blank = true };
            return parts.Length == 1 ? root : root.transform.Find(string.Join("/", parts.Skip(1))).gameObject;
        }

        /// <summary>The live, active object at that name or path, or null.</summary>
        public static GameObject Lookup(string path)
        {
            string[] parts = path.TrimStart('/').Split('/');
            foreach (GameObject g in Objects())
            {
                if (g.name != parts[parts.Length - 1] || !g.activeInHierarchy) continue;
                Transform t = g.transform;
                bool match = true;
                for (int i = parts.Length - 2; i >= 0 && match; i--)
                {
                    t = t.rawParent;
                    match = t != null && t.gameObject.name == parts[i];
                }
                if (match && (!path.StartsWith("/") || t.rawParent == null)) return g;
            }
            return null;
        }

        /// <summary>A type by its class name, the game's first.</summary>
        internal static Type FindType(string name)
        {
            Type t = GameTypes().FirstOrDefault(x => x.Name == name);
            return t ?? typeof(Engine).Assembly.GetTypes().FirstOrDefault(x => x.Name == name && x.Namespace == "UnityEngine");
        }

        static Type[] GameTypes()
        {
            if (gameTypes == null)
                gameTypes = System.Runtime.Loader.AssemblyLoadContext.GetLoadContext(typeof(Engine).Assembly).Assemblies
                    .Where(a => a != typeof(Engine).Assembly && !a.IsDynamic)
                    .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(x => x != null).ToArray(); } })
                    .Where(x => typeof(MonoBehaviour).IsAssignableFrom(x) && !x.IsAbstract).ToArray();
            return gameTypes;
        }

        /// <summary>The one game MonoBehaviour type that declares a method of that name, or null.</summary>
        internal static Type GameTypeDeclaring(string method)
        {
            Type[] owners = GameTypes().Where(t => t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly) != null).ToArray();
            return owners.Length == 1 ? owners[0] : null;
        }

        static MethodInfo Method(Type type, string name)
        {
            string key = type.FullName + "::" + name;
            MethodInfo m;
            if (!methods.TryGetValue(key, out m))
            {
                for (Type t = type; t != null && m == null; t = t.BaseType)
                    m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                         .Where(x => x.Name == name && x.GetParameters().Length <= 1).OrderBy(x => x.GetParameters().Length).FirstOrDefault();
                methods[key] = m;
            }
            return m;
        }

        /// <summary>Calls the named method on the component if it has one; a returned IEnumerator runs as a coroutine.</summary>
        internal static bool Call(Component c, string name, object arg = null)
        {
            if (c.destroyed) return false;
            MethodInfo m = Method(c.GetType(), name);
            if (m == null) return false;
            object[] args = m.GetParameters().Length == 0 ? null : new[] { arg };
            object result;
            try { result = m.Invoke(c, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
            IEnumerator routine = result as IEnumerator;
            if (routine != null && c is MonoBehaviour) StartCoroutine((MonoBehaviour)c, routine);
            return true;
        }

        internal static void Awake(Component c)
        {
            c.awoken = true;
            if (c is MonoBehaviour) Call(c, "Awake");
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var entry = new KeyValuePair<MonoBehaviour, IEnumerator>(owner, routine);
            if (Step(entry)) running.Add(entry);
            return new Coroutine();
        }

        /// <summary>Runs a coroutine to its next yield; false once it has ended.</summary>
        static bool Step(KeyValuePair<MonoBehaviour, IEnumerator> entry)
        {
            IEnumerator routine = entry.Value;
            if (!routine.MoveNext()) { waits.Remove(routine); return false; }
            object y = routine.Current;
            if (y is WaitForSeconds) { float until = Time.time + ((WaitForSeconds)y).seconds; waits[routine] = () => Time.time >= until; }
            else if (y is WWW) { WWW w = (WWW)y; waits[routine] = () => w.isDone; }
            else if (y is IEnumerator) { IEnumerator inner = (IEnumerator)y; StartCoroutine(entry.Key, inner); waits[routine] = () => !running.Any(r => r.Value == inner); }
            else waits.Remove(routine);
            return true;
        }

        internal static void Later(float seconds, Action action)
        {
            later.Add(new KeyValuePair<float, Action>(Time.time + seconds, action));
        }

        /// <summary>Runs the action at the end of the next frame.</summary>
        public static void NextFrame(Action action) { Later(Time.Step / 2, action); }

        /// <summary>Delivers a tap on the object in the next frame, as a finger on it would.</summary>
        public static void Tap(GameObject target) { tapped = target; }

        /// <summary>Presses a key for the next frame.</summary>
        public static void Key(string key) { keyDown = key; }

        /// <summary>One frame: Start of new components, Update of every enabled component on every active object, the tap's mouse messages, then the coroutines and delayed calls that are due.</summary>
        public static void RunFrame()
        {
            Frame++;
            Time.Advance();
            GameObject tap = tapped;
            Input.BeginFrame(tap, keyDown);
            Behaviour[] all = Objects().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Behaviour>()).ToArray();
            foreach (Behaviour b in all)
                if (!b.started && b.enabled && !b.destroyed) { b.started = true; Call(b, "Start"); }
            foreach (Behaviour b in all)
                if (b.enabled && !b.destroyed && b.gameObject.inScene && b.gameObject.activeInHierarchy) Call(b, "Update");
            if (tap != null && tap.inScene && tap.collider.enabled) // as Unity, only an object with an enabled collider gets the mouse
                foreach (string message in new[] { "OnMouseDown", "OnMouseUp", "OnMouseUpAsButton" })
                    foreach (Component c in tap.components.ToArray()) Call(c, message);
            foreach (var entry in running.ToArray())
            {
                if (entry.Key.destroyed || !running.Contains(entry)) { running.Remove(entry); continue; }
                Func<bool> wait;
                if (waits.TryGetValue(entry.Value, out wait) && !wait()) continue;
                if (!Step(entry)) running.Remove(entry);
            }
            foreach (var due in later.Where(l => l.Key <= Time.time).ToArray()) { later.Remove(due); due.Value(); }
            tapped = null;
            keyDown = null;
            Input.EndFrame();
        }

        public static void RunFrames(int n) { for (int i = 0; i < n; i++) RunFrame(); }

        internal static void Print(string line) { Screen.WriteLine(line); Screen.Flush(); }
    }
}
