// Stand-in for UnityEngine.Analytics: custom events are recorded as "analytics: <name> k=v ...".
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine.Analytics
{
    public static class Analytics
    {
        /// <summary>
        /// Records a line; Unity's sends the event and returns an AnalyticsResult.
        /// </summary>
        public static void CustomEvent(string customEventName, IDictionary<string, object> eventData = null)
        {
            string line = "analytics: " + customEventName;
            if (eventData != null)
            {
                foreach (KeyValuePair<string, object> pair in eventData)
                {
                    line += " " + pair.Key + "=" + System.Convert.ToString(pair.Value, CultureInfo.InvariantCulture);
                }
            }
            Engine.Record(line);
        }
    }
}
