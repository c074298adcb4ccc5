namespace LuaFramework
{
    public class AppConst
    {
        /// <summary>
        /// True when scripts load from the lua/*.unity3d bundles under Util.DataPath instead of source folders.
        /// </summary>
        public static bool LuaBundleMode = false;
    }
}
