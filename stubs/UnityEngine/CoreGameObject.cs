// Stand-in for UnityEngine: GameObject, Transform and RectTransform (the object tree, activation, world positions).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_components = new List<Component>();
        internal Transform m_transform;
        internal bool m_active = true;
        internal bool m_asset, m_dying;

        public int layer { get; set; }

        public string tag { get; set; } = "Untagged";

        public GameObject(string name)
        {
            m_name = name;
            Transform t = new Transform();
            t.m_go = this;
            m_components.Add(t);
            m_transform = t;
            Engine.s_roots.Add(this);
        }

        internal GameObject(string name, bool raw)
        {
            m_name = name;
        }

        public Transform transform { get { return m_transform; } }

        public GameObject gameObject { get { return this; } }

        public bool activeSelf { get { return m_active; } }

        public bool activeInHierarchy
        {
            get { return m_active && !m_destroyed && (m_transform.m_parent == null || m_transform.m_parent.m_go.activeInHierarchy); }
        }

        internal bool isAsset
        {
            get { return m_asset || (m_transform.m_parent != null && m_transform.m_parent.m_go.isAsset); }
        }

        public void SetActive(bool value)
        {
            if (m_active == value) return;
            m_active = value;
            Engine.SyncTree(this);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            if (typeof(Transform).IsAssignableFrom(componentType))
            {
                if (componentType == typeof(RectTransform) && !(m_transform is RectTransform)) m_transform.ReplaceWith(new RectTransform());
                return componentType.IsInstanceOfType(m_transform) ? m_transform : null;
            }
            foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (req.m_Type0 != null && GetComponent(req.m_Type0) == null) AddComponent(req.m_Type0);
            }
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.m_go = this;
            m_components.Add(c);
            if (c is MonoBehaviour) Engine.s_behaviours.Add((MonoBehaviour)c);
            Engine.SyncObject(this);
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in m_components)
            {
                if (c is T) return (T)(object)c;
            }
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_components)
            {
                if (type.IsInstanceOfType(c)) return c;
            }
            return null;
        }

        public T[] GetComponents<T>()
        {
            List<T> found = new List<T>();
            foreach (Component c in m_components)
            {
                if (c is T) found.Add((T)(object)c);
            }
            return found.ToArray();
        }

        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> found = new List<T>();
            Collect(this, includeInactive, found);
            return found.ToArray();
        }

        static void Collect<T>(GameObject go, bool includeInactive, List<T> found)
        {
            if (!includeInactive && !go.activeInHierarchy) return;
            foreach (Component c in go.m_components)
            {
                if (c is T) found.Add((T)(object)c);
            }
            foreach (Transform child in go.m_transform.m_children)
            {
                Collect(child.m_go, includeInactive, found);
            }
        }

        public static GameObject Find(string name)
        {
            foreach (GameObject root in Engine.RootObjects())
            {
                GameObject found = name.Contains("/") ? FindPath(root, name.TrimStart('/')) : FindName(root, name);
                if (found != null) return found;
            }
            return null;
        }

        static GameObject FindName(GameObject go, string name)
        {
            if (!go.m_active) return null;
            if (go.m_name == name) return go;
            foreach (Transform child in go.m_transform.m_children)
            {
                GameObject found = FindName(child.m_go, name);
                if (found != null) return found;
            }
            return null;
        }

        static GameObject FindPath(GameObject root, string path)
        {
            string[] parts = path.Split('/');
            if (root.m_name != parts[0] || !root.m_active) return null;
            Transform t = root.m_transform;
            for (int i = 1; i < parts.Length && t != null; i++)
            {
                Transform next = null;
                foreach (Transform child in t.m_children)
                {
                    if (child.m_go.m_name == parts[i] && child.m_go.m_active) { next = child; break; }
                }
                t = next;
            }
            return t != null ? t.m_go : null;
        }
    }

    public class Transform : Component
    {
        internal Transform m_parent;
        internal List<Transform> m_children = new List<Transform>();
        internal Vector3 m_localPosition;
        internal Quaternion m_localRotation = Quaternion.identity;
        internal Vector3 m_localScale = Vector3.one;

        public Transform parent
        {
            get { return m_parent; }
            set { SetParent(value, true); }
        }

        public Transform root
        {
            get { Transform t = this; while (t.m_parent != null) t = t.m_parent; return t; }
        }

        public int childCount { get { return m_children.Count; } }

        public Transform GetChild(int index)
        {
            return m_children[index];
        }

        public void SetParent(Transform parent)
        {
            SetParent(parent, true);
        }

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            if (parent == m_parent) return;
            for (Transform t = parent; t != null; t = t.m_parent)
            {
                if (t == this)
                {
                    Debug.LogError("Cannot set the parent of " + name + " to its own child.");
                    return;
                }
            }
            Vector3 worldPos = position, worldScale = lossyScale;
            Quaternion worldRot = rotation;
            if (m_parent != null) m_parent.m_children.Remove(this); else Engine.s_roots.Remove(m_go);
            m_parent = parent;
            if (parent != null) parent.m_children.Add(this); else Engine.s_roots.Add(m_go);
            if (worldPositionStays)
            {
                position = worldPos;
                rotation = worldRot;
                Vector3 ps = parent != null ? parent.lossyScale : Vector3.one;
                m_localScale = new Vector3(Div(worldScale.x, ps.x), Div(worldScale.y, ps.y), Div(worldScale.z, ps.z));
            }
            Engine.SyncTree(m_go);
        }

        static float Div(float a, float b)
        {
            return b == 0f ? 0f : a / b;
        }

        internal void ReplaceWith(Transform t)
        {
            t.m_go = m_go;
            t.m_parent = m_parent;
            t.m_children = m_children;
            t.m_localPosition = m_localPosition;
            t.m_localRotation = m_localRotation;
            t.m_localScale = m_localScale;
            if (m_parent != null) m_parent.m_children[m_parent.m_children.IndexOf(this)] = t;
            foreach (Transform child in m_children) child.m_parent = t;
            m_go.m_components[m_go.m_components.IndexOf(this)] = t;
            m_go.m_transform = t;
            m_destroyed = true;
        }

        public Vector3 localPosition
        {
            get { return m_localPosition; }
            set { m_localPosition = value; }
        }

        public Quaternion localRotation
        {
            get { return m_localRotation; }
            set { m_localRotation = value; }
        }

        public Vector3 localScale
        {
            get { return m_localScale; }
            set { m_localScale = value; }
        }

        /// <summary>
        /// This stub multiplies scales axis by axis and ignores parent rotation, whereas Unity's
        /// lossyScale takes rotation into account.
        /// </summary>
        public Vector3 lossyScale
        {
            get { return m_parent == null ? m_localScale : Scale(m_parent.lossyScale, m_localScale); }
        }

        public Vector3 position
        {
            get { return m_parent == null ? m_localPosition : m_parent.TransformPoint(m_localPosition); }
            set { m_localPosition = m_parent == null ? value : m_parent.InverseTransformPoint(value); }
        }

        public Vector3 TransformPoint(Vector3 position)
        {
            return rotation * Scale(lossyScale, position) + this.position;
        }

        public Vector3 InverseTransformPoint(Vector3 position)
        {
            Vector3 v = Inverse(rotation) * (position - this.position);
            Vector3 s = lossyScale;
            return new Vector3(Div(v.x, s.x), Div(v.y, s.y), Div(v.z, s.z));
        }

        public Quaternion rotation
        {
            get { return m_parent == null ? m_localRotation : m_parent.rotation * m_localRotation; }
            set { m_localRotation = m_parent == null ? value : Inverse(m_parent.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value.x, value.y, value.z); }
        }

        public Vector3 localEulerAngles
        {
            get { return m_localRotation.eulerAngles; }
            set { m_localRotation = Quaternion.Euler(value.x, value.y, value.z); }
        }

        public void Translate(Vector3 translation)
        {
            position = position + rotation * translation;
        }

        public void Rotate(Vector3 eulers)
        {
            m_localRotation = m_localRotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z);
        }

        static Vector3 Scale(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
        }

        static Quaternion Inverse(Quaternion q)
        {
            return new Quaternion(-q.x, -q.y, -q.z, q.w);
        }
    }

    public sealed class RectTransform : Transform
    {
        Vector2 m_sizeDelta = new Vector2(100f, 100f);

        /// <summary>
        /// This stub reads and writes the local x and y directly and applies no anchor or pivot
        /// offset; in Unity, anchoredPosition is measured from the anchor reference point, so the
        /// two agree only when anchors and pivot are centred.
        /// </summary>
        public Vector2 anchoredPosition
        {
            get { return new Vector2(m_localPosition.x, m_localPosition.y); }
            set { m_localPosition = new Vector3(value.x, value.y, m_localPosition.z); }
        }

        public Vector2 sizeDelta
        {
            get { return m_sizeDelta; }
            set { m_sizeDelta = value; }
        }

        /// <summary>
        /// This stub always centres the rect on the pivot, with the size taken straight from
        /// sizeDelta; in Unity, rect also depends on the pivot and, for stretched anchors, on the
        /// parent's size.
        /// </summary>
        public Rect rect
        {
            get { return new Rect(-m_sizeDelta.x / 2f, -m_sizeDelta.y / 2f, m_sizeDelta.x, m_sizeDelta.y); }
        }

        public void GetWorldCorners(Vector3[] fourCornersArray)
        {
            Rect r = rect;
            fourCornersArray[0] = TransformPoint(new Vector3(r.x, r.y, 0f));
            fourCornersArray[1] = TransformPoint(new Vector3(r.x, r.y + r.height, 0f));
            fourCornersArray[2] = TransformPoint(new Vector3(r.x + r.width, r.y + r.height, 0f));
            fourCornersArray[3] = TransformPoint(new Vector3(r.x + r.width, r.y, 0f));
        }
    }
}
