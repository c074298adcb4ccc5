// Stand-in for UnityEngine.Debug: logs to the console and raises Application.logMessageReceived.
using System;

namespace UnityEngine
{
    public class Debug
    {
        /// <summary>
        /// These give logMessageReceived an empty stack trace; Unity by default gives the caller's.
        /// </summary>
        public static void Log(object message) { Write(LogType.Log, message, ""); }
        public static void LogWarning(object message) { Write(LogType.Warning, message, ""); }
        public static void LogError(object message) { Write(LogType.Error, message, ""); }
        public static void LogException(Exception exception) { Write(LogType.Exception, exception.GetType().Name + ": " + exception.Message, exception.StackTrace ?? ""); }

        static void Write(LogType type, object message, string stackTrace)
        {
            string text = message == null ? "Null" : message.ToString();
            if (type == LogType.Log) Console.Out.WriteLine(text);
            else Console.Error.WriteLine(type + ": " + text);
            Application.RaiseLog(text, stackTrace, type);
        }
    }
}
