// Stand-in for Unity's object model (UnityEngine.Object, GameObject, Component, Transform,
// Behaviour, MonoBehaviour): a live object tree that the game's code finds, builds and destroys.
// Nothing is drawn. See shared/ENGINE.md and the README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        string _name = string.Empty;
        internal bool destroyed;

        public virtual string name { get { return _name; } set { _name = value; } }

        public override string ToString() { return name; }

        public static bool operator ==(Object a, Object b)
        {
            bool an = ReferenceEquals(a, null) || a.destroyed, bn = ReferenceEquals(b, null) || b.destroyed;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public static implicit operator bool(Object o) { return o != null; }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }

        public static void Destroy(Object obj, float t)
        {
            if (ReferenceEquals(obj, null)) return;
            if (t > 0f) { Engine.Later(t, () => DestroyImmediate(obj)); return; }
            // With no delay the object is destroyed at once here, whereas Unity's Destroy waits
            // until the end of the current frame's update loop.
            DestroyImmediate(obj);
        }

        public static void DestroyImmediate(Object obj)
        {
            if (ReferenceEquals(obj, null) || obj.destroyed) return;
            GameObject go = obj as GameObject;
            if (go != null) { if (!go.blank) Engine.gone.Add(go.name); go.transform.DestroyTree(); return; }
            Component c = obj as Component;
            if (c != null && !(c is Transform)) { c.destroyed = true; if (c.gameObject != null) c.gameObject.components.Remove(c); return; }
            obj.destroyed = true;
        }

        public static Object Instantiate(Object original) { return Instantiate(original, null); }

        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Instantiate(original, (Action<GameObject>)(g => { g.transform.position = position; g.transform.rotation = rotation; }));
        }

        /// <summary>
        /// A null original yields a fresh blank prefab here, unlike Unity, which throws an
        /// ArgumentException.
        /// </summary>
        static Object Instantiate(Object original, Action<GameObject> place)
        {
            // A prefab that the scene's inspector would have set on a script is not here: missing
            // art, so a blank prefab stands in for it.
            GameObject go = ReferenceEquals(original, null) ? new GameObject("Prefab", true) : original as GameObject;
            if (go == null) return (Object)original.MemberwiseClone();
            GameObject copy = go.CloneTree(null);
            copy.name = go.name + "(Clone)";
            if (place != null) place(copy);
            copy.transform.Wake();
            return copy;
        }

        internal Object ShallowCopy() { return (Object)MemberwiseClone(); }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool asset;
        /// <summary>Made blank by Find where the scene would have held the object; holder: the parent made for such an object.</summary>
        internal bool blank, holder;
        bool active = true;

        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, false) { }

        internal GameObject(string name, bool asset)
        {
            this.name = name;
            this.asset = asset;
            Transform t = new Transform();
            t.go = this;
            components.Add(t);
            if (!asset) Engine.roots.Add(this);
        }

        public Transform transform { get { return (Transform)components[0]; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return active; } }
        internal bool activeInHierarchy { get { return active && (transform.rawParent == null || transform.rawParent.gameObject.activeInHierarchy); } }
        internal bool inScene { get { return !asset && !destroyed; } }

        /// <summary>
        /// Only the flag changes here; Unity also calls OnEnable or OnDisable on the object's
        /// behaviours.
        /// </summary>
        public void SetActive(bool value) { active = value; }

        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
        public Animation animation { get { return GetComponent<Animation>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

        /// <summary>The component of that type; where there is none, the scene would have held one, so it is attached.</summary>
        public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

        /// <summary>
        /// When the object has no component of the type, this stub attaches a new one (BoxCollider
        /// for Collider, MeshRenderer for Renderer), unlike Unity, which returns null.
        /// </summary>
        public Component GetComponent(Type type)
        {
            foreach (Component c in components) if (type.IsInstanceOfType(c)) return c;
            if (type.IsAbstract || !typeof(Component).IsAssignableFrom(type)) return null;
            // A scene holds a concrete collider and renderer.
            return AddComponent(type == typeof(Collider) ? typeof(BoxCollider) : type == typeof(Renderer) ? typeof(MeshRenderer) : type);
        }

        public Component GetComponent(string type)
        {
            Type t = Engine.FindType(type);
            return t == null ? null : GetComponent(t);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(string className) { return AddComponent(Engine.FindType(className)); }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            c.go = this;
            components.Add(c);
            if (inScene) Engine.Awake(c);
            return c;
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }

        /// <summary>Calls the method on every component that has it; where none has it, the one game type that declares it is attached first.</summary>
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool any = false;
            foreach (Component c in components.ToArray())
                any |= Engine.Call(c, methodName, value);
            if (any) return;
            Type owner = Engine.GameTypeDeclaring(methodName);
            if (owner != null) { Engine.Call(AddComponent(owner), methodName, value); return; }
            // With no receiver, Unity logs an error and never attaches a component; this stub
            // first attaches the one game type that declares the method.
            if (options == SendMessageOptions.RequireReceiver) Debug.LogWarning("SendMessage " + methodName + " has no receiver on " + name);
        }

        public static GameObject Find(string name) { return Engine.FindOrMake(name); }

        /// <summary>
        /// Every primitive gets a BoxCollider and no MeshFilter here, whereas Unity adds a
        /// MeshFilter and a collider that matches the shape (sphere, capsule, mesh).
        /// </summary>
        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            GameObject go = new GameObject(type.ToString());
            go.AddComponent<MeshRenderer>();
            go.AddComponent<BoxCollider>();
            return go;
        }

        internal GameObject CloneTree(Transform parent)
        {
            GameObject copy = new GameObject(name, false);
            copy.tag = tag;
            copy.layer = layer;
            copy.active = active;
            copy.transform.CopyFrom(transform);
            if (parent != null) { Engine.roots.Remove(copy); copy.transform.SetParentRaw(parent); }
            foreach (Component c in components)
            {
                if (c is Transform) continue;
                Component cc = (Component)c.ShallowCopy();
                cc.go = copy;
                cc.started = false;
                cc.awoken = false;
                cc.CopyParts();
                copy.components.Add(cc);
            }
            foreach (Transform child in transform.children.ToArray()) child.gameObject.CloneTree(copy.transform);
            return copy;
        }
    }

    public class Component : Object
    {
        internal GameObject go;
        internal bool started, awoken;

        public GameObject gameObject { get { return go; } }
        public Transform transform { get { return ReferenceEquals(go, null) ? null : go.transform; } }
        public string tag { get { return go.tag; } set { go.tag = value; } }
        public override string name { get { return go == null ? base.name : go.name; } set { if (go == null) base.name = value; else go.name = value; } }

        public Renderer renderer { get { return go.renderer; } }
        public Collider collider { get { return go.collider; } }
        public Animation animation { get { return go.animation; } }
        public AudioSource audio { get { return go.audio; } }
        public Camera camera { get { return go.camera; } }
        public Rigidbody rigidbody { get { return go.rigidbody; } }

        public T GetComponent<T>() where T : Component { return go.GetComponent<T>(); }
        public Component GetComponent(string type) { return go.GetComponent(type); }
        public Component GetComponent(Type type) { return go.GetComponent(type); }
        public void SendMessage(string methodName, SendMessageOptions options) { go.SendMessage(methodName, null, options); }
        public void SendMessage(string methodName) { go.SendMessage(methodName); }
        public void SendMessage(string methodName, object value) { go.SendMessage(methodName, value); }

        /// <summary>Gives a cloned component its own copies of the parts that a clone must not share (materials).</summary>
        internal virtual void CopyParts() { }
    }

    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform _parent;
        Vector3 local = Vector3.zero;
        Quaternion rot = Quaternion.identity;
        public Vector3 localScale = new Vector3(1, 1, 1);

        /// <summary>The parent; an object that the scene would have held (made blank by Find) gets a blank parent when one is asked for.</summary>
        public Transform parent
        {
            get
            {
                if (_parent == null && go.blank && !go.holder && go.inScene)
                {
                    GameObject made = new GameObject(go.name + "Padre") { blank = true, holder = true };
                    SetParentRaw(made.transform);
                }
                return _parent;
            }
            set { Vector3 world = position; SetParentRaw(value); position = world; }
        }

        internal Transform rawParent { get { return _parent; } }

        internal void SetParentRaw(Transform value)
        {
            if (_parent != null) _parent.children.Remove(this); else Engine.roots.Remove(go);
            _parent = value;
            if (_parent != null) _parent.children.Add(this); else if (go.inScene) Engine.roots.Add(go);
        }

        public Transform root { get { return parent == null ? this : _parent.root; } }
        public int childCount { get { return children.Count; } }
        public Vector3 localPosition { get { return local; } set { local = value; } }
        /// <summary>
        /// World position is only the parent's position plus the local offset here; Unity also
        /// applies the parents' rotation and scale.
        /// </summary>
        public Vector3 position
        {
            get { return _parent == null ? local : _parent.position + local; }
            set { local = _parent == null ? value : value - _parent.position; }
        }
        /// <summary>
        /// rotation and localRotation are one value here, while Unity composes the world rotation
        /// from the parents.
        /// </summary>
        public Quaternion rotation { get { return rot; } set { rot = value; } }
        public Quaternion localRotation { get { return rot; } set { rot = value; } }

        public void Rotate(float x, float y, float z) { rot = rot * Quaternion.Euler(x, y, z); }

        public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }

        /// <summary>The child at that relative path; where there is none, a blank one is made there, as the prefab would have held it.</summary>
        public Transform Find(string n)
        {
            Transform t = this;
            foreach (string part in n.Split('/'))
            {
                Transform next = t.children.FirstOrDefault(c => c.go.name == part);
                // An object the scene would have held, found before by its name alone (so made blank at
                // the top, or given a blank holder as parent), is the one asked for by name below a blank
                // object: it moves there.
                GameObject held = next == null && t.go.blank && !t.go.asset ? Engine.Objects().FirstOrDefault(g => g.name == part && (g.transform._parent != null ? g.transform._parent.go.holder : g.blank && !g.holder && !t.Below(g.transform))) : null;
                if (held != null) { held.transform.SetParentRaw(t); next = held.transform; }
                if (next == null)
                {
                    GameObject made = new GameObject(part, go.asset) { blank = true };
                    Engine.roots.Remove(made);
                    made.transform.SetParentRaw(t);
                    next = made.transform;
                }
                t = next;
            }
            return t;
        }

        /// <summary>This transform is o or one below it.</summary>
        internal bool Below(Transform o) { return this == o || (_parent != null && _parent.Below(o)); }

        internal string Path { get { return _parent == null || _parent.go.holder ? go.name : _parent.Path + "/" + go.name; } }

        internal void CopyFrom(Transform o) { local = o.local; rot = o.rot; localScale = o.localScale; }

        internal void DestroyTree()
        {
            foreach (Transform c in children.ToArray()) c.DestroyTree();
            if (_parent != null) _parent.children.Remove(this); else Engine.roots.Remove(go);
            foreach (Component c in go.components) c.destroyed = true;
            go.destroyed = true;
        }

        internal void Wake()
        {
            foreach (Component c in go.components.ToArray()) if (!c.awoken) Engine.Awake(c);
            foreach (Transform c in children.ToArray()) c.Wake();
        }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// A plain field here, so setting it calls no OnEnable or OnDisable, unlike Unity.
        /// </summary>
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }

        public static void print(object message) { Debug.Log(message); }
    }

    public class Coroutine { }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }
    public enum PrimitiveType { Sphere, Capsule, Cylinder, Cube, Plane, Quad }
}
