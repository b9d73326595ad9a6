// Stand-in for Unity Analytics: CustomEvent records the event's name; nothing is sent.
using System.Collections.Generic;

namespace UnityEngine.Analytics
{
    public enum AnalyticsResult
    {
        Ok,
    }

    public static class Analytics
    {
        public static readonly List<string> events = new List<string>();

        public static AnalyticsResult CustomEvent(string customEventName)
        {
            events.Add(customEventName);
            return AnalyticsResult.Ok;
        }
    }
}
