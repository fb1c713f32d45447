// Stand-in for the Unity engine (UnityEngine): Transform and RectTransform with a real hierarchy
// (parent, children, sibling order, Find by path, world/local positions), and the cloner behind Instantiate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum Space { World = 0, Self = 1 }

    public class Transform : Component, IEnumerable
    {
        internal Transform m_parent;
        internal readonly List<Transform> m_children = new List<Transform>();
        internal Vector3 m_localPosition;
        internal Quaternion m_localRotation = Quaternion.identity;
        internal Vector3 m_localScale = Vector3.one;

        protected internal Transform() { }

        public virtual Vector3 localPosition { get { return m_localPosition; } set { m_localPosition = value; } }
        public Quaternion localRotation { get { return m_localRotation; } set { m_localRotation = value; } }
        public Vector3 localScale { get { return m_localScale; } set { m_localScale = value; } }
        public Vector3 localEulerAngles { get { return m_localRotation.eulerAngles; } set { m_localRotation = Quaternion.Euler(value); } }
        public Vector3 position
        {
            get { return m_parent == null ? localPosition : m_parent.TransformPoint(localPosition); }
            set { localPosition = m_parent == null ? value : m_parent.InverseTransformPoint(value); }
        }
        public Quaternion rotation
        {
            get { return m_parent == null ? m_localRotation : m_parent.rotation * m_localRotation; }
            set { m_localRotation = m_parent == null ? value : Quaternion.Inverse(m_parent.rotation) * value; }
        }
        public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
        public Vector3 lossyScale { get { return m_parent == null ? m_localScale : Vector3.Scale(m_parent.lossyScale, m_localScale); } }
        public Vector3 forward { get { return rotation * Vector3.forward; } set { rotation = Quaternion.LookRotation(value); } }
        public Vector3 up { get { return rotation * Vector3.up; } }
        public Vector3 right { get { return rotation * Vector3.right; } }

        public Vector3 TransformPoint(Vector3 p) { return position + rotation * Vector3.Scale(lossyScale, p); }
        public Vector3 TransformPoint(float x, float y, float z) { return TransformPoint(new Vector3(x, y, z)); }
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 s = lossyScale;
            Vector3 v = Quaternion.Inverse(rotation) * (p - position);
            return new Vector3(s.x == 0 ? 0 : v.x / s.x, s.y == 0 ? 0 : v.y / s.y, s.z == 0 ? 0 : v.z / s.z);
        }
        public Vector3 InverseTransformPoint(float x, float y, float z) { return InverseTransformPoint(new Vector3(x, y, z)); }
        public Vector3 TransformDirection(Vector3 d) { return rotation * d; }
        public Vector3 InverseTransformDirection(Vector3 d) { return Quaternion.Inverse(rotation) * d; }
        public Vector3 InverseTransformDirection(float x, float y, float z) { return InverseTransformDirection(new Vector3(x, y, z)); }
        public Vector3 TransformVector(Vector3 v) { return rotation * Vector3.Scale(lossyScale, v); }

        public void Translate(Vector3 translation) { Translate(translation, Space.Self); }
        public void Translate(Vector3 translation, Space relativeTo)
        {
            if (relativeTo == Space.World) position += translation; else position += TransformDirection(translation);
        }
        public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z), Space.Self); }
        public void Translate(float x, float y, float z, Space relativeTo) { Translate(new Vector3(x, y, z), relativeTo); }
        public void Rotate(Vector3 eulers) { Rotate(eulers, Space.Self); }
        public void Rotate(Vector3 eulers, Space relativeTo)
        {
            Quaternion q = Quaternion.Euler(eulers);
            if (relativeTo == Space.Self) m_localRotation = m_localRotation * q;
            else rotation = q * rotation;
        }
        public void Rotate(float x, float y, float z) { Rotate(new Vector3(x, y, z), Space.Self); }
        public void LookAt(Transform target) { if (target != null) LookAt(target.position); }
        public void LookAt(Vector3 worldPosition) { Vector3 d = worldPosition - position; if (d.sqrMagnitude > 0) rotation = Quaternion.LookRotation(d); }
        public void SetPositionAndRotation(Vector3 p, Quaternion r) { position = p; rotation = r; }

        public Transform parent { get { return m_parent; } set { SetParent(value, true); } }
        public Transform root { get { Transform t = this; while (t.m_parent != null) t = t.m_parent; return t; } }
        public int childCount { get { return m_children.Count; } }
        public Transform GetChild(int index)
        {
            if (index < 0 || index >= m_children.Count) throw new UnityException("Transform child out of bounds");
            return m_children[index];
        }
        public void SetParent(Transform p) { SetParent(p, true); }
        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (ReferenceEquals(p, m_parent)) return;
            for (Transform t = p; t != null; t = t.m_parent) if (ReferenceEquals(t, this)) return;
            GameObject go = m_gameObject;
            bool was = go != null && go.activeInHierarchy;
            Vector3 wp = position; Quaternion wr = rotation; Vector3 ws = lossyScale;
            if (m_parent != null) m_parent.m_children.Remove(this);
            m_parent = p;
            if (p != null) p.m_children.Add(this);
            if (worldPositionStays)
            {
                position = wp; rotation = wr;
                Vector3 ps = p == null ? Vector3.one : p.lossyScale;
                m_localScale = new Vector3(ps.x == 0 ? ws.x : ws.x / ps.x, ps.y == 0 ? ws.y : ws.y / ps.y, ps.z == 0 ? ws.z : ws.z / ps.z);
            }
            bool now = go != null && go.activeInHierarchy;
            if (was != now) { if (now) go.Activate(); else go.Deactivate(); }
            if (go != null) go.Notify("OnTransformParentChanged");
        }
        public void DetachChildren() { foreach (Transform c in m_children.ToArray()) c.SetParent(null, true); }
        public bool IsChildOf(Transform p) { for (Transform t = this; t != null; t = t.m_parent) if (ReferenceEquals(t, p)) return true; return false; }

        /// <summary>
        /// Unity returns a root object's index among the scene's root objects, but this stub always
        /// returns 0 for a transform without a parent.
        /// </summary>
        public int GetSiblingIndex() { return m_parent == null ? 0 : m_parent.m_children.IndexOf(this); }
        public void SetSiblingIndex(int index)
        {
            // Unity reorders the scene's root objects when the transform has no parent; this stub
            // returns without doing anything in that case.
            if (m_parent == null) return;
            List<Transform> l = m_parent.m_children;
            l.Remove(this);
            l.Insert(Math.Max(0, Math.Min(index, l.Count)), this);
        }
        public void SetAsFirstSibling() { SetSiblingIndex(0); }
        public void SetAsLastSibling() { SetSiblingIndex(int.MaxValue); }

        // Find by name or by path ("a/b/c"), among children (inactive ones too).
        public Transform Find(string n)
        {
            if (n == null) return null;
            Transform cur = this;
            foreach (string part in n.Split('/'))
            {
                if (part.Length == 0) continue;
                if (part == "..") { cur = cur.m_parent; if (cur == null) return null; continue; }
                Transform next = null;
                foreach (Transform c in cur.m_children) if (c.name == part) { next = c; break; }
                if (next == null) return null;
                cur = next;
            }
            return cur;
        }
        public Transform FindChild(string n) { return Find(n); }

        public IEnumerator GetEnumerator() { return m_children.ToArray().GetEnumerator(); }
    }

    public sealed class RectTransform : Transform
    {
        public enum Axis { Horizontal = 0, Vertical = 1 }
        public enum Edge { Left = 0, Right = 1, Top = 2, Bottom = 3 }

        Vector2 m_anchorMin = new Vector2(0.5f, 0.5f), m_anchorMax = new Vector2(0.5f, 0.5f);
        Vector2 m_anchoredPosition, m_sizeDelta = new Vector2(100f, 100f), m_pivot = new Vector2(0.5f, 0.5f);
        float m_z;

        public Vector2 anchorMin { get { return m_anchorMin; } set { if (Set(ref m_anchorMin, value)) Resized(); } }
        public Vector2 anchorMax { get { return m_anchorMax; } set { if (Set(ref m_anchorMax, value)) Resized(); } }
        public Vector2 pivot { get { return m_pivot; } set { m_pivot = value; } }
        public Vector2 sizeDelta { get { return m_sizeDelta; } set { if (Set(ref m_sizeDelta, value)) Resized(); } }
        static bool Set(ref Vector2 field, Vector2 value) { if (field.Equals(value)) return false; field = value; return true; }
        void Resized() { if (m_gameObject != null) m_gameObject.Notify("OnRectTransformDimensionsChange"); }
        public Vector2 anchoredPosition { get { return m_anchoredPosition; } set { m_anchoredPosition = value; } }
        public Vector3 anchoredPosition3D
        {
            get { return new Vector3(m_anchoredPosition.x, m_anchoredPosition.y, m_z); }
            set { m_anchoredPosition = new Vector2(value.x, value.y); m_z = value.z; }
        }
        Rect ParentRect { get { return m_parent is RectTransform p ? p.rect : new Rect(0, 0, 0, 0); } }
        Vector2 AnchorReference
        {
            get
            {
                if (!(m_parent is RectTransform)) return Vector2.zero;
                Rect r = ParentRect;
                float minX = r.x + m_anchorMin.x * r.width, maxX = r.x + m_anchorMax.x * r.width;
                float minY = r.y + m_anchorMin.y * r.height, maxY = r.y + m_anchorMax.y * r.height;
                return new Vector2(minX + (maxX - minX) * m_pivot.x, minY + (maxY - minY) * m_pivot.y);
            }
        }
        public override Vector3 localPosition
        {
            get { Vector2 a = AnchorReference; return new Vector3(m_anchoredPosition.x + a.x, m_anchoredPosition.y + a.y, m_z); }
            set { Vector2 a = AnchorReference; m_anchoredPosition = new Vector2(value.x - a.x, value.y - a.y); m_z = value.z; }
        }
        public Rect rect
        {
            get
            {
                Vector2 ps = m_parent is RectTransform ? ParentRect.size : Vector2.zero;
                float w = m_sizeDelta.x + (m_anchorMax.x - m_anchorMin.x) * ps.x;
                float h = m_sizeDelta.y + (m_anchorMax.y - m_anchorMin.y) * ps.y;
                return new Rect(-m_pivot.x * w, -m_pivot.y * h, w, h);
            }
        }
        public Vector2 offsetMin
        {
            get { return m_anchoredPosition - Vector2.Scale(m_sizeDelta, m_pivot); }
            set
            {
                Vector2 d = value - offsetMin;
                sizeDelta = m_sizeDelta - d;
                m_anchoredPosition += Vector2.Scale(d, Vector2.one - m_pivot);
            }
        }
        public Vector2 offsetMax
        {
            get { return m_anchoredPosition + Vector2.Scale(m_sizeDelta, Vector2.one - m_pivot); }
            set
            {
                Vector2 d = value - offsetMax;
                sizeDelta = m_sizeDelta + d;
                m_anchoredPosition += Vector2.Scale(d, m_pivot);
            }
        }
        public void SetSizeWithCurrentAnchors(Axis axis, float size)
        {
            Vector2 ps = m_parent is RectTransform ? ParentRect.size : Vector2.zero;
            int i = (int)axis;
            Vector2 sd = m_sizeDelta;
            sd[i] = size - ps[i] * (m_anchorMax[i] - m_anchorMin[i]);
            sizeDelta = sd;
        }
        public void SetInsetAndSizeFromParentEdge(Edge edge, float inset, float size)
        {
            int axis = (edge == Edge.Top || edge == Edge.Bottom) ? 1 : 0;
            bool end = edge == Edge.Top || edge == Edge.Right;
            float a = end ? 1f : 0f;
            Vector2 amin = m_anchorMin, amax = m_anchorMax, sd = m_sizeDelta, ap = m_anchoredPosition;
            amin[axis] = a; amax[axis] = a; sd[axis] = size;
            ap[axis] = end ? -inset - size * (1f - m_pivot[axis]) : inset + size * m_pivot[axis];
            m_anchorMin = amin; m_anchorMax = amax; m_anchoredPosition = ap; m_sizeDelta = sd;
            Resized();
        }
        public void GetLocalCorners(Vector3[] corners)
        {
            // Unity logs an error and returns if the array is null or holds fewer than four
            // elements; this stub has no such check, so a short array throws
            // IndexOutOfRangeException and a null array throws NullReferenceException.
            Rect r = rect;
            corners[0] = new Vector3(r.xMin, r.yMin, 0); corners[1] = new Vector3(r.xMin, r.yMax, 0);
            corners[2] = new Vector3(r.xMax, r.yMax, 0); corners[3] = new Vector3(r.xMax, r.yMin, 0);
        }
        public void GetWorldCorners(Vector3[] corners)
        {
            // In Unity, an array that is null or shorter than four logs an error and returns. Here
            // the call to GetLocalCorners throws instead.
            GetLocalCorners(corners);
            for (int i = 0; i < 4; i++) corners[i] = TransformPoint(corners[i]);
        }
        /// <summary>
        /// The body is empty here. Unity recalculates the RectTransform's internal data, but this
        /// stub computes rect and localPosition on every read, so there is nothing to refresh.
        /// </summary>
        public void ForceUpdateRectTransforms() { }

        internal void CopyRectFrom(RectTransform o)
        {
            m_anchorMin = o.m_anchorMin; m_anchorMax = o.m_anchorMax; m_anchoredPosition = o.m_anchoredPosition;
            m_sizeDelta = o.m_sizeDelta; m_pivot = o.m_pivot; m_z = o.m_z;
        }
    }

    // Clones an object as Instantiate does: a GameObject with its children and components; serialized fields
    // (public or [SerializeField]) are copied, references inside the cloned tree point at the clones.
    internal static class Cloner
    {
        internal static Object Clone(Object original, Transform parent, bool worldSpace, Vector3? pos, Quaternion? rot, Type asked = null)
        {
            // Unity's Instantiate throws an ArgumentException when the original is null or
            // destroyed. This stub instead returns a new blank object of the asked type, or a
            // GameObject if none was asked, placed under the given parent and at the given
            // position.
            if (!Object.Alive(original))
            {
                Object blank = Object.CreateBlank(asked ?? typeof(GameObject), null);
                Transform bt = (blank as GameObject)?.transform ?? (blank as Component)?.transform;
                if (bt != null)
                {
                    if (parent != null) bt.SetParent(parent, false);
                    if (pos.HasValue) { bt.position = pos.Value; bt.rotation = rot.Value; }
                }
                return blank;
            }
            GameObject srcGo = (original as GameObject) ?? (original as Component)?.gameObject;
            if (srcGo == null)
            {
                Object copy;
                if (original is Material mat) copy = new Material(mat);
                else if (original is TextAsset ta) copy = new TextAsset((byte[])ta.bytes.Clone());
                else
                {
                    try { copy = (Object)Activator.CreateInstance(original.GetType(), true); }
                    catch (MissingMethodException) { copy = (Object)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(original.GetType()); }
                    CopyFields(original, copy, new Dictionary<object, object>(ReferenceEqualityComparer.Instance));
                    if (copy is ScriptableObject) { Messages.Call(copy, "Awake"); Messages.Call(copy, "OnEnable"); }
                }
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject go = BuildTree(srcGo, map);
            go.name = srcGo.name + "(Clone)";
            foreach (KeyValuePair<object, object> kv in new List<KeyValuePair<object, object>>(map))
                if (kv.Key is Component sc && !(sc is Transform)) CopyFields(sc, kv.Value, map);
            Transform t = go.transform;
            if (parent != null) t.SetParent(parent, worldSpace && !pos.HasValue);
            if (pos.HasValue) { t.position = pos.Value; t.rotation = rot.Value; }
            if (go.activeInHierarchy) go.Activate();
            if (original is GameObject) return go;
            return (Object)map[original];
        }

        static GameObject BuildTree(GameObject src, Dictionary<object, object> map)
        {
            var go = new GameObject(src.name, src.transform is RectTransform, src.activeSelf);
            go.layer = src.layer; go.tag = src.tag;
            map[src] = go;
            Transform st = src.transform, t = go.transform;
            map[st] = t;
            t.m_localPosition = st.m_localPosition; t.m_localRotation = st.m_localRotation; t.m_localScale = st.m_localScale;
            if (st is RectTransform srt) ((RectTransform)t).CopyRectFrom(srt);
            foreach (Component c in src.m_components)
            {
                if (c is Transform || !Object.Alive(c)) continue;
                Component nc = go.AddComponentRaw(c.GetType(), false);
                if (c is Behaviour b) ((Behaviour)nc).enabled = b.enabled;
                map[c] = nc;
            }
            foreach (Transform ch in st.m_children)
            {
                GameObject cg = BuildTree(ch.m_gameObject, map);
                cg.transform.m_parent = t;
                t.m_children.Add(cg.transform);
            }
            return go;
        }

        static bool Serialized(FieldInfo f)
        {
            if (f.IsStatic || f.IsInitOnly || f.IsLiteral || f.IsNotSerialized) return false;
            return (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && CanSerialize(f.FieldType, 0);
        }
        // The types the engine serializes: primitives, enums, strings, engine objects and structs, arrays and
        // lists of those, and the game's own [Serializable] classes and structs. Other fields keep the values the
        // clone's constructor gave them.
        static bool CanSerialize(Type t, int depth)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            if (depth > 0 && (t.IsArray || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)))) return false;
            if (t.IsArray) return t.GetArrayRank() == 1 && CanSerialize(t.GetElementType(), depth + 1);
            if (t.IsGenericType) return t.GetGenericTypeDefinition() == typeof(List<>) && CanSerialize(t.GetGenericArguments()[0], depth + 1);
            if (typeof(Delegate).IsAssignableFrom(t) || t.IsInterface || t.IsAbstract) return false;
            if (t.Assembly != typeof(Object).Assembly) return false;
            return t.Namespace == "UnityEngine" ? t.IsValueType || t == typeof(AnimationCurve) || t == typeof(Gradient) || t == typeof(RectOffset) : t.IsSerializable;
        }

        static void CopyFields(object src, object dst, Dictionary<object, object> map)
        {
            for (Type t = src.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component)
                 && t != typeof(Object) && t != typeof(ScriptableObject) && t != typeof(object); t = t.BaseType)
            {
                bool ownStandIn = t.Namespace == "UnityEngine" && t.Assembly == typeof(Object).Assembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // the engine's own holders (Camera, Animator...) keep their state in plain fields: copy them all
                    if (!(ownStandIn ? !f.IsStatic && !f.IsInitOnly : Serialized(f))) continue;
                    f.SetValue(dst, Copy(f.GetValue(src), map, 0));
                }
            }
        }

        static object Copy(object v, Dictionary<object, object> map, int depth)
        {
            if (v == null || v is string || v.GetType().IsPrimitive || v.GetType().IsEnum) return v;
            if (v is Object uo) return map.TryGetValue(uo, out object m) ? m : v;
            if (depth > 8) return v;
            Type t = v.GetType();
            if (t.IsValueType) return v;
            if (v is Array arr)
            {
                var na = Array.CreateInstance(t.GetElementType(), arr.Length);
                for (int i = 0; i < arr.Length; i++) na.SetValue(Copy(arr.GetValue(i), map, depth + 1), i);
                return na;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var nl = (IList)Activator.CreateInstance(t);
                foreach (object e in (IList)v) nl.Add(Copy(e, map, depth + 1));
                return nl;
            }
            if (t.IsSerializable && t.Assembly == typeof(Object).Assembly && !(v is Delegate)) return CloneInstance(v, map, depth + 1);
            return v;
        }

        // A plain [Serializable] object: a new instance with its serialized fields copied.
        static object CloneInstance(object v, Dictionary<object, object> map, int depth)
        {
            object n;
            try { n = Activator.CreateInstance(v.GetType(), true); }
            catch (MissingMethodException) { n = System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(v.GetType()); }
            for (Type t = v.GetType(); t != null && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (Serialized(f)) f.SetValue(n, Copy(f.GetValue(v), map, depth));
            return n;
        }
    }
}
