// Builds the game's scene from code: the GameObjects and components the Unity scene held, the prefabs the
// code loads from Resources, and the inspector values the jobs need. What the inspector left to a plain
// reference is filled by one generic step (Fill).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static partial class Scene
{
    static readonly List<GameObject> s_roots = new List<GameObject>();

    public static void Build()
    {
        s_roots.Clear();
        Rooms();
        MiniGames();
        Objects();
        Fill(s_roots);
        foreach (GameObject root in s_roots)
        {
            root.SetActive(true);
        }
    }

    // Each part of the scene is built in its own file: SceneRooms.cs, SceneMiniGames.cs, SceneObjects.cs.
    static partial void Rooms();
    static partial void MiniGames();
    static partial void Objects();

    // The object at PATH, made with its parents where missing (a new root stays inactive until Build ends),
    // carrying these components.
    public static GameObject Make(string path, params Type[] components)
    {
        Transform parent = null;
        foreach (string name in path.Split('/'))
        {
            Transform found = Child(parent, name);
            if (found == null)
            {
                GameObject go = new GameObject(name);
                if (parent == null)
                {
                    go.SetActive(false);
                    s_roots.Add(go);
                }
                else
                {
                    go.transform.SetParent(parent, false);
                }
                found = go.transform;
            }
            parent = found;
        }
        foreach (Type type in components)
        {
            if (parent.gameObject.GetComponent(type) == null) parent.gameObject.AddComponent(type);
        }
        return parent.gameObject;
    }

    public static T Add<T>(string path) where T : Component
    {
        return (T)Make(path, typeof(T)).GetComponent(typeof(T));
    }

    // A prefab: the tree at NAME is built by BUILD, filled within itself, and registered at the Resources path.
    public static GameObject Prefab(string resourcesPath, Action<string> build)
    {
        string name = resourcesPath.Substring(resourcesPath.LastIndexOf('/') + 1);
        GameObject root = Make(name);
        build(name);
        Fill(new List<GameObject> { root });
        s_roots.Remove(root);
        Resources.Register(resourcesPath, root);
        return root;
    }

    static Transform Child(Transform parent, string name)
    {
        if (parent == null)
        {
            GameObject root = s_roots.Find(g => g.name == name);
            return root != null ? root.transform : null;
        }
        for (int i = 0; i < parent.childCount; i++)
        {
            if (parent.GetChild(i).name == name) return parent.GetChild(i);
        }
        return null;
    }

    // Fills what the inspector would hold and the scene left empty: a game component (or the camera) that the
    // tree holds once, else a new child carrying it; a new child for a GameObject or Transform; blank assets;
    // empty strings, arrays and lists; new serializable objects.
    public static void Fill(List<GameObject> roots)
    {
        List<Component> all = new List<Component>();
        foreach (GameObject root in roots) all.AddRange(root.GetComponentsInChildren<Component>(true));
        Queue<object> queue = new Queue<object>(all);
        while (queue.Count > 0)
        {
            object target = queue.Dequeue();
            Component owner = target as Component;
            for (Type type = target.GetType(); type != null && type.Assembly != typeof(Component).Assembly; type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (field.IsInitOnly || field.IsNotSerialized || (!field.IsPublic && !field.IsDefined(typeof(SerializeField), true))) continue;
                    if (!(field.GetValue(target) is null) && !(field.GetValue(target) is UnityEngine.Object o && !o)) continue;
                    object value = Value(field, owner, all, queue);
                    if (value != null) field.SetValue(target, value);
                }
            }
        }
    }

    static object Value(FieldInfo field, Component owner, List<Component> all, Queue<object> queue)
    {
        Type t = field.FieldType;
        if (t == typeof(string)) return "";
        if (t.IsArray) return Array.CreateInstance(t.GetElementType(), 0);
        if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Activator.CreateInstance(t);
        if (t == typeof(GameObject) || t == typeof(Transform) || t == typeof(RectTransform))
        {
            if (owner == null) return null;
            GameObject go = Make(Path(owner.transform) + "/" + field.Name, t == typeof(RectTransform) ? new[] { t } : new Type[0]);
            return t == typeof(GameObject) ? (object)go : go.transform;
        }
        if (typeof(Component).IsAssignableFrom(t))
        {
            if (t.IsAbstract) return null;
            List<Component> found = all.FindAll(c => t.IsInstanceOfType(c));
            if (found.Count == 1 && (t.Assembly != typeof(Component).Assembly || t == typeof(Camera))) return found[0];
            if (owner == null) return null;
            GameObject go = Make(Path(owner.transform) + "/" + field.Name, t);
            foreach (Component c in go.GetComponents<Component>())
            {
                all.Add(c);
                queue.Enqueue(c);
            }
            return go.GetComponent(t);
        }
        if (typeof(UnityEngine.Object).IsAssignableFrom(t))
        {
            if (t.IsAbstract) return null;
            UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(t, true);
            asset.name = field.Name;
            if (asset is ScriptableObject) queue.Enqueue(asset);
            return asset;
        }
        if (t.IsClass && !t.IsAbstract && (t.IsDefined(typeof(SerializableAttribute), false) || t.Assembly == typeof(Component).Assembly) && t.GetConstructor(Type.EmptyTypes) != null && !typeof(Delegate).IsAssignableFrom(t))
        {
            object value = Activator.CreateInstance(t);
            queue.Enqueue(value);
            return value;
        }
        return null;
    }

    public static string Path(Transform t)
    {
        return t.parent == null ? t.name : Path(t.parent) + "/" + t.name;
    }
}
