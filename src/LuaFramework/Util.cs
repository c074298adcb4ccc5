using UnityEngine;

namespace LuaFramework
{
    public class Util
    {
        /// <summary>
        /// Root of the downloaded game data (scripts and bundles); ends with '/'.
        /// </summary>
        public static string DataPath
        {
            get { return Application.persistentDataPath + "/"; }
        }
    }
}
