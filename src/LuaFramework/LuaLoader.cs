/*
 * The script file source that LuaManager creates before its state. Constructing it makes it the
 * shared LuaFileUtils, so DoFile and require read through it: search paths first, then the Lua
 * files of the bundles added with AddBundle. A bundle is a zip under Util.DataPath whose entries
 * are the files of one script folder: "lua/lua_comm.unity3d" holds Comm/*, "lua/lua.unity3d" the
 * top-level files, "lua/lua_system_reflection.unity3d" System/Reflection/*.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using LuaInterface;
using UnityEngine;

namespace LuaFramework
{
    public class LuaLoader : LuaFileUtils
    {
        readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();

        public LuaLoader()
        {
            beZip = AppConst.LuaBundleMode;
        }

        public bool beZip { get; private set; }

        public void AddBundle(string bundleName)
        {
            string path = Util.DataPath + bundleName;
            if (!File.Exists(path))
            {
                Debug.LogWarning("Lua bundle not found: " + path);
                return;
            }
            // "lua_system_reflection" -> "system/reflection/"; "lua" -> "".
            string name = Path.GetFileNameWithoutExtension(bundleName).ToLowerInvariant();
            string folder = name == "lua" ? "" : name.Substring(4).Replace('_', '/') + "/";
            using (ZipArchive zip = ZipFile.OpenRead(path))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    if (entry.FullName.EndsWith("/")) continue;
                    string file = entry.FullName.ToLowerInvariant();
                    if (file.EndsWith(".bytes")) file = file.Substring(0, file.Length - 6);
                    using (Stream s = entry.Open())
                    using (MemoryStream m = new MemoryStream())
                    {
                        s.CopyTo(m);
                        files[folder + file] = m.ToArray();
                    }
                }
            }
        }

        protected override byte[] ReadZipFile(string fileName)
        {
            byte[] text;
            return files.TryGetValue(fileName.Replace('\\', '/').ToLowerInvariant(), out text) ? text : null;
        }

        public override void Dispose()
        {
            files.Clear();
            base.Dispose();
        }
    }
}
