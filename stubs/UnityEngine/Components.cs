// Stand-in for UnityEngine: Animator (records parameters, triggers and played states) and CanvasGroup.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        readonly List<string> triggers = new List<string>();
        string state;

        public void SetTrigger(string name)
        {
            triggers.Add(name);
            // Triggers pile up here, with the oldest dropped past eight; in Unity a trigger stays
            // set until a transition consumes it.
            if (triggers.Count > 8)
            {
                triggers.RemoveAt(0);
            }
        }

        public void SetBool(string name, bool value) { parameters[name] = value; }

        public void SetInteger(string name, int value) { parameters[name] = value; }

        public void SetFloat(string name, float value) { parameters[name] = value; }

        /// <summary>
        /// Only records the name here; Unity also switches to that state.
        /// </summary>
        public void Play(string stateName, int layer = -1, float normalizedTime = 0f) { state = stateName; }

        public void Play(int stateNameHash, int layer = -1, float normalizedTime = 0f) { state = "#" + stateNameHash; }

        public void Rebind()
        {
            parameters.Clear();
            triggers.Clear();
            state = null;
        }

        public override string Describe()
        {
            string s = "animator:";
            foreach (KeyValuePair<string, object> p in parameters)
            {
                s += " " + p.Key + "=" + Convert.ToString(p.Value, CultureInfo.InvariantCulture);
            }
            foreach (string t in triggers)
            {
                s += " Trigger:" + t;
            }
            return state != null ? s + " State:" + state : s;
        }
    }

    public class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;

        public override string Describe()
        {
            return "alpha: " + alpha.ToString(CultureInfo.InvariantCulture);
        }
    }
}
