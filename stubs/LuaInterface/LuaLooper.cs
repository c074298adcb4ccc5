// Stand-in for ToLua's LuaLooper: each frame calls the script's global Update(deltaTime), LateUpdate() and FixedUpdate(fixedDeltaTime) when defined.
using UnityEngine;

namespace LuaInterface
{
    public class LuaLooper : MonoBehaviour
    {
        public LuaState luaState;

        void Update()
        {
            if (luaState == null) return;
            luaState.Collect();
            // Passes only deltaTime, unlike ToLua's own looper, which calls the Lua Update with
            // deltaTime and unscaledDeltaTime.
            CallGlobal("Update", Time.deltaTime);
        }

        void LateUpdate()
        {
            CallGlobal("LateUpdate");
        }

        void FixedUpdate()
        {
            CallGlobal("FixedUpdate", Time.fixedDeltaTime);
        }

        void CallGlobal(string name, params object[] args)
        {
            LuaFunction func = luaState == null ? null : luaState.GetFunction(name);
            if (func == null) return;
            try
            {
                func.Call(args);
            }
            catch (LuaException e)
            {
                Debugger.LogError(e.Message);
            }
            func.Dispose();
        }

        public void Destroy()
        {
            luaState = null;
            Destroy(this);
        }
    }
}
