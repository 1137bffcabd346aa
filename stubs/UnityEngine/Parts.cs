// Stand-in for Unity's built-in components and assets (Renderer, Material, TextMesh, Collider,
// Animation, AudioSource, Camera, textures, fonts, ...). They hold what the game sets on them; a
// TextMesh prints its text, which is the game's screen. Nothing is drawn or played.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public class Shader : Object
    {
        /// <summary>
        /// Any name gives a new shader here, unlike Unity, which returns null for a shader it
        /// cannot find.
        /// </summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
    }

    public class Material : Object
    {
        public Color color = Color.white;
        public Texture mainTexture;
        public Vector2 mainTextureOffset = new Vector2(0, 0);
        public Vector2 mainTextureScale = new Vector2(1, 1);
        public Shader shader;
        readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
        public void SetColor(string propertyName, Color c) { colors[propertyName] = c; if (propertyName == "_Color") color = c; }
        internal Material Copy() { return (Material)ShallowCopy(); }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material[] materials = { new Material(), new Material() };
        /// <summary>
        /// The same shared array is returned on every read here, whereas Unity's material and
        /// materials getters hand out per-renderer instances.
        /// </summary>
        public Material material { get { return materials[0]; } set { materials[0] = value; } }
        internal override void CopyParts() { materials = Array.ConvertAll(materials, m => m == null ? null : m.Copy()); }
    }

    public class MeshRenderer : Renderer { }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider { }

    public class Rigidbody : Component
    {
        public bool useGravity = true;
        public RigidbodyConstraints constraints;
    }

    public class Collision
    {
        public GameObject gameObject;
        public Transform transform { get { return gameObject.transform; } }
    }

    public class Texture : Object
    {
        public int width = 1, height = 1;
    }

    public class Texture2D : Texture
    {
        public Texture2D() { }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap) { this.width = width; this.height = height; }
        public void Apply() { }
        /// <summary>
        /// Apply and ReadPixels do nothing here, so textures stay blank; in Unity, ReadPixels
        /// copies screen pixels into the texture.
        /// </summary>
        public void ReadPixels(Rect source, int destX, int destY) { }

        /// <summary>The texture as a PNG file; the stand-in's textures are blank (black) pixels.</summary>
        public byte[] EncodeToPNG()
        {
            var raw = new MemoryStream();
            for (int y = 0; y < height; y++) { raw.WriteByte(0); raw.Write(new byte[width * 3], 0, width * 3); }
            var z = new MemoryStream();
            using (var zs = new ZLibStream(z, CompressionLevel.Optimal, true)) raw.WriteTo(zs);
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            byte[] ihdr = new byte[13];
            BigEndian(ihdr, 0, (uint)width); BigEndian(ihdr, 4, (uint)height);
            ihdr[8] = 8; ihdr[9] = 2;
            Chunk(png, "IHDR", ihdr);
            Chunk(png, "IDAT", z.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void BigEndian(byte[] b, int at, uint v) { b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v; }

        static void Chunk(Stream s, string type, byte[] data)
        {
            byte[] head = new byte[8];
            BigEndian(head, 0, (uint)data.Length);
            for (int i = 0; i < 4; i++) head[4 + i] = (byte)type[i];
            s.Write(head, 0, 8);
            s.Write(data, 0, data.Length);
            uint crc = 0xFFFFFFFF;
            for (int i = 4; i < 8 + data.Length; i++)
            {
                crc ^= i < 8 ? head[i] : data[i - 8];
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            byte[] c = new byte[4];
            BigEndian(c, 0, ~crc);
            s.Write(c, 0, 4);
        }
    }

    public class Sprite : Object { }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class Font : Object
    {
        public Material material = new Material();
    }

    public class GUISkin : Object { }

    public class TextMesh : Component
    {
        string _text = string.Empty;
        public Font font;
        public int fontSize;
        public TextAnchor anchor;
        public Color color = Color.white;

        /// <summary>Setting the text shows it: "[object path] text" on the screen.</summary>
        public string text
        {
            get { return _text; }
            set { _text = value; if (gameObject != null && gameObject.inScene) Engine.Print("[" + transform.Path + "] " + value); }
        }
    }

    public class AnimationClip : Object { }

    public class AnimationState
    {
        public float time;
    }

    /// <summary>Keeps its clips and states; a clip ends as soon as it is played, since nothing is drawn.</summary>
    public class Animation : Behaviour
    {
        public WrapMode wrapMode;
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        public AnimationState this[string name]
        {
            get { AnimationState s; if (!states.TryGetValue(name, out s)) states[name] = s = new AnimationState(); return s; }
        }
        public void AddClip(AnimationClip clip, string newName) { var s = this[newName]; }
        public bool IsPlaying(string name) { return false; }
        public bool Play() { return true; }
        public bool Play(string animation) { return true; }
        public void PlayQueued(string animation) { }
        public void Rewind() { }
        public void Sample() { }
        public void Stop() { }
        public void Stop(string name) { }
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class ParticleEmitter : Component
    {
        public float maxEmission, minEmission;
    }

    /// <summary>Screen and world coordinates are the same here; a tapped object's ray hits that object.</summary>
    public class Camera : Behaviour
    {
        /// <summary>
        /// Found by the object name "Main Camera" here, with a Camera attached when it has none;
        /// Unity returns the first enabled camera tagged MainCamera, or null.
        /// </summary>
        public static Camera main { get { return GameObject.Find("Main Camera").GetComponent<Camera>(); } }
        public static Camera mainCamera { get { return main; } }
        public Ray ScreenPointToRay(Vector3 position) { return new Ray(position, new Vector3(0, 0, 1)); }
        public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
        public Vector3 WorldToScreenPoint(Vector3 position) { return position; }
    }
}
