// Stand-in for UnityEngine: Object.Instantiate's deep copy (the copy's inner references point into the copy).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Cloner
    {
        static readonly Dictionary<Type, FieldInfo[]> s_fields = new Dictionary<Type, FieldInfo[]>();
        static readonly MethodInfo s_memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        internal static Object Instantiate(Object original, Transform parent, bool placed, Vector3 position, Quaternion rotation)
        {
            if (Object.IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject source = original as GameObject ?? (original is Component ? ((Component)original).m_go : null);
            if (source == null)
            {
                Object copy = original.ShallowCopy();
                copy.m_destroyed = false;
                copy.m_name = original.m_name + "(Clone)";
                map[original] = copy;
                CopyFields(copy, map);
                return copy;
            }
            List<Component> copies = new List<Component>();
            GameObject root = CopyTree(source, null, map, copies);
            foreach (Component c in copies) CopyFields(c, map);
            root.m_name = source.m_name + "(Clone)";
            Transform t = root.m_transform;
            t.m_parent = parent;
            if (parent != null) parent.m_children.Add(t); else Engine.s_roots.Add(root);
            if (placed)
            {
                t.position = position;
                t.rotation = rotation;
            }
            Engine.SyncTree(root);
            return (Object)map[original];
        }

        static GameObject CopyTree(GameObject source, Transform parent, Dictionary<object, object> map, List<Component> copies)
        {
            GameObject go = new GameObject(source.m_name, true);
            go.m_active = source.m_active;
            go.layer = source.layer;
            map[source] = go;
            foreach (Component c in source.m_components)
            {
                Component copy = (Component)c.ShallowCopy();
                copy.m_go = go;
                copy.m_destroyed = false;
                MonoBehaviour mb = copy as MonoBehaviour;
                if (mb != null)
                {
                    mb.ResetState();
                    Engine.s_behaviours.Add(mb);
                }
                Transform t = copy as Transform;
                if (t != null)
                {
                    t.m_parent = parent;
                    t.m_children = new List<Transform>();
                    go.m_transform = t;
                    if (parent != null) parent.m_children.Add(t);
                }
                go.m_components.Add(copy);
                map[c] = copy;
                copies.Add(copy);
            }
            foreach (Transform child in source.m_transform.m_children)
            {
                CopyTree(child.m_go, go.m_transform, map, copies);
            }
            return go;
        }

        static FieldInfo[] FieldsOf(Type type)
        {
            FieldInfo[] fields;
            if (s_fields.TryGetValue(type, out fields)) return fields;
            List<FieldInfo> list = new List<FieldInfo>();
            for (Type t = type; t != null && t != typeof(object) && t != typeof(Object) && t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour) && t != typeof(Transform); t = t.BaseType)
            {
                list.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
            }
            fields = list.ToArray();
            s_fields[type] = fields;
            return fields;
        }

        static void CopyFields(object obj, Dictionary<object, object> map)
        {
            foreach (FieldInfo f in FieldsOf(obj.GetType()))
            {
                if (f.FieldType.IsValueType) continue;
                object value = f.GetValue(obj);
                object copy = Copy(value, map);
                if (!ReferenceEquals(value, copy)) f.SetValue(obj, copy);
            }
        }

        static object Copy(object value, Dictionary<object, object> map)
        {
            if (value == null) return null;
            object done;
            if (map.TryGetValue(value, out done)) return done;
            Type t = value.GetType();
            if (value is Object || value is string || value is MemberInfo || t.IsValueType) return value;
            Delegate d = value as Delegate;
            if (d != null)
            {
                Delegate result = null;
                foreach (Delegate part in d.GetInvocationList())
                {
                    object target = null;
                    bool remap = part.Target != null && map.TryGetValue(part.Target, out target);
                    result = Delegate.Combine(result, remap ? Delegate.CreateDelegate(part.GetType(), target, part.Method) : part);
                }
                return result;
            }
            Array array = value as Array;
            if (array != null)
            {
                if (array.Rank != 1) return value;
                Array copy = (Array)array.Clone();
                map[value] = copy;
                if (!t.GetElementType().IsValueType)
                {
                    for (int i = 0; i < copy.Length; i++) copy.SetValue(Copy(array.GetValue(i), map), i);
                }
                return copy;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList copy = (IList)Activator.CreateInstance(t);
                map[value] = copy;
                foreach (object item in (IList)value) copy.Add(Copy(item, map));
                return copy;
            }
            // This stub copies Dictionary fields into the clone, whereas Unity's serializer, which
            // Instantiate relies on for script fields, does not carry dictionaries over.
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Dictionary<,>))
            {
                IDictionary copy = (IDictionary)Activator.CreateInstance(t);
                map[value] = copy;
                foreach (DictionaryEntry e in (IDictionary)value) copy[Copy(e.Key, map)] = Copy(e.Value, map);
                return copy;
            }
            if ((t.IsDefined(typeof(SerializableAttribute), false) && t.Assembly != typeof(object).Assembly) || t.Assembly == typeof(Object).Assembly)
            {
                object copy = s_memberwiseClone.Invoke(value, null);
                map[value] = copy;
                CopyFields(copy, map);
                return copy;
            }
            return value;
        }
    }
}
