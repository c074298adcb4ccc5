/*
 * Drives a script module made of global functions from a scene object's lifecycle. Awake loads the
 * script at luaPath through the shared LuaManager and sets _name. Each later event then looks up a
 * global function named after the file plus the event, such as "Login.Start", and calls it if it
 * exists. With an empty luaPath, _name stays null and every other method does nothing. Each
 * looked-up function is disposed right after its call, so no reference is held between events.
 */
using UnityEngine;
using System.IO;
using LuaInterface;

namespace LuaFramework
{
    public class LuaBehaviour : MonoBehaviour
    {

        /// <summary>
        /// Passed to the script's Awake as its second argument, after the game object.
        /// </summary>
        public AssetsRef assetsRef;
        /// <summary>
        /// The last path segment becomes the lookup prefix; for example "UI/Login" gives functions
        /// such as "Login.Awake".
        /// </summary>
        public string luaPath;

        [Space]
        public bool useRequireLua = true;

        private string _name;

        protected void Awake()
        {
            // Reading Instance creates and starts the manager on first use, so the state exists
            // before the file loads below.
            LuaManager manager = LuaManager.Instance;
            if (!string.IsNullOrEmpty(luaPath))
            {
                _name = Path.GetFileName(luaPath);
                if (useRequireLua)
                {
                    LuaManager.Instance.RequireFile(luaPath);
                }
                else
                {
                    LuaManager.Instance.DoFile(luaPath);
                }

                // Lookup uses a global dotted name, so the script must define a global table whose
                // name equals the file name.
                LuaFunction func = LuaManager.Instance.Lua.GetFunction(_name + ".Awake");
                if (func != null)
                {
                    // Explicit protected call that pushes the game object and then assetsRef, in
                    // the order the script's Awake receives them.
                    func.BeginPCall();
                    func.PushObject(gameObject);
                    func.PushObject(assetsRef);
                    func.PCall();
                    func.EndPCall();
                    func.Dispose();
                    func = null;
                }
            }
        }

        protected void OnEnable()
        {
            if (!string.IsNullOrEmpty(_name))
            {
                LuaFunction func = LuaManager.Instance.Lua.GetFunction(_name + ".OnEnable");
                if (func != null)
                {
                    func.Call();
                    func.Dispose();
                    func = null;
                }
            }
        }

        protected void Start()
        {
            if (!string.IsNullOrEmpty(_name))
            {
                LuaFunction func = LuaManager.Instance.Lua.GetFunction(_name + ".Start");
                if (func != null)
                {
                    func.Call();
                    func.Dispose();
                    func = null;
                }
            }
        }

        protected void OnDisable()
        {
            if (!string.IsNullOrEmpty(_name))
            {
                // Returning here avoids reading Instance, which would create a new manager while
                // this object is only being disabled.
                if (!LuaManager.IsInited) return;

                LuaFunction func = LuaManager.Instance.Lua.GetFunction(_name + ".OnDisable");
                if (func != null)
                {
                    func.Call();
                    func.Dispose();
                    func = null;
                }
            }
        }
        /// <summary>
        /// Calls "&lt;name&gt;.&lt;luaFunc&gt;" with no arguments; if the function is missing,
        /// nothing happens.
        /// </summary>
        public void CallLuaFun(string luaFunc)
        {
            if (!string.IsNullOrEmpty(_name))
            {
                if (!LuaManager.IsInited) return;
                LuaManager manager = LuaManager.Instance;
                LuaFunction func = manager.Lua.GetFunction(_name + "." + luaFunc);
                if (func != null)
                {
                    func.Call();
                    func.Dispose();
                    func = null;
                }
            }          
        }
        /// <summary>
        /// Sends one string to "&lt;name&gt;.OnCSCall"; no return value is read.
        /// </summary>
        public void CSCallLuaFun(string param)
        {
            if (!string.IsNullOrEmpty(_name))
            {
                if (!LuaManager.IsInited) return;
                LuaManager manager = LuaManager.Instance;
                LuaFunction func = manager.Lua.GetFunction(_name + ".OnCSCall");
                if (func != null)
                {
                    func.Call(param);
                    func.Dispose();
                    func = null;
                }
            }
        }
      

        /// <summary>
        /// Like the other handlers, this runs only if Awake set _name and a manager exists.
        /// </summary>
        protected void OnDestroy()
        {
            if (!string.IsNullOrEmpty(_name))
            {
                if (!LuaManager.IsInited) return;

                LuaManager manager = LuaManager.Instance;
                LuaFunction func = manager.Lua.GetFunction(_name + ".OnDestroy");
                if (func != null)
                {
                    func.Call();
                    func.Dispose();
                    func = null;
                }               
            }
        }
        
    }
}
