// The Unity player's part: builds the scene, runs frames and carries out the commands read from standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;

public static class Program
{
    /// <summary>
    /// Length of one simulated frame in seconds. Every Engine.Frame call in this class advances by
    /// this amount, so "frames 60" is one second of game time.
    /// </summary>
    const float FrameTime = 1f / 60f;

    /// <summary>
    /// Reads options in flag and value pairs and then runs the command loop on the console. For
    /// example, "--save a.txt --cloud b.txt" sets both files, and with no options the save file is
    /// "save.txt". An unknown word, or a flag given as the last argument with no value, prints the
    /// usage and returns 2.
    /// </summary>
    public static int Main(string[] args)
    {
        string save = "save.txt";
        for (int i = 0; i < args.Length; i++)
        {
            if ((args[i] != "--save" && args[i] != "--cloud") || i + 1 == args.Length)
            {
                Console.Error.WriteLine("usage: Player [--save FILE] [--cloud FILE]");
                return 2;
            }
            // The ++i takes the value as well, so the loop's own i++ moves on to the next flag.
            if (args[i] == "--save") save = args[++i];
            else CloudSave.FilePath = args[++i];
        }
        return Run(Console.In, Console.Out, save);
    }

    /// <summary>
    /// Switches to the invariant culture so that numbers are parsed and printed the same way on
    /// every machine. Engine.Out is redirected to OUTPUT and put back in the finally block, even if
    /// something throws. The loop stops at end of input, at a "quit" line, or once
    /// Engine.QuitRequested is set after a command. PlayerPrefs are saved only after Engine.Quit,
    /// and neither runs if an exception escapes the loop.
    /// </summary>
    public static int Run(TextReader input, TextWriter output, string savePath)
    {
        CultureInfo.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
        TextWriter previous = Engine.Out;
        Engine.Out = output;
        try
        {
            Engine.Reset();
            PlayerPrefs.FilePath = savePath;
            try
            {
                // A failure while building the scene is only logged, so commands can still inspect
                // whatever part of the scene was built.
                Scene.Build();
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
            }
            // Three frames run before the first command is read.
            for (int i = 0; i < 3; i++) Engine.Frame(FrameTime);
            string line;
            while ((line = input.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0) continue;
                if (line == "quit") break;
                try
                {
                    // A failing command prints "error: " and its message, and the loop goes on to
                    // the next line.
                    Execute(Split(line), output);
                }
                catch (Exception ex)
                {
                    output.WriteLine("error: " + ex.Message);
                }
                if (Engine.QuitRequested) break;
            }
            Engine.Quit();
            PlayerPrefs.Save();
        }
        finally
        {
            Engine.Out = previous;
        }
        return 0;
    }

    /// <summary>
    /// Splits on whitespace outside double quotes. The quotes themselves are dropped, and they only
    /// toggle quoting, so `type A/B "hi there"` gives [type, A/B, hi there] and `a"b c"d` gives one
    /// word, "ab cd". A pair of quotes starts a word even when nothing is between them, so `""`
    /// yields an empty word. An unclosed quote runs to the end of the line.
    /// </summary>
    static List<string> Split(string line)
    {
        List<string> words = new List<string>();
        StringBuilder word = null;
        bool quoted = false;
        foreach (char c in line)
        {
            if (c == '"') { quoted = !quoted; if (word == null) word = new StringBuilder(); }
            else if (char.IsWhiteSpace(c) && !quoted) { if (word != null) words.Add(word.ToString()); word = null; }
            else (word ?? (word = new StringBuilder())).Append(c);
        }
        if (word != null) words.Add(word.ToString());
        return words;
    }

    /// <summary>
    /// W always holds at least one word, because Run passes only trimmed, non-empty lines. REST is
    /// every word after the command, joined by single spaces, so a path containing spaces works for
    /// tap, show, find and prefs without quotes.
    /// </summary>
    static void Execute(List<string> w, TextWriter o)
    {
        string rest = string.Join(" ", w.GetRange(1, w.Count - 1));
        switch (w[0])
        {
            case "frames":
                Count(w, 1, "frames N");
                // A count of zero or less runs no frames.
                for (int n = int.Parse(w[1]); n > 0; n--) Engine.Frame(FrameTime);
                break;
            case "wait":
                Count(w, 1, "wait S");
                Engine.Advance(float.Parse(w[1], CultureInfo.InvariantCulture));
                break;
            case "tap":
                Tap(Need(rest));
                break;
            case "type":
                if (w.Count < 3) throw new ArgumentException("usage: type PATH TEXT");
                // The text is every word after the path, rejoined with single spaces.
                TypeText(Need(w[1]), string.Join(" ", w.GetRange(2, w.Count - 2)));
                break;
            case "call":
                if (w.Count < 2) throw new ArgumentException("usage: call TYPE.METHOD [ARG...]");
                Call(w[1], w.GetRange(2, w.Count - 2), o);
                break;
            case "key":
                Count(w, 1, "key KEY[+KEY...]");
                // Each name is parsed as a KeyCode, ignoring case, so "leftshift+i" presses
                // LeftShift and I. All the keys are pressed before the two frames run.
                foreach (string name in w[1].Split('+'))
                {
                    KeyCode key;
                    if (!Enum.TryParse(name, true, out key)) throw new ArgumentException("unknown key " + name);
                    Engine.PressKey(key);
                }
                Engine.Frame(FrameTime);
                Engine.Frame(FrameTime);
                break;
            case "drag":
                Count(w, 4, "drag X1 Y1 X2 Y2");
                float[] v = new float[4];
                for (int i = 0; i < 4; i++) v[i] = float.Parse(w[i + 1], CultureInfo.InvariantCulture);
                Drag(new Vector3(v[0], v[1], 0f), new Vector3(v[2], v[3], 0f));
                break;
            case "pause":
                // Pausing runs no frame; resume runs one frame so the change takes effect at once.
                Engine.Pause(true);
                break;
            case "resume":
                Engine.Pause(false);
                Engine.Frame(FrameTime);
                break;
            case "prefs":
                foreach (KeyValuePair<string, object> pair in PlayerPrefs.Data)
                {
                    // The prefix is compared ordinally, so it is case-sensitive; an empty REST
                    // lists every pref.
                    if (pair.Key.StartsWith(rest, StringComparison.Ordinal)) o.WriteLine(pair.Key + " = " + PlayerPrefs.Format(pair.Value));
                }
                break;
            case "show":
                Show(Need(rest).transform, 0, o);
                break;
            case "find":
                // An empty REST matches, and so prints, every object path that FindText reaches.
                foreach (GameObject root in Engine.RootObjects()) FindText(root.transform, "", rest, o);
                break;
            case "log":
                foreach (string line in Engine.TakeLog()) o.WriteLine(line);
                break;
            default:
                throw new ArgumentException("unknown command " + w[0]);
        }
    }

    static void Count(List<string> w, int n, string usage)
    {
        // Requires exactly N words after the command, no more and no fewer.
        if (w.Count != n + 1) throw new ArgumentException("usage: " + usage);
    }

    /// <summary>
    /// The path's first name must be a root's name. Across all roots, the first match is kept
    /// unless a later match is active in the hierarchy while the kept one is not. So with two
    /// "Canvas/Main" objects, an active one beats an inactive one that was found first.
    /// </summary>
    static GameObject Need(string path)
    {
        if (path.Length == 0) throw new ArgumentException("a path is needed");
        GameObject found = null;
        foreach (GameObject root in Engine.RootObjects())
        {
            GameObject go = Walk(root.transform, path.Split('/'), 0);
            if (go != null && (found == null || (!found.activeInHierarchy && go.activeInHierarchy))) found = go;
        }
        if (found == null) throw new ArgumentException("no object at " + path);
        return found;
    }

    /// <summary>
    /// Depth-first match of NAMES[I..] against T and its descendants, comparing names exactly.
    /// Among siblings it uses the same preference as Need: the first match, replaced only by an
    /// active one.
    /// </summary>
    static GameObject Walk(Transform t, string[] names, int i)
    {
        if (t.name != names[i]) return null;
        if (i == names.Length - 1) return t.gameObject;
        GameObject found = null;
        for (int c = 0; c < t.childCount; c++)
        {
            GameObject go = Walk(t.GetChild(c), names, i + 1);
            if (go != null && (found == null || (!found.activeInHierarchy && go.activeInHierarchy))) found = go;
        }
        return found;
    }

    static string Path(Transform t)
    {
        // For example, a child "Main" of the root "Canvas" gives "Canvas/Main".
        return t.parent == null ? t.name : Path(t.parent) + "/" + t.name;
    }

    static Vector2 ScreenPosition(GameObject go)
    {
        Vector3 p = go.transform.position;
        // A RectTransform's position is used as it stands. Any other object is projected through
        // Camera.main, or keeps its world x and y when there is no main camera.
        if (!(go.transform is RectTransform) && Camera.main != null) p = Camera.main.WorldToScreenPoint(p);
        return new Vector2(p.x, p.y);
    }

    static GameObject Handler<T>(GameObject go)
    {
        // Walks from GO up to its root and returns the first object holding a T that is not a
        // Behaviour, or that is active and enabled. This is how a pointer event reaches a parent's
        // handler.
        for (Transform t = go.transform; t != null; t = t.parent)
        {
            foreach (T h in t.gameObject.GetComponents<T>())
            {
                Behaviour b = h as Behaviour;
                if (b == null || b.isActiveAndEnabled) return t.gameObject;
            }
        }
        return null;
    }

    /// <summary>
    /// Delivers to every active T on the object that Handler picked. Each handler's exception is
    /// logged, so the remaining handlers still run. Returns false only when GO is null or no object
    /// takes T.
    /// </summary>
    static bool Send<T>(GameObject go, Action<T> deliver)
    {
        GameObject target = go == null ? null : Handler<T>(go);
        if (target == null) return false;
        foreach (T h in target.GetComponents<T>())
        {
            Behaviour b = h as Behaviour;
            if (b != null && !b.isActiveAndEnabled) continue;
            try
            {
                deliver(h);
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
            }
        }
        return true;
    }

    static MethodInfo MouseMethod(MonoBehaviour mb, string message)
    {
        // Searches the declared methods of each class from the component's own type up to, but not
        // including, MonoBehaviour. It accepts any visibility, but only a method with no
        // parameters.
        for (Type t = mb.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
        {
            MethodInfo m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            if (m != null) return m;
        }
        return null;
    }

    static bool HasMouse(GameObject go)
    {
        // Checks only GO's own components; unlike Handler, parents are not searched.
        foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
        {
            if (mb.isActiveAndEnabled && (MouseMethod(mb, "OnMouseDown") != null || MouseMethod(mb, "OnMouseUp") != null || MouseMethod(mb, "OnMouseUpAsButton") != null)) return true;
        }
        return false;
    }

    static void SendMouse(GameObject go, string message)
    {
        foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
        {
            MethodInfo m = mb.isActiveAndEnabled ? MouseMethod(mb, message) : null;
            if (m == null) continue;
            try
            {
                // DoNotWrapExceptions lets the method's own exception reach the catch and the log,
                // rather than a TargetInvocationException.
                m.Invoke(mb, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
            }
        }
    }

    /// <summary>
    /// The press and OnMouseDown happen now, followed by one frame with the button down. Then the
    /// button is released and the up, mouse-up and click calls are queued for the next frame. The
    /// up event is always sent, but the mouse-up and click calls are skipped if a handler has
    /// deactivated GO by then.
    /// </summary>
    static void Tap(GameObject go)
    {
        if (!go.activeInHierarchy) throw new ArgumentException(Path(go.transform) + " is not active");
        if (Handler<IPointerDownHandler>(go) == null && Handler<IPointerUpHandler>(go) == null && Handler<IPointerClickHandler>(go) == null
            && !HasMouse(go))
        {
            throw new ArgumentException("nothing at " + Path(go.transform) + " takes a tap");
        }
        Vector2 position = ScreenPosition(go);
        // The event data has no EventSystem and only a press raycast naming GO, so handlers see GO
        // as the pressed object.
        PointerEventData data = new PointerEventData(null)
        {
            position = position,
            pointerPressRaycast = new RaycastResult { gameObject = go, worldPosition = go.transform.position },
        };
        Engine.SetMouse(position, true);
        Send<IPointerDownHandler>(go, h => h.OnPointerDown(data));
        SendMouse(go, "OnMouseDown");
        Engine.Frame(FrameTime);
        Engine.SetMouse(position, false);
        // the release is sent in the frame that reads the button up, as Unity's event system sends it
        Engine.Later(() =>
        {
            Send<IPointerUpHandler>(go, h => h.OnPointerUp(data));
            if (go.activeInHierarchy)
            {
                SendMouse(go, "OnMouseUp");
                SendMouse(go, "OnMouseUpAsButton");
                Send<IPointerClickHandler>(go, h => h.OnPointerClick(data));
            }
        });
        Engine.Frame(FrameTime);
    }

    // the field at GO takes the text as typed, and the edit ends
    static void TypeText(GameObject go, string text)
    {
        if (!go.activeInHierarchy) throw new ArgumentException(Path(go.transform) + " is not active");
        TMP_InputField field = go.GetComponent<TMP_InputField>();
        if (field == null) throw new ArgumentException("nothing at " + Path(go.transform) + " takes text");
        // Both the field and its text component get the text, and onEndEdit is invoked directly
        // before one frame runs.
        field.text = field.textComponent.text = text;
        field.onEndEdit.Invoke(text);
        Engine.Frame(FrameTime);
    }

    /// <summary>
    /// Among active, enabled IDragHandlers, a UI one whose world rectangle (corners 0 and 2 are the
    /// lower-left and upper-right) contains START wins; if several contain it, the last one found
    /// wins. Without one, the first non-UI handler is used; UI handlers that miss START are
    /// ignored.
    /// </summary>
    static GameObject DragTarget(Vector3 start)
    {
        GameObject world = null, ui = null;
        foreach (UnityEngine.Object found in UnityEngine.Object.FindObjectsOfType(typeof(MonoBehaviour), false))
        {
            MonoBehaviour mb = (MonoBehaviour)found;
            if (!(mb is IDragHandler) || !mb.isActiveAndEnabled) continue;
            RectTransform rt = mb.transform as RectTransform;
            if (rt == null)
            {
                if (world == null) world = mb.gameObject;
                continue;
            }
            Vector3[] corners = new Vector3[4];
            rt.GetWorldCorners(corners);
            if (start.x >= corners[0].x && start.x <= corners[2].x && start.y >= corners[0].y && start.y <= corners[2].y) ui = mb.gameObject;
        }
        return ui ?? world;
    }

    /// <summary>
    /// Runs 12 frames in total: the press, ten drag steps and the release. For example, from (0,0)
    /// to (100,50), step 1 is at (10,5) and step 10 is at (100,50). With no target, every Send
    /// returns false, but the mouse still moves.
    /// </summary>
    static void Drag(Vector3 from, Vector3 to)
    {
        const int steps = 10;
        GameObject target = DragTarget(from);
        PointerEventData data = new PointerEventData(null) { position = from };
        if (target != null) data.pointerPressRaycast = new RaycastResult { gameObject = target, worldPosition = target.transform.position };
        Engine.SetMouse(from, true);
        Send<IPointerDownHandler>(target, h => h.OnPointerDown(data));
        Engine.Frame(FrameTime);
        data.dragging = true;
        Send<IBeginDragHandler>(target, h => h.OnBeginDrag(data));
        for (int i = 1; i <= steps; i++)
        {
            Vector3 p = Vector3.Lerp(from, to, i / (float)steps);
            Engine.SetMouse(p, true);
            data.position = p;
            Send<IDragHandler>(target, h => h.OnDrag(data));
            Engine.Frame(FrameTime);
        }
        Engine.SetMouse(to, false);
        Send<IEndDragHandler>(target, h => h.OnEndDrag(data));
        Send<IPointerUpHandler>(target, h => h.OnPointerUp(data));
        Engine.Frame(FrameTime);
    }

    static void Call(string name, List<string> args, TextWriter o)
    {
        // Splitting at the last dot keeps namespaces: "A.B.Run" gives type "A.B" and method "Run".
        // A name without a dot, or starting with one, is rejected.
        int dot = name.LastIndexOf('.');
        if (dot <= 0) throw new ArgumentException("usage: call TYPE.METHOD [ARG...]");
        string typeName = name.Substring(0, dot), methodName = name.Substring(dot + 1);
        Type type = FindType(typeName);
        if (type == null) throw new ArgumentException("no type " + typeName);
        foreach (MethodInfo m in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static))
        {
            ParameterInfo[] ps = m.GetParameters();
            // An overload fits if it has no more parameters than ARGS can fill, where any
            // parameters beyond the given arguments must be optional. Overloads are tried in
            // GetMethods order, and the first whose arguments convert is the one called.
            if (m.Name != methodName || args.Count > ps.Length || (args.Count < ps.Length && !ps[args.Count].IsOptional)) continue;
            object[] values = new object[ps.Length];
            if (!Convert(args, ps, values)) continue;
            object target = m.IsStatic ? null : Live(type);
            object result = null;
            try
            {
                result = m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, values, null);
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
            }
            // If the call threw, the exception is logged and "null" is printed for a method that
            // returns a value.
            if (m.ReturnType != typeof(void)) o.WriteLine(Format(result));
            Engine.Frame(FrameTime);
            return;
        }
        throw new ArgumentException("no public method " + name + " taking " + args.Count + " argument(s) like those");
    }

    static Type FindType(string name)
    {
        List<Type> types = new List<Type>();
        foreach (Assembly a in new[] { typeof(Scene).Assembly, typeof(GameInitializer).Assembly, typeof(GameObject).Assembly }) types.AddRange(a.GetTypes());
        // An exact full name wins; otherwise the first type with that short name, in assembly
        // order.
        return types.Find(t => t.FullName == name) ?? types.Find(t => t.Name == name);
    }

    static object Live(Type type)
    {
        if (!typeof(Component).IsAssignableFrom(type)) throw new ArgumentException(type.Name + " is not a component; only its static methods can be called");
        // Inactive objects are searched too, but the first instance active in the hierarchy is
        // preferred; otherwise the first one found is used.
        UnityEngine.Object[] all = UnityEngine.Object.FindObjectsOfType(type, true);
        foreach (UnityEngine.Object c in all)
        {
            if (((Component)c).gameObject.activeInHierarchy) return c;
        }
        if (all.Length == 0) throw new ArgumentException("no " + type.Name + " in the scene");
        return all[0];
    }

    static bool Convert(List<string> args, ParameterInfo[] ps, object[] values)
    {
        for (int i = 0; i < ps.Length; i++)
        {
            // Missing trailing arguments take their declared defaults.
            if (i >= args.Count) { values[i] = ps[i].DefaultValue; continue; }
            Type t = ps[i].ParameterType;
            string s = args[i];
            if (t == typeof(string)) values[i] = s;
            else if (t.IsEnum)
            {
                object e;
                if (!Enum.TryParse(t, s, true, out e)) return false;
                values[i] = e;
            }
            else if (t == typeof(int) || t == typeof(float) || t == typeof(double) || t == typeof(long) || t == typeof(bool))
            {
                try
                {
                    // Numbers use the invariant culture ("1.5", not "1,5"), and bools accept
                    // "true" or "false" in any case. Text that does not parse rejects this
                    // overload so the next one is tried.
                    values[i] = System.Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                    return false;
                }
            }
            else return false;
        }
        return true;
    }

    static string Format(object value)
    {
        // A destroyed Unity object compares as false and so prints "null", like a real null.
        if (value is UnityEngine.Object) return ((UnityEngine.Object)value) ? ((UnityEngine.Object)value).name : "null";
        return value == null ? "null" : System.Convert.ToString(value, CultureInfo.InvariantCulture);
    }

    static void Show(Transform t, int depth, TextWriter o)
    {
        // Indents two spaces per depth level. Active here means activeSelf, so a child of an
        // inactive parent can still show as [active].
        StringBuilder line = new StringBuilder(new string(' ', depth * 2)).Append(t.name).Append(t.gameObject.activeSelf ? " [active]" : " [inactive]");
        foreach (Component c in t.gameObject.GetComponents<Component>())
        {
            if (c is Transform) continue;
            line.Append(" | ").Append(c.GetType().Name);
            Behaviour b = c as Behaviour;
            if (b != null && !b.enabled) line.Append(" (disabled)");
            string d = c.Describe();
            if (!string.IsNullOrEmpty(d)) line.Append(" (").Append(d).Append(')');
        }
        Vector3 at = t.position, local = t.localPosition;
        if (!(t is RectTransform) && (local.x != 0 || local.y != 0 || t.localEulerAngles.z != 0))
        {
            // The "+ 0" turns a rounded -0 into 0, so -0.004 prints "0" rather than "-0". The
            // values shown are the world position and the world z rotation.
            line.AppendFormat(CultureInfo.InvariantCulture, " | at: {0:0.##} {1:0.##}, rot: {2:0.#}", Math.Round(at.x, 2) + 0, Math.Round(at.y, 2) + 0, t.eulerAngles.z);
        }
        o.WriteLine(line);
        for (int i = 0; i < t.childCount; i++) Show(t.GetChild(i), depth + 1, o);
    }

    static void FindText(Transform t, string parentPath, string text, TextWriter o)
    {
        // An object inactive in itself is skipped along with its whole subtree.
        if (!t.gameObject.activeSelf) return;
        string path = parentPath.Length == 0 ? t.name : parentPath + "/" + t.name;
        // Matches an ordinal, case-sensitive substring anywhere in the full path, not just in the
        // object's own name.
        if (path.Contains(text, StringComparison.Ordinal)) o.WriteLine(path);
        for (int i = 0; i < t.childCount; i++) FindText(t.GetChild(i), path, text, o);
    }
}
