// Stand-in for UnityEngine: coroutines and the yield instructions the game uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float m_Seconds;

        public WaitForSeconds(float seconds)
        {
            m_Seconds = seconds;
        }
    }

    public sealed class WaitForFixedUpdate : YieldInstruction
    {
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour m_owner;
        internal IEnumerator m_routine;
        internal string m_method;
        internal readonly Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
        internal bool m_done;
        internal int m_wait, m_frame, m_fixedStep;
        internal float m_until;
        internal Coroutine m_waitFor;
        internal List<Coroutine> m_waiters;
    }

    internal static class Coroutines
    {
        internal const int NextFrame = 0, Seconds = 1, Fixed = 2, EndOfFrame = 3, OtherCoroutine = 4;
        internal static readonly List<Coroutine> s_all = new List<Coroutine>();

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string method)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!owner.m_go.activeInHierarchy || owner.m_go.isAsset || owner.m_destroyed)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine { m_owner = owner, m_routine = routine, m_method = method };
            c.m_stack.Push(routine);
            if (owner.m_coroutines == null) owner.m_coroutines = new List<Coroutine>();
            owner.m_coroutines.Add(c);
            s_all.Add(c);
            Step(c);
            return c;
        }

        internal static void Stop(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            if (owner.m_coroutines == null) return;
            foreach (Coroutine c in owner.m_coroutines.ToArray())
            {
                if (match(c)) End(c);
            }
        }

        static void End(Coroutine c)
        {
            c.m_done = true;
            if (c.m_owner.m_coroutines != null) c.m_owner.m_coroutines.Remove(c);
        }

        static void Step(Coroutine c)
        {
            while (!c.m_done)
            {
                IEnumerator e = c.m_stack.Peek();
                bool more;
                try
                {
                    more = e.MoveNext();
                }
                catch (Exception ex)
                {
                    Debug.LogException(ex);
                    End(c);
                    return;
                }
                if (c.m_done) return;
                if (!more)
                {
                    c.m_stack.Pop();
                    if (c.m_stack.Count > 0) continue;
                    End(c);
                    if (c.m_waiters != null)
                    {
                        foreach (Coroutine w in c.m_waiters)
                        {
                            if (!w.m_done && w.m_waitFor == c) Step(w);
                        }
                    }
                    return;
                }
                object y = e.Current;
                c.m_frame = Time.frameCount;
                c.m_waitFor = null;
                if (y is IEnumerator)
                {
                    c.m_stack.Push((IEnumerator)y);
                    continue;
                }
                Coroutine other = y as Coroutine;
                if (other != null)
                {
                    if (other.m_done) continue;
                    c.m_wait = OtherCoroutine;
                    c.m_waitFor = other;
                    if (other.m_waiters == null) other.m_waiters = new List<Coroutine>();
                    other.m_waiters.Add(c);
                    return;
                }
                WaitForSeconds w2 = y as WaitForSeconds;
                if (w2 != null)
                {
                    c.m_wait = Seconds;
                    c.m_until = Time.time + w2.m_Seconds;
                }
                else if (y is WaitForFixedUpdate)
                {
                    c.m_wait = Fixed;
                    c.m_fixedStep = Engine.s_fixedStep;
                }
                else
                {
                    c.m_wait = y is WaitForEndOfFrame ? EndOfFrame : NextFrame;
                }
                return;
            }
        }

        internal static void Resume(int kind)
        {
            foreach (Coroutine c in s_all.ToArray())
            {
                if (c.m_done) continue;
                bool due;
                if (kind == Fixed) due = c.m_wait == Fixed && c.m_fixedStep < Engine.s_fixedStep;
                else if (kind == EndOfFrame) due = c.m_wait == EndOfFrame;
                else due = c.m_frame < Time.frameCount && (c.m_wait == NextFrame || (c.m_wait == Seconds && Time.time >= c.m_until));
                if (due) Step(c);
            }
        }
    }
}
