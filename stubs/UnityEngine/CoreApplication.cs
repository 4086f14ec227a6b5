// Stand-in for UnityEngine: Application, Screen, Debug (Unity's console on stdout) and the inspector attributes.
using System;
using System.Diagnostics;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        Android = 11,
    }

    public enum SystemLanguage
    {
        Catalan = 5,
        Chinese = 6,
        English = 10,
        Faroese = 12,
        French = 14,
        German = 15,
        Italian = 21,
        Japanese = 22,
        Korean = 23,
        Portuguese = 28,
        Russian = 30,
        Spanish = 34,
        Thai = 36,
        ChineseSimplified = 40,
        ChineseTraditional = 41,
    }

    public static class Application
    {
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }

        /// <summary>
        /// This stub always reports English, unlike Unity, which returns the language of the device
        /// it runs on.
        /// </summary>
        public static SystemLanguage systemLanguage { get { return SystemLanguage.English; } }

        public static void Quit()
        {
            Engine.Record("application: quit");
            Engine.QuitRequested = true;
        }
    }

    public enum ScreenOrientation
    {
        Portrait = 1,
    }

    public static class Screen
    {
        /// <summary>
        /// The screen size is fixed at 1080 by 1920 in this stub; in Unity, width and height come
        /// from the current display or window.
        /// </summary>
        public static int width { get { return 1080; } }

        public static int height { get { return 1920; } }

        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.Portrait;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Engine.Out.WriteLine(message == null ? "Null" : message.ToString());
        }

        /// <summary>
        /// This stub writes warnings and errors the same way as Log, whereas Unity tags each
        /// message with its log type.
        /// </summary>
        public static void LogWarning(object message)
        {
            Log(message);
        }

        public static void LogError(object message)
        {
            Log(message);
        }

        public static void LogException(Exception exception)
        {
            string message = exception.Message;
            if (exception is NullReferenceException) message = message.TrimEnd('.');
            Engine.Out.WriteLine(exception.GetType().Name + ": " + message);
            StackTrace trace = new StackTrace(exception, true);
            StackFrame frame = trace.FrameCount > 0 ? trace.GetFrame(0) : null;
            if (frame == null || frame.GetMethod() == null) return;
            string line = frame.GetMethod().DeclaringType + "." + frame.GetMethod().Name + " ()";
            string file = frame.GetFileName();
            if (file != null)
            {
                int src = file.Replace('\\', '/').LastIndexOf("/src/", StringComparison.Ordinal);
                line += " (at " + (src >= 0 ? file.Substring(src + 1) : file) + ":" + frame.GetFileLineNumber() + ")";
            }
            Engine.Out.WriteLine(line);
        }
    }

    public sealed class SerializeField : Attribute
    {
    }

    public sealed class HideInInspector : Attribute
    {
    }

    public class HeaderAttribute : Attribute
    {
        public readonly string header;

        public HeaderAttribute(string header)
        {
            this.header = header;
        }
    }

    public class TooltipAttribute : Attribute
    {
        public readonly string tooltip;

        public TooltipAttribute(string tooltip)
        {
            this.tooltip = tooltip;
        }
    }

    public class SpaceAttribute : Attribute
    {
        public readonly float height;

        public SpaceAttribute(float height)
        {
            this.height = height;
        }
    }

    public sealed class ExecuteInEditMode : Attribute
    {
    }

    public sealed class CreateAssetMenuAttribute : Attribute
    {
        public string fileName { get; set; }
        public string menuName { get; set; }
        public int order { get; set; }
    }

    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;

        public RequireComponent(Type requiredComponent)
        {
            m_Type0 = requiredComponent;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    internal static class SceneManager
    {
    }
}
