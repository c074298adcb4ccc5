// Stand-in for ToLua's Debugger: formatted log lines through UnityEngine.Debug.
namespace LuaInterface
{
    public static class Debugger
    {
        public static void Log(string format, params object[] args)
        {
            UnityEngine.Debug.Log(args.Length == 0 ? format : string.Format(format, args));
        }

        public static void LogError(string format, params object[] args)
        {
            UnityEngine.Debug.LogError(args.Length == 0 ? format : string.Format(format, args));
        }
    }
}
