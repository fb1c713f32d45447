// Stand-in for the Unity engine (UnityEngine): Object, GameObject, Component, Behaviour, MonoBehaviour,
// ScriptableObject. Objects keep a real hierarchy; message methods (Awake, OnEnable, Start, Update...)
// are found by reflection as the engine does; Destroy is deferred to the end of the frame (EngineLoop).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static int s_nextId;
        internal readonly int m_id = System.Threading.Interlocked.Increment(ref s_nextId);
        internal bool m_destroyed;
        internal bool m_pendingDestroy;
        string m_name = "";

        public virtual string name { get { return m_name; } set { m_name = value ?? ""; } }
        public HideFlags hideFlags { get; set; }
        public int GetInstanceID() { return m_id; }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }
        public override int GetHashCode() { return m_id; }
        public override bool Equals(object other)
        {
            if (other is Object o) return this == o;
            return other == null && m_destroyed;
        }

        internal static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.m_destroyed; }
        public static bool operator ==(Object a, Object b)
        {
            bool la = Alive(a), lb = Alive(b);
            if (!la || !lb) return la == lb;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return Alive(o); }

        // ---- Instantiate: a clone of the original; a missing original gives a blank object ----
        public static Object Instantiate(Object original) { return Cloner.Clone(original, null, false, null, null); }
        public static Object Instantiate(Object original, Transform parent) { return Cloner.Clone(original, parent, false, null, null); }
        public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace) { return Cloner.Clone(original, parent, instantiateInWorldSpace, null, null); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Cloner.Clone(original, null, true, position, rotation); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent) { return Cloner.Clone(original, parent, true, position, rotation); }
        public static T Instantiate<T>(T original) where T : Object { return (T)Cloner.Clone(original, null, false, null, null, typeof(T)); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Cloner.Clone(original, parent, false, null, null, typeof(T)); }
        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object { return (T)Cloner.Clone(original, parent, worldPositionStays, null, null, typeof(T)); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Cloner.Clone(original, null, true, position, rotation, typeof(T)); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object { return (T)Cloner.Clone(original, parent, true, position, rotation, typeof(T)); }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t)
        {
            if (!Alive(obj) || obj.m_pendingDestroy) return;
            obj.m_pendingDestroy = true;
            EngineLoop.ScheduleDestroy(obj, t);
        }
        public static void DestroyImmediate(Object obj) { DestroyImmediate(obj, false); }
        /// <summary>
        /// The allowDestroyingAssets argument is ignored here, so any live object is destroyed at
        /// once. Unity refuses to destroy an asset unless this argument is true.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            if (!Alive(obj)) return;
            obj.DestroyNow();
        }
        internal virtual void DestroyNow() { m_destroyed = true; }
        /// <summary>
        /// The body is empty in this stub, so nothing changes. Unity marks the target's root object
        /// so that it survives loading a new scene.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }

        public static T FindObjectOfType<T>() where T : Object { T[] all = FindObjectsOfType<T>(); return all.Length > 0 ? all[0] : null; }
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            var list = new List<T>();
            foreach (Object o in FindObjectsOfType(typeof(T))) list.Add((T)o);
            return list.ToArray();
        }
        public static Object[] FindObjectsOfType(Type type)
        {
            var list = new List<Object>();
            foreach (GameObject go in GameObject.s_all.ToArray())
            {
                if (!go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) list.Add(go);
                foreach (Component c in go.m_components) if (type.IsInstanceOfType(c)) list.Add(c);
            }
            return list.ToArray();
        }

        // A blank object of the asked type (for missing prefabs and assets).
        internal static Object CreateBlank(Type t, string name)
        {
            if (t == null || t == typeof(Object) || t == typeof(GameObject) || t.IsAbstract || t.IsInterface)
                return new GameObject(name ?? "New Game Object");
            if (t == typeof(Transform)) return new GameObject(name ?? "New Game Object").transform;
            if (t == typeof(RectTransform)) return new GameObject(name ?? "New Game Object", typeof(RectTransform)).transform;
            if (typeof(Component).IsAssignableFrom(t)) return new GameObject(name ?? t.Name).AddComponent(t);
            if (typeof(ScriptableObject).IsAssignableFrom(t)) { var so = ScriptableObject.CreateInstance(t); if (name != null) so.name = name; return so; }
            var o = (Object)Activator.CreateInstance(t, true);
            if (name != null) o.name = name;
            return o;
        }
    }

    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> s_all = new List<GameObject>();
        internal readonly List<Component> m_components = new List<Component>();
        internal Transform m_transform;
        bool m_activeSelf = true;
        string m_tag = "Untagged";

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, null) { }
        public GameObject(string name, params Type[] components)
        {
            base.name = name;
            bool rect = components != null && Array.IndexOf(components, typeof(RectTransform)) >= 0;
            m_transform = rect ? new RectTransform() : new Transform();
            m_transform.m_gameObject = this;
            m_components.Add(m_transform);
            s_all.Add(this);
            if (components != null)
                foreach (Type t in components) if (t != typeof(RectTransform) && t != typeof(Transform)) AddComponent(t);
        }
        // used by the cloner: no components but the transform, no messages
        internal GameObject(string name, bool rect, bool active)
        {
            base.name = name;
            m_activeSelf = active;
            m_transform = rect ? new RectTransform() : new Transform();
            m_transform.m_gameObject = this;
            m_components.Add(m_transform);
            s_all.Add(this);
        }

        // An asset (prefab) is not in the scene: Find does not see it.
        internal void MarkAsAsset() { s_all.Remove(this); }
        public GameObject gameObject { get { return this; } }
        public Transform transform { get { return m_transform; } }
        /// <summary>
        /// This stub stores any integer. Unity accepts only layers 0 to 31 and logs an error for a
        /// value outside that range.
        /// </summary>
        public int layer { get; set; }
        /// <summary>
        /// Any string is accepted here, and null becomes "Untagged". Unity throws when a tag is set
        /// that is not defined in the project's tag list, and CompareTag and FindGameObjectsWithTag
        /// in Unity also reject undefined tags, which this stub never does.
        /// </summary>
        public string tag { get { return m_tag; } set { m_tag = value ?? "Untagged"; } }
        public bool isStatic { get; set; }
        public bool activeSelf { get { return m_activeSelf; } }
        public bool activeInHierarchy
        {
            get
            {
                if (!m_activeSelf || m_destroyed) return false;
                Transform p = m_transform.m_parent;
                return p == null || p.m_gameObject.activeInHierarchy;
            }
        }
        public bool CompareTag(string t) { return m_tag == t; }

        public void SetActive(bool value)
        {
            if (m_destroyed || m_activeSelf == value) return;
            bool was = activeInHierarchy;
            m_activeSelf = value;
            bool now = activeInHierarchy;
            if (was != now) { if (now) Activate(); else Deactivate(); }
        }

        // Messages when the object becomes active or inactive in the hierarchy.
        internal void Activate()
        {
            foreach (Component c in m_components.ToArray())
            {
                if (!Alive(c) || !Alive(this) || !activeInHierarchy) continue;
                if (c is Behaviour b) b.OnBecameActive();
            }
            foreach (Transform ch in m_transform.m_children.ToArray())
                if (ch.m_gameObject.m_activeSelf && activeInHierarchy) ch.m_gameObject.Activate();
        }
        internal void Deactivate()
        {
            foreach (Component c in m_components.ToArray())
                if (Alive(c) && c is Behaviour b) b.OnBecameInactive();
            foreach (Transform ch in m_transform.m_children.ToArray())
                if (ch.m_gameObject.m_activeSelf) ch.m_gameObject.Deactivate();
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type componentType)
        {
            if (componentType == typeof(Transform)) return m_transform;
            if (componentType == typeof(RectTransform))
            {
                if (m_transform is RectTransform) return m_transform;
                ReplaceTransform(new RectTransform());
                return m_transform;
            }
            Component c = AddComponentRaw(componentType);
            if (c is Behaviour b && activeInHierarchy) b.OnBecameActive();
            return c;
        }
        internal Component AddComponentRaw(Type componentType, bool addRequired = true)
        {
            if (addRequired)
            foreach (object a in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                var rc = (RequireComponent)a;
                foreach (Type need in new[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 })
                    if (need != null && GetComponent(need) == null) AddComponent(need);
            }
            var c = (Component)Activator.CreateInstance(componentType, true);
            c.m_gameObject = this;
            m_components.Add(c);
            if (c is MonoBehaviour mb) EngineLoop.Register(mb);
            return c;
        }
        internal void ReplaceTransform(Transform t)
        {
            Transform old = m_transform;
            t.m_gameObject = this;
            t.m_parent = old.m_parent;
            t.localPosition = old.m_localPosition;
            t.m_localRotation = old.m_localRotation;
            t.m_localScale = old.m_localScale;
            t.m_children.AddRange(old.m_children);
            foreach (Transform ch in t.m_children) ch.m_parent = t;
            if (old.m_parent != null) { int i = old.m_parent.m_children.IndexOf(old); old.m_parent.m_children[i] = t; }
            m_components[m_components.IndexOf(old)] = t;
            m_transform = t;
            old.m_destroyed = true;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in m_components) if (c is T t && Alive(c)) return t;
            return default(T);
        }
        public Component GetComponent(Type type)
        {
            foreach (Component c in m_components) if (type.IsInstanceOfType(c) && Alive(c)) return c;
            return null;
        }
        public Component GetComponent(string type)
        {
            foreach (Component c in m_components) if (Alive(c) && (c.GetType().Name == type || c.GetType().FullName == type)) return c;
            return null;
        }
        public T[] GetComponents<T>() { var l = new List<T>(); GetComponents(l); return l.ToArray(); }
        public void GetComponents<T>(List<T> results)
        {
            results.Clear();
            foreach (Component c in m_components) if (c is T t && Alive(c)) results.Add(t);
        }
        public Component[] GetComponents(Type type)
        {
            var l = new List<Component>();
            foreach (Component c in m_components) if (type.IsInstanceOfType(c) && Alive(c)) l.Add(c);
            return l.ToArray();
        }
        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        // As the engine: the object itself is searched whatever its state; inactive children only when asked.
        public T GetComponentInChildren<T>(bool includeInactive)
        {
            T t = GetComponent<T>();
            if (t != null) return t;
            foreach (Transform ch in m_transform.m_children)
            {
                if (!includeInactive && !ch.m_gameObject.activeInHierarchy) continue;
                t = ch.m_gameObject.GetComponentInChildren<T>(includeInactive);
                if (t != null) return t;
            }
            return default(T);
        }
        public Component GetComponentInChildren(Type type) { return GetComponentInChildren(type, false); }
        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            Component own = GetComponent(type);
            if (own != null) return own;
            foreach (Component c in GetComponentsInChildren(type, includeInactive)) return c;
            return null;
        }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { var l = new List<T>(); GetComponentsInChildren(includeInactive, l); return l.ToArray(); }
        public void GetComponentsInChildren<T>(List<T> results) { GetComponentsInChildren(false, results); }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results)
        {
            results.Clear();
            CollectInChildren(includeInactive, results);
        }
        void CollectInChildren<T>(bool includeInactive, List<T> results)
        {
            if (!includeInactive && !activeInHierarchy) return;
            foreach (Component c in m_components) if (c is T t && Alive(c)) results.Add(t);
            foreach (Transform ch in m_transform.m_children.ToArray()) ch.m_gameObject.CollectInChildren(includeInactive, results);
        }
        public Component[] GetComponentsInChildren(Type type) { return GetComponentsInChildren(type, false); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            var l = new List<Component>();
            CollectInChildren(includeInactive, l);
            l.RemoveAll(c => !type.IsInstanceOfType(c));
            return l.ToArray();
        }
        /// <summary>
        /// This stub walks up through every ancestor whatever its active state. Unity's
        /// GetComponentInParent without includeInactive returns only components on active
        /// GameObjects.
        /// </summary>
        public T GetComponentInParent<T>()
        {
            for (Transform t = m_transform; t != null; t = t.m_parent)
            {
                T c = t.m_gameObject.GetComponent<T>();
                if (c != null) return c;
            }
            return default(T);
        }
        public T[] GetComponentsInParent<T>() { return GetComponentsInParent<T>(false); }
        public T[] GetComponentsInParent<T>(bool includeInactive)
        {
            var l = new List<T>();
            for (Transform t = m_transform; t != null; t = t.m_parent)
                if (includeInactive || t.m_gameObject.activeInHierarchy) l.AddRange(t.m_gameObject.GetComponents<T>());
            return l.ToArray();
        }

        // An engine notice (OnTransformParentChanged, OnRectTransformDimensionsChange) to the awake behaviours
        // of this object and its children, while active.
        internal void Notify(string message)
        {
            if (!activeInHierarchy) return;
            foreach (Component c in m_components.ToArray())
                if (c is MonoBehaviour mb && mb.m_awoken && Alive(mb)) Messages.Call(mb, message);
            foreach (Transform ch in m_transform.m_children.ToArray()) ch.m_gameObject.Notify(message);
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null); }
        /// <summary>
        /// When no component has a matching method, this stub returns silently. Unity's default
        /// SendMessageOptions.RequireReceiver logs an error in that case. The same holds for
        /// BroadcastMessage and the Component forwards.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (Component c in m_components.ToArray())
                if (c is MonoBehaviour mb && Alive(mb)) Messages.Send(mb, methodName, value);
        }
        public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null); }
        public void BroadcastMessage(string methodName, object value)
        {
            SendMessage(methodName, value);
            foreach (Transform ch in m_transform.m_children.ToArray()) ch.m_gameObject.BroadcastMessage(methodName, value);
        }

        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            string path = name.TrimStart('/');
            int slash = path.IndexOf('/');
            if (slash >= 0)
            {
                string first = path.Substring(0, slash), rest = path.Substring(slash + 1);
                foreach (GameObject go in s_all.ToArray())
                {
                    if (go.m_transform.m_parent != null || go.name != first) continue;
                    Transform t = go.m_transform.Find(rest);
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                if (name.StartsWith("/")) return null;
                foreach (GameObject go in s_all.ToArray())
                {
                    if (go.name != first || !go.activeInHierarchy) continue;
                    Transform t = go.m_transform.Find(rest);
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                return null;
            }
            foreach (GameObject go in s_all.ToArray()) if (go.name == path && go.activeInHierarchy) return go;
            return null;
        }
        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
        public static GameObject FindGameObjectWithTag(string tag) { GameObject[] a = FindGameObjectsWithTag(tag); return a.Length > 0 ? a[0] : null; }
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            var l = new List<GameObject>();
            foreach (GameObject go in s_all.ToArray()) if (go.m_tag == tag && go.activeInHierarchy) l.Add(go);
            return l.ToArray();
        }

        internal override void DestroyNow()
        {
            if (m_destroyed) return;
            if (activeInHierarchy) Deactivate();
            DestroyTree();
            Transform p = m_transform.m_parent;
            if (p != null) p.m_children.Remove(m_transform);
            m_transform.m_parent = null;
        }
        void DestroyTree()
        {
            foreach (Transform ch in m_transform.m_children.ToArray()) ch.m_gameObject.DestroyTree();
            foreach (Component c in m_components.ToArray())
            {
                if (c.m_destroyed) continue;
                if (c is Behaviour b) b.OnDestroying();
                c.m_destroyed = true;
            }
            m_destroyed = true;
            s_all.Remove(this);
        }
    }

    public class Component : Object
    {
        internal GameObject m_gameObject;
        public GameObject gameObject { get { return m_gameObject; } }
        public Transform transform { get { return m_gameObject != null ? m_gameObject.m_transform : null; } }
        public override string name { get { return m_gameObject != null ? m_gameObject.name : base.name; } set { if (m_gameObject != null) m_gameObject.name = value; else base.name = value; } }
        public string tag { get { return m_gameObject.tag; } set { m_gameObject.tag = value; } }
        public bool CompareTag(string t) { return m_gameObject.CompareTag(t); }

        public T GetComponent<T>() { return m_gameObject.GetComponent<T>(); }
        public Component GetComponent(Type type) { return m_gameObject.GetComponent(type); }
        public Component GetComponent(string type) { return m_gameObject.GetComponent(type); }
        public T[] GetComponents<T>() { return m_gameObject.GetComponents<T>(); }
        public void GetComponents<T>(List<T> results) { m_gameObject.GetComponents(results); }
        public Component[] GetComponents(Type type) { return m_gameObject.GetComponents(type); }
        public T GetComponentInChildren<T>() { return m_gameObject.GetComponentInChildren<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive) { return m_gameObject.GetComponentInChildren<T>(includeInactive); }
        public Component GetComponentInChildren(Type type) { return m_gameObject.GetComponentInChildren(type); }
        public Component GetComponentInChildren(Type type, bool includeInactive) { return m_gameObject.GetComponentInChildren(type, includeInactive); }
        public T[] GetComponentsInChildren<T>() { return m_gameObject.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_gameObject.GetComponentsInChildren<T>(includeInactive); }
        public void GetComponentsInChildren<T>(List<T> results) { m_gameObject.GetComponentsInChildren(results); }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results) { m_gameObject.GetComponentsInChildren(includeInactive, results); }
        public Component[] GetComponentsInChildren(Type type) { return m_gameObject.GetComponentsInChildren(type); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive) { return m_gameObject.GetComponentsInChildren(type, includeInactive); }
        public T GetComponentInParent<T>() { return m_gameObject.GetComponentInParent<T>(); }
        public T[] GetComponentsInParent<T>() { return m_gameObject.GetComponentsInParent<T>(); }
        public T[] GetComponentsInParent<T>(bool includeInactive) { return m_gameObject.GetComponentsInParent<T>(includeInactive); }
        public void SendMessage(string methodName) { m_gameObject.SendMessage(methodName); }
        public void SendMessage(string methodName, object value) { m_gameObject.SendMessage(methodName, value); }
        public void BroadcastMessage(string methodName) { m_gameObject.BroadcastMessage(methodName); }
        public void BroadcastMessage(string methodName, object value) { m_gameObject.BroadcastMessage(methodName, value); }

        internal override void DestroyNow()
        {
            if (m_destroyed) return;
            if (this is Transform) { Debug.LogError("Can't destroy Transform component of '" + name + "'"); return; }
            if (this is Behaviour b) { b.OnBecameInactive(); b.OnDestroying(); }
            m_destroyed = true;
            if (m_gameObject != null) m_gameObject.m_components.Remove(this);
        }
    }

    public class Behaviour : Component
    {
        bool m_enabled = true;
        internal bool m_awoken, m_enabledCalled;
        public bool enabled
        {
            get { return m_enabled; }
            set
            {
                if (m_enabled == value) return;
                m_enabled = value;
                if (m_gameObject == null || !m_awoken || !m_gameObject.activeInHierarchy) return;
                if (value) CallEnable(); else CallDisable();
            }
        }
        public bool isActiveAndEnabled { get { return m_enabled && m_awoken && !m_destroyed && m_gameObject != null && m_gameObject.activeInHierarchy; } }

        internal void OnBecameActive()
        {
            if (!m_awoken) { m_awoken = true; Messages.Call(this, "Awake"); }
            if (m_enabled && !m_destroyed && m_gameObject.activeInHierarchy) CallEnable();
        }
        internal void OnBecameInactive()
        {
            if (m_enabledCalled) CallDisable();
            if (this is MonoBehaviour mb) mb.StopAllCoroutines();
        }
        internal void OnDestroying()
        {
            if (m_enabledCalled) CallDisable();
            if (this is MonoBehaviour mb) mb.StopAllCoroutines();
            if (m_awoken) Messages.Call(this, "OnDestroy");
            if (this is MonoBehaviour m) EngineLoop.Unregister(m);
        }
        void CallEnable() { if (m_enabledCalled) return; m_enabledCalled = true; Messages.Call(this, "OnEnable"); }
        void CallDisable() { if (!m_enabledCalled) return; m_enabledCalled = false; Messages.Call(this, "OnDisable"); }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool m_started;
        internal readonly List<Coroutine> m_coroutines = new List<Coroutine>();
        public bool useGUILayout { get; set; } = true;

        public static void print(object message) { Debug.Log(message); }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) return null;
            if (m_gameObject != null && !m_gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }
            return EngineLoop.StartCoroutine(this, routine, null);
        }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo mi = Messages.Find(GetType(), methodName, value == null ? 0 : 1);
            if (mi == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
            var routine = mi.Invoke(this, value == null ? null : new[] { value }) as IEnumerator;
            Coroutine c = StartCoroutine(routine);
            if (c != null) c.m_methodName = methodName;
            return c;
        }
        public void StopCoroutine(Coroutine routine) { if (routine != null) routine.Stop(); }
        public void StopCoroutine(IEnumerator routine)
        {
            foreach (Coroutine c in m_coroutines.ToArray()) if (c.m_root == routine) c.Stop();
        }
        public void StopCoroutine(string methodName)
        {
            foreach (Coroutine c in m_coroutines.ToArray()) if (c.m_methodName == methodName) c.Stop();
        }
        public void StopAllCoroutines() { foreach (Coroutine c in m_coroutines.ToArray()) c.Stop(); }

        public void Invoke(string methodName, float time) { EngineLoop.InvokeLater(this, methodName, time, -1f); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { EngineLoop.InvokeLater(this, methodName, time, repeatRate); }
        public void CancelInvoke() { EngineLoop.CancelInvoke(this, null); }
        public void CancelInvoke(string methodName) { EngineLoop.CancelInvoke(this, methodName); }
        public bool IsInvoking(string methodName) { return EngineLoop.IsInvoking(this, methodName); }
    }

    public class ScriptableObject : Object
    {
        public ScriptableObject() { }
        public static ScriptableObject CreateInstance(string className)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = a.GetType(className);
                if (t == null) foreach (Type x in SafeTypes(a)) if (x.Name == className) { t = x; break; }
                if (t != null && typeof(ScriptableObject).IsAssignableFrom(t)) return CreateInstance(t);
            }
            return null;
        }
        static Type[] SafeTypes(Assembly a) { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return Array.FindAll(e.Types, x => x != null); } }
        public static ScriptableObject CreateInstance(Type type)
        {
            var so = (ScriptableObject)Activator.CreateInstance(type, true);
            Messages.Call(so, "Awake");
            Messages.Call(so, "OnEnable");
            return so;
        }
        public static T CreateInstance<T>() where T : ScriptableObject { return (T)CreateInstance(typeof(T)); }
        internal override void DestroyNow()
        {
            if (m_destroyed) return;
            Messages.Call(this, "OnDisable");
            Messages.Call(this, "OnDestroy");
            m_destroyed = true;
        }
    }

    // Message methods found by reflection (private or public, on the class or a base class).
    internal static class Messages
    {
        static readonly Dictionary<(Type, string, int), MethodInfo> s_cache = new Dictionary<(Type, string, int), MethodInfo>();

        internal static MethodInfo Find(Type type, string name, int argc)
        {
            var key = (type, name, argc);
            lock (s_cache)
            {
                if (s_cache.TryGetValue(key, out MethodInfo found)) return found;
                MethodInfo mi = null;
                for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component)
                     && t != typeof(ScriptableObject) && t != typeof(Object); t = t.BaseType)
                {
                    foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (m.Name == name && m.GetParameters().Length == argc && !m.IsGenericMethodDefinition) { mi = m; break; }
                    if (mi != null) break;
                }
                s_cache[key] = mi;
                return mi;
            }
        }
        internal static bool Has(Object target, string name) { return Find(target.GetType(), name, 0) != null; }

        internal static object Call(Object target, string name)
        {
            MethodInfo mi = Find(target.GetType(), name, 0);
            if (mi == null) return null;
            return Invoke(target, mi, null);
        }
        internal static void Send(Object target, string name, object value)
        {
            MethodInfo mi = Find(target.GetType(), name, 1) ?? Find(target.GetType(), name, 0);
            if (mi == null) return;
            Invoke(target, mi, mi.GetParameters().Length == 0 ? null : new[] { value });
        }
        internal static object Invoke(Object target, MethodInfo mi, object[] args)
        {
            try
            {
                object r = mi.Invoke(target, args);
                if (r is IEnumerator e && target is MonoBehaviour mb && Object.Alive(mb)) return mb.StartCoroutine(e);
                return r;
            }
            catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException ?? ex); }
            catch (Exception ex) { Debug.LogException(ex); }
            return null;
        }
    }
}
