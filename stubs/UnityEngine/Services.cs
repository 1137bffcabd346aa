// Stand-in for Unity's runtime services: Time (a fixed 1/30 s step), Random (System.Random),
// PlayerPrefs (a key-value file), Application, Resources (blank placeholder assets), Input (the
// frame's tap and key), Physics.Raycast (hits the tapped object), Debug, Screen and WWW (a real
// HTTP GET).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

namespace UnityEngine
{
    public static class Time
    {
        public const float Step = 1f / 30f;
        public static float deltaTime { get { return Step; } }
        public static float time { get; internal set; }
        /// <summary>
        /// The simulated clock, not real time as in Unity, so it advances exactly one 1/30 s step
        /// per Advance.
        /// </summary>
        public static float realtimeSinceStartup { get { return time; } }
        internal static void Advance() { time += Step; }
    }

    public static class Random
    {
        /// <summary>
        /// A fixed seed of 0 makes every run repeat the same sequence; Unity seeds its generator
        /// differently at each start.
        /// </summary>
        static System.Random rng = new System.Random(0);
        static int _seed;
        public static int seed { get { return _seed; } set { _seed = value; rng = new System.Random(value); } }
        /// <summary>An int from min up to, not including, max (min where max is not above it).</summary>
        public static int Range(int min, int max) { return max <= min ? min : rng.Next(min, max); }
        /// <summary>A float from min to max, both included.</summary>
        public static float Range(float min, float max) { return min + (float)rng.NextDouble() * (max - min); }
        public static float value { get { return (float)rng.NextDouble(); } }
    }

    /// <summary>Keys and values kept in memory and, where a file is named, written through to it as JSON.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values = new Dictionary<string, object>();
        static string file;

        /// <summary>Names the file that holds the prefs (the saved game) and loads it; null keeps them in memory only.</summary>
        public static void UseFile(string path)
        {
            file = path;
            values = new Dictionary<string, object>();
            if (path == null || !File.Exists(path)) return;
            foreach (var kv in JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(path)))
            {
                JsonElement e = kv.Value;
                values[kv.Key] = e.ValueKind == JsonValueKind.String ? e.GetString()
                    : e.TryGetInt32(out int i) ? (object)i : (object)e.GetSingle();
            }
        }

        static void Put(string key, object value)
        {
            values[key] = value;
            if (file != null) File.WriteAllText(file, JsonSerializer.Serialize(values));
        }

        public static void SetString(string key, string value) { Put(key, value); }
        public static void SetInt(string key, int value) { Put(key, value); }
        public static void SetFloat(string key, float value) { Put(key, value); }
        public static string GetString(string key) { return GetString(key, string.Empty); }
        public static string GetString(string key, string defaultValue) { object v; return values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue; }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { object v; return values.TryGetValue(key, out v) ? (v is float ? (float)v : v is int ? (int)v : defaultValue) : defaultValue; }
        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static void DeleteKey(string key) { if (values.Remove(key) && file != null) File.WriteAllText(file, JsonSerializer.Serialize(values)); }
        public static void DeleteAll() { values.Clear(); if (file != null) File.WriteAllText(file, "{}"); }
        /// <summary>
        /// Does nothing, because every Set already writes through to the file; in Unity, Save is
        /// what writes the prefs to disk.
        /// </summary>
        public static void Save() { }
    }

    public static class Application
    {
        /// <summary>The device's language: a setting of the start program (English by default).</summary>
        public static SystemLanguage systemLanguage = SystemLanguage.English;
        /// <summary>
        /// Fixed answers here: always Android, level "Main" and local-network reachability,
        /// whatever the host is.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
        public static string dataPath { get { return AppContext.BaseDirectory; } }
        public static string loadedLevelName { get { return "Main"; } }
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
        /// <summary>
        /// Only prints the URL here; Unity opens it in the browser.
        /// </summary>
        public static void OpenURL(string url) { Engine.Print("open " + url); }
        public static void ExternalCall(string functionName, params object[] args) { Debug.Log("ExternalCall " + functionName); }
    }

    public static class Debug
    {
        public static TextWriter Output = Console.Error;
        public static void Log(object message) { Output.WriteLine(message); }
        public static void LogWarning(object message) { Output.WriteLine("warning: " + message); }
    }

    public static class Screen
    {
        /// <summary>
        /// A fixed 800 by 480 screen, unlike Unity, which reports the real display size.
        /// </summary>
        public static int width { get { return 800; } }
        public static int height { get { return 480; } }
    }

    /// <summary>Blank placeholder assets named after their path; the kind follows the path's folder.</summary>
    public static class Resources
    {
        internal static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
        static readonly string[] textureFolders = { "Texturas", "trns", "Pets", "Tiles/TexturasTiles", "Tipos", "Caras", "Objetos", "BatallaBotones", "Zonas", "Rivales", "Historia", "Protas", "moneda3", "Idiomas", "MultiPlayer/IconosTorneos", "Equipo/info", "Mochila/CuadroAzul", "Mochila/MochilaNueva/Texturas", "Tienda/TiendaTerapets2/Texturas", "Tienda/NuevaTienda", "Batalla/diamantes", "Batalla/PetsUser", "Batalla/PetsEnemy", "Biblioteca2/Imagenes", "Biblioteca/Texturas", "Diamantes", "Equipo/VidaTipo" };
        static readonly string[] prefabFolders = { "Zonas/Animaciones" };

        static bool Under(string path, string folder) { return path == folder || path.StartsWith(folder + "/"); }

        static Type KindOf(string path)
        {
            if (Under(path, "Sonidos") || Under(path, "Fxmp3")) return typeof(AudioClip);
            if (Under(path, "Fonts")) return typeof(Font);
            if (Under(path, "Animaciones")) return typeof(AnimationClip);
            if (prefabFolders.Any(f => Under(path, f))) return typeof(GameObject);
            if (textureFolders.Any(f => Under(path, f))) return typeof(Texture2D);
            return typeof(GameObject);
        }

        public static Object Load(string path) { return Load(path, KindOf(path)); }

        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

        static Object Load(string path, Type kind)
        {
            string key = kind.Name + ":" + path;
            Object asset;
            if (!assets.TryGetValue(key, out asset))
            {
                string name = path.Substring(path.LastIndexOf('/') + 1);
                asset = kind == typeof(GameObject) ? new GameObject(name, true) : (Object)Activator.CreateInstance(kind);
                asset.name = name;
                assets[key] = asset;
            }
            return asset;
        }

        public static T[] LoadAll<T>(string path) where T : Object { return new[] { Load<T>(path) }; }
        public static Object[] LoadAll(string path) { return new[] { Load(path) }; }
    }

    public static class Input
    {
        static GameObject tap;
        static string key;
        static Vector3 mouse;

        internal static void BeginFrame(GameObject tapped, string keyDown)
        {
            tap = tapped;
            key = keyDown;
            if (tap != null) mouse = tap.transform.position;
        }

        internal static void EndFrame() { tap = null; key = null; }

        internal static GameObject Hit(Ray ray) { return tap != null && tap.inScene && tap.collider.enabled && ray.origin == mouse ? tap : null; }

        public static Vector3 mousePosition { get { return mouse; } }
        /// <summary>
        /// All three report the tap for the whole frame it happens in, whereas Unity separates the
        /// press frame, the held frames and the release frame.
        /// </summary>
        public static bool GetMouseButtonDown(int button) { return button == 0 && tap != null; }
        public static bool GetMouseButton(int button) { return button == 0 && tap != null; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && tap != null; }
        public static int touchCount { get { return 0; } }
        public static Touch GetTouch(int index) { throw new ArgumentException("Index out of bounds."); }
        public static float GetAxis(string axisName) { return 0f; }
        public static bool GetKey(string name) { return key != null && string.Equals(key, name, StringComparison.OrdinalIgnoreCase); }
        public static bool GetKeyDown(KeyCode code) { return GetKeyDown(code.ToString()); }
        // A key is held for the one frame that it is pressed in.
        public static bool GetKeyDown(string name) { return GetKey(name); }
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, Mathf.Infinity); }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
        {
            hitInfo = new RaycastHit { hitObject = Input.Hit(ray) };
            return hitInfo.hitObject != null;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class WaitForEndOfFrame { }

    /// <summary>A real HTTP GET of its URL, run in the background; a coroutine that yields it waits for the answer.</summary>
    public class WWW
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        readonly Task task;
        byte[] bytes;
        public string error { get; private set; }
        public string url { get; private set; }

        public WWW(string url)
        {
            this.url = url;
            task = Task.Run(async () =>
            {
                try { bytes = await client.GetByteArrayAsync(url); }
                catch (Exception e) { error = e.Message; }
            });
        }

        public bool isDone { get { return task.IsCompleted; } }
        public string text { get { task.Wait(); return bytes == null ? string.Empty : System.Text.Encoding.UTF8.GetString(bytes); } }
        /// <summary>
        /// Waits for the download and then returns a blank texture, ignoring the downloaded bytes,
        /// whereas Unity decodes them into the image.
        /// </summary>
        public Texture2D texture { get { task.Wait(); return new Texture2D(); } }
        /// <summary>
        /// Leaves the texture unchanged here, unlike Unity, which loads the downloaded image into
        /// it.
        /// </summary>
        public void LoadImageIntoTexture(Texture2D tex) { task.Wait(); }
    }
}
