// Stand-in for UnityEngine: Time on the simulated clock, and Input fed by the player (keys, mouse).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        internal static double s_time, s_fixedTime, s_realtime;
        internal static float s_deltaTime, s_unscaledDeltaTime;
        internal static bool s_inFixedStep;
        internal static int s_frame;

        public static float time { get { return (float)(s_inFixedStep ? s_fixedTime : s_time); } }

        public static float deltaTime { get { return s_inFixedStep ? fixedDeltaTime : s_deltaTime; } }

        public static float unscaledDeltaTime { get { return s_unscaledDeltaTime; } }

        public static float fixedDeltaTime { get; set; } = 0.02f;

        public static float timeScale { get; set; } = 1f;

        public static float realtimeSinceStartup { get { return (float)s_realtime; } }

        public static float timeSinceLevelLoad { get { return (float)s_time; } }

        internal static int frameCount { get { return s_frame; } }

        internal static void Reset()
        {
            s_time = s_fixedTime = s_realtime = 0;
            s_deltaTime = s_unscaledDeltaTime = 0f;
            s_frame = 0;
            timeScale = 1f;
        }
    }

    /// <summary>
    /// Only a few of Unity's KeyCode members appear here, each with Unity's number.
    /// </summary>
    public enum KeyCode
    {
        Escape = 27,
        Space = 32,
        F = 102,
        H = 104,
        I = 105,
        K = 107,
        N = 110,
        P = 112,
        S = 115,
        W = 119,
        X = 120,
        Y = 121,
        RightArrow = 275,
        LeftArrow = 276,
        LeftShift = 304,
        LeftAlt = 308,
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> s_held = new HashSet<KeyCode>(), s_down = new HashSet<KeyCode>(), s_up = new HashSet<KeyCode>();
        static readonly List<KeyCode> s_release = new List<KeyCode>();
        internal static readonly List<KeyCode> s_press = new List<KeyCode>();
        internal static Vector3 s_mousePosition;
        internal static bool s_mouseWanted;
        static bool s_mouseHeld, s_mouseDown, s_mouseUp;

        public static Vector3 mousePosition { get { return s_mousePosition; } }

        /// <summary>
        /// A key given to Engine.PressKey is held for one frame and released on the next, while in
        /// Unity it stays held as long as it is pressed.
        /// </summary>
        public static bool GetKey(KeyCode key)
        {
            return s_held.Contains(key);
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return s_down.Contains(key);
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return s_up.Contains(key);
        }

        /// <summary>
        /// Only button 0 is modelled here, so any other button always gives false, unlike Unity.
        /// </summary>
        public static bool GetMouseButton(int button)
        {
            return button == 0 && s_mouseHeld;
        }

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && s_mouseDown;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && s_mouseUp;
        }

        /// <summary>
        /// Horizontal reads only the arrow keys here, while Unity's default axis also maps A and D.
        /// </summary>
        public static float GetAxisRaw(string axisName)
        {
            if (axisName != "Horizontal") throw new ArgumentException("Input Axis " + axisName + " is not setup.");
            return (GetKey(KeyCode.RightArrow) ? 1f : 0f) - (GetKey(KeyCode.LeftArrow) ? 1f : 0f);
        }

        internal static void BeginFrame()
        {
            s_down.Clear();
            s_up.Clear();
            foreach (KeyCode k in s_release)
            {
                s_held.Remove(k);
                s_up.Add(k);
            }
            s_release.Clear();
            foreach (KeyCode k in s_press)
            {
                s_held.Add(k);
                s_down.Add(k);
                s_release.Add(k);
            }
            s_press.Clear();
            s_mouseDown = s_mouseWanted && !s_mouseHeld;
            s_mouseUp = !s_mouseWanted && s_mouseHeld;
            s_mouseHeld = s_mouseWanted;
        }

        internal static void Reset()
        {
            s_held.Clear();
            s_down.Clear();
            s_up.Clear();
            s_press.Clear();
            s_release.Clear();
            s_mousePosition = default(Vector3);
            s_mouseWanted = s_mouseHeld = s_mouseDown = s_mouseUp = false;
        }
    }
}
