/*
 * Binds a scene object to its own instance of a script class. Awake loads the module at luaPath
 * and calls the module's New function to make a table for this component. It then calls that
 * table's Awake with the game object and assetsRef. Later lifecycle, focus and pause events, and
 * the public call helpers, look up functions of the same name on that table and call them with the
 * table as the first argument. _name and _table are internal so the collision subclasses share
 * them. If any loading step yields null, _table stays null and every event is skipped.
 */
using UnityEngine;
using System.IO;
using LuaInterface;

namespace LuaFramework
{
    public class LuaComponent : MonoBehaviour
    {

        public AssetsRef assetsRef;
        public string luaPath;

        [Space]
        public bool useRequireLua = true;

        internal string _name;
        internal LuaTable _table;

        /// <summary>
        /// Holds the per-instance table, or null when loading or construction failed.
        /// </summary>
        public LuaTable luaTable { get { return _table; } }
        /// <summary>
        /// 根据Table匹配查找
        /// </summary>
        /// <param name="go"></param>
        /// <param name="table"></param>
        /// <returns></returns>
        public static LuaTable Get(GameObject go, LuaTable table)
        {
            // Scans every LuaComponent on go and returns the first whose instance table's
            // metatable has the same string form as table; returns null when none match.
            LuaComponent[] comps = go.GetComponents<LuaComponent>();
            foreach (var comp in comps)
            {
                if (comp._table == null)
                    continue;
                string strLeft = table.ToString();
                string strRight = comp._table.GetMetaTable().ToString();
                if (strLeft == strRight)
                    return comp._table;
            }
            return null;
        }

        private void Awake()
        {
            LuaManager manager = LuaManager.Instance;
            if (!string.IsNullOrEmpty(luaPath))
            {
                // The file-name part of luaPath is kept as _name; handlers use it only as an "is
                // configured" flag.
                _name = Path.GetFileName(luaPath);
                if (useRequireLua)
                {
                    // Require returns the module table, cached per path, so all components using
                    // one path share this class table until New runs.
                    _table = LuaManager.Instance.RequireFile(luaPath);
                }
                else
                {
                    LuaManager.Instance.DoFile(luaPath);
                    // With DoFile, the script must leave a global named after the file, or _table
                    // becomes null.
                    _table = LuaManager.Instance.Lua.GetTable(_name);
                }

                if (_table != null)
                {
                    // New acts as the constructor and is called with no arguments; without it,
                    // _table is cleared and the component stays inert.
                    LuaFunction func = _table.GetLuaFunction("New");
                    if (func != null)
                    {
                        // From here on, _table refers to the instance that New returned, not the
                        // module table.
                        _table = func.Invoke<LuaTable>();
                        func.Dispose();
                        func = null;
                    }
                    else
                    {
                        _table = null;
                    }

                    if (_table != null)
                    {
                        func = _table.GetLuaFunction("Awake");
                        if (func != null)
                        {
                            // Called as self, game object and assetsRef, so the script's Awake can
                            // keep both for later events.
                            func.Call(_table, gameObject, assetsRef);
                            func.Dispose();
                            func = null;
                        }
                    }
                }

               
            }
        }

        private void OnEnable()
        {
            if (!string.IsNullOrEmpty(_name) && _table != null)
            {
                LuaFunction func = _table.GetLuaFunction("OnEnable");
                if (func != null)
                {
                    // OnEnable first runs right after Awake, so the table's Awake has already run.
                    func.Call(_table);
                    func.Dispose();
                    func = null;
                }
            }
        }

        private void Start()
        {
            if (_table != null && !string.IsNullOrEmpty(_name))
            {
                LuaFunction func = _table.GetLuaFunction("Start");
                if (func != null)
                {
                    func.Call(_table);
                    func.Dispose();
                    func = null;
                }
            }
        }

        private void OnDisable()
        {
            if (!string.IsNullOrEmpty(_name))
            {
                if (!LuaManager.IsInited  || _table == null) return;

                LuaFunction func = _table.GetLuaFunction("OnDisable");
                if (func != null)
                {
                    func.Call(_table);
                    func.Dispose();
                    func = null;
                }
            }
        }
        /// <summary>
        /// Calls any named function on the instance with only self as an argument.
        /// </summary>
        public void CallLuaFun(string luaFunc)
        {
            if (!string.IsNullOrEmpty(_name))
            {
                if (!LuaManager.IsInited  || _table == null) return;
                LuaManager manager = LuaManager.Instance;
                LuaFunction func = _table.GetLuaFunction(luaFunc);
                if (func != null)
                {
                    func.Call(_table);
                    func.Dispose();
                    func = null;
                }
                else
                {
                    // Unlike LuaBehaviour, a missing function logs a warning naming the script
                    // path and the function.
                    Debug.LogWarning(luaPath + ".lua中不能找到" + luaFunc + "方法");
                }
            }
        }
        /// <summary>
        /// Delivers one string to the instance's OnCSCall as its argument after self.
        /// </summary>
        public void CSCallLuaFun(string param)
        {
            if (!string.IsNullOrEmpty(_name))
            {
                if (!LuaManager.IsInited  || _table == null) return;
                LuaManager manager = LuaManager.Instance;
                LuaFunction func = _table.GetLuaFunction("OnCSCall");
                if (func != null)
                {
                    func.Call(_table, param);
                    func.Dispose();
                    func = null;
                }
                else
                {
                    Debug.LogWarning(luaPath + ".lua中不能找到OnCSCall方法");
                }
            }
        }

        /// <summary>
        /// Passes the focus flag as the argument after self.
        /// </summary>
        private void OnApplicationFocus(bool hasFocus)
        {
            if (!string.IsNullOrEmpty(_name))
            {
                if (!LuaManager.IsInited || _table == null) return;

                LuaFunction func = _table.GetLuaFunction("OnApplicationFocus");
                if (func != null)
                {
                    func.Call(_table, hasFocus);
                    func.Dispose();
                    func = null;
                }
            }
        }

        /// <summary>
        /// Passes the pause flag as the argument after self.
        /// </summary>
        private void OnApplicationPause(bool pauseStatus)
        {
            if (!string.IsNullOrEmpty(_name))
            {
                if (!LuaManager.IsInited  || _table == null) return;

                LuaFunction func = _table.GetLuaFunction("OnApplicationPause");
                if (func != null)
                {
                    func.Call(_table, pauseStatus);
                    func.Dispose();
                    func = null;
                }
            }
        }
        private void OnDestroy()
        {
            if (!string.IsNullOrEmpty(_name))
            {
                if (!LuaManager.IsInited) return;
                if (_table != null)
                {
                    LuaFunction func = _table.GetLuaFunction("OnDestroy");
                    if (func != null)
                    {
                        func.Call(_table);
                        func.Dispose();
                        func = null;
                    }
                    // Dispose comes after the call because the script's OnDestroy still needs the
                    // table as self.
                    _table.Dispose();
                }
                
            }
        }
    }

}
