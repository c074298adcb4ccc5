// Stand-in for ToLua's LuaFileUtils: the one shared source of Lua files (search paths, then what a subclass adds, e.g. bundles).
using System.Collections.Generic;
using System.IO;

namespace LuaInterface
{
    public class LuaFileUtils
    {
        static LuaFileUtils instance;
        readonly List<string> searchPaths = new List<string>();

        // The newest one constructed serves every LuaState.
        public LuaFileUtils()
        {
            instance = this;
        }

        public static LuaFileUtils Instance
        {
            get
            {
                if (instance == null) new LuaFileUtils();
                return instance;
            }
        }

        public void AddSearchPath(string path)
        {
            if (!searchPaths.Contains(path)) searchPaths.Add(path);
        }

        // fileName is relative ("Comm/Main.lua"); null when no search path or bundle has it.
        public virtual byte[] ReadFile(string fileName)
        {
            foreach (string dir in searchPaths)
            {
                string path = Path.Combine(dir, fileName);
                if (File.Exists(path)) return File.ReadAllBytes(path);
            }
            return ReadZipFile(fileName);
        }

        protected virtual byte[] ReadZipFile(string fileName)
        {
            return null;
        }

        public virtual void Dispose()
        {
            if (instance == this) instance = null;
        }
    }
}
