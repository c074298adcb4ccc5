// Stand-in for com.common.android.analyticscenter.AnalyticsManager: every call is written to the log; the debug flag is kept.
using UnityEngine;

namespace com.common.android.analyticscenter
{
    public class AnalyticsManager
    {
        public static AnalyticsManager instance = new AnalyticsManager();

        bool debugMode;

        static void Log(string call)
        {
            Debug.Log("AnalyticsManager." + call);
        }

        public void setGameObjName(string name) { Log("setGameObjName(" + name + ")"); }

        public void startSession(int type) { Log("startSession(" + type + ")"); }

        public void startAllSessions() { Log("startAllSessions"); }

        public void endSession() { Log("endSession"); }

        public void sendEvent(string action, string label) { Log("sendEvent(" + action + ", " + label + ")"); }

        public void sendEvent(string category, string action, string label, long value)
        {
            Log("sendEvent(" + category + ", " + action + ", " + label + ", " + value + ")");
        }

        public void sendScreenEvent(string screenName) { Log("sendScreenEvent(" + screenName + ")"); }

        public void sendEventByMap(string eventName, java.util.HashMap map) { Log("sendEventByMap(" + eventName + ", " + map + ")"); }

        public void setSubAppName(string name) { Log("setSubAppName(" + name + ")"); }

        public void setUserProperties(string property, string value) { Log("setUserProperties(" + property + ", " + value + ")"); }

        public void setDebugMode(bool debug)
        {
            Log("setDebugMode(" + debug + ")");
            debugMode = debug;
        }

        public bool getDebugMode()
        {
            return debugMode;
        }
    }
}
