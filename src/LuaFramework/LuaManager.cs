/*
 * Owns the single script state for the game. The first instance, created on demand by Instance,
 * builds the state, registers cjson and the bindings, sets search paths or bundles, and starts the
 * engine. It then runs Comm/Main.lua and its Main function and adds a looper. The manager survives
 * scene loads and calls the global OnLevelWasLoaded with the scene name after each single-mode
 * load. Other components use it to load files and find functions. Close unhooks the scene event
 * and disposes the looper, the state and the loader, in that order, then lets go of the instance so
 * IsInited turns false.
 */
using System;
using UnityEngine;
using LuaInterface;
using UnityEngine.SceneManagement;

namespace LuaFramework
{
    public class LuaManager : MonoBehaviour
    {
        private static LuaManager m_instance;
        private LuaState _lua;
        private LuaLoader _loader;
        private LuaLooper _loop = null;

        public static LuaManager Instance
        {
            get
            {
                if (m_instance == null)
                {
                    // AddComponent runs Awake at once, so the whole startup finishes before this
                    // returns.
                    m_instance = new GameObject().AddComponent<LuaManager>();
                }
                return m_instance;
            }
        }
        /// <summary>
        /// Reading this never creates the manager, unlike Instance, which lets shutdown handlers
        /// test for the manager safely.
        /// </summary>
        public static bool IsInited
        {
            get { return m_instance != null; }
        }

        public LuaState Lua
        {
            get
            {
                return _lua;
            }
        }
        private void Awake()
        {
            // A second manager destroys its own object, so only the first state ever exists.
            if (m_instance != null)
            {
                Destroy(gameObject);
                return;
            }
            
            _loader = new LuaLoader();
            _lua = new LuaState();
            OpenLibs();
            // Clears the _LOADED table that OpenCJson leaves on the stack.
            _lua.LuaSetTop(0);

            // Bindings and delegates must be registered before InitStart runs any script that uses
            // engine types.
            LuaBinder.Bind(_lua);
            DelegateFactory.Init();
            LuaCoroutine.Register(_lua, this);

            DontDestroyOnLoad(gameObject);
            // Set before InitStart, so scripts that reach Instance during Main get this object
            // instead of creating another.
            m_instance = this;
            name = "[LuaManager]";

            InitStart();

            SceneManager.sceneLoaded += OnLevelLoaded;
        }

        void OnLevelLoaded(Scene scene, LoadSceneMode mode)
        {
            // Additive loads are ignored; only a full scene replacement is reported to the script.
            if (mode != LoadSceneMode.Single) return;

            if (_lua != null)
            {
                LuaFunction func = _lua.GetFunction("OnLevelWasLoaded");
                if (func != null)
                {
                    func.BeginPCall();
                    func.Push(scene.name);
                    func.PCall();
                    func.EndPCall();
                    func.Dispose();
                    func = null;
                }
            }
        }

        void InitStart()
        {
            // Search paths and bundles must be in place before the engine starts and Main.lua is
            // loaded.
            InitLuaPath();
            InitLuaBundle();
            _lua.Start();           //启动LUAVM
            StartMain();
            StartLooper();
        }

        void StartLooper()
        {
            // The looper is given this state so it can run script updates each frame.
            _loop = gameObject.AddComponent<LuaLooper>();
            _loop.luaState = _lua;
        }
        protected void OpenCJson()
        {
            // Pushes the registry's _LOADED table. Each OpenLibs leaves its module on the stack,
            // and LuaSetField(-2) stores it there, so require("cjson") and require("cjson.safe")
            // return these directly.
            _lua.LuaGetField(LuaIndexes.LUA_REGISTRYINDEX, "_LOADED");
            _lua.OpenLibs(LuaDLL.luaopen_cjson);
            _lua.LuaSetField(-2, "cjson");

            _lua.OpenLibs(LuaDLL.luaopen_cjson_safe);
            _lua.LuaSetField(-2, "cjson.safe");
        }
        void StartMain()
        {
            // Resolved through the search paths or bundles set up in InitLuaPath and
            // InitLuaBundle.
            _lua.DoFile("Comm/Main.lua");

            LuaFunction main = _lua.GetFunction("Main");
            if (main != null)
            {
                main.Call();
                main.Dispose();
                main = null;
            }
        }

        /// <summary>
        /// 初始化加载第三方库
        /// </summary>
        void OpenLibs()
        {
            OpenCJson();
        }

        void InitLuaPath()
        {
            // Unpacked desktop runs read source folders under the project; packed or mobile runs
            // read one folder under Util.DataPath.
            if (!_loader.beZip && !Application.isMobilePlatform)
            {
                string path = Application.dataPath;
                _lua.AddSearchPath(path + "/Lua");
                _lua.AddSearchPath(path + "/LuaFramework/ToLua/Lua");
            }
            else
            {
                _lua.AddSearchPath(Util.DataPath + "lua");
            }
        }

        void InitLuaBundle()
        {
            if (_loader.beZip)
            {
                // Script bundles are registered only in packed mode.
                _loader.AddBundle("lua/lua.unity3d");
                _loader.AddBundle("lua/lua_math.unity3d");
                _loader.AddBundle("lua/lua_system.unity3d");
                _loader.AddBundle("lua/lua_system_reflection.unity3d");
                _loader.AddBundle("lua/lua_unityengine.unity3d");
                _loader.AddBundle("lua/lua_misc.unity3d");
                _loader.AddBundle("lua/lua_cjson.unity3d");
                _loader.AddBundle("lua/lua_comm.unity3d");
            }
        }

        /// <summary>
        /// 执行Lua文件
        /// </summary>
        /// <param name="filename"></param>
        public void DoFile(string filename)
        {
            _lua.DoFile(filename);
        }
        /// <summary>
        /// 执行Lua文件并返回文件表，加载文件只会加载一次
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public LuaTable RequireFile(string filename)
        {
            // Require caches by name, so repeated calls return the same table without running the
            // file again.
            return _lua.Require<LuaTable>(filename);
        }

        public void DoLuaString(string data,string chunkName)
        {
            _lua.DoString(data, chunkName);
        }

        /// <summary>
        /// 执行Lua方法
        /// </summary>
        /// <param name="funcName"></param>
        /// <param name="args"></param>
        public object[] CallFunction(string funcName, params object[] args)
        {
            // Returns the function's results, or null when no global function has that name.
            LuaFunction func = _lua.GetFunction(funcName);
            if (func != null)
            {
                return func.LazyCall(args);
            }
            return null;
        }
        public void LuaGC()
        {
            // Forces a full script garbage collection.
            _lua.LuaGC(LuaGCOptions.LUA_GCCOLLECT, 0);
        }
        /// <summary>
        /// 销毁Lua虚拟机
        /// </summary>
        public void Close()
        {
            // The scene event is unhooked first, so a later scene load cannot call into a disposed
            // state.
            SceneManager.sceneLoaded -= OnLevelLoaded;
            if (_loop != null)
            {
                _loop.Destroy();
                _loop = null;
            }
            if (_lua != null)
            {
                _lua.Dispose();
                _lua = null;
            }
            if (_loader != null)
            {
                _loader.Dispose();
                _loader = null;
            }
            if (m_instance == this)
            {
                m_instance = null;
            }
        }
    }
}
