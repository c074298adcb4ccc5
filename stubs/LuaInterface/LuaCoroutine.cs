// Stand-in for ToLua's LuaCoroutine: WaitForSeconds(t), WaitForEndOfFrame() and Yield(o) inside Lua coroutines, resumed by the given behaviour's coroutines.
using System;
using System.Collections;
using UnityEngine;

namespace LuaInterface
{
    public static class LuaCoroutine
    {
        const string Script = @"
local wait = ...
local running, yield, resume = coroutine.running, coroutine.yield, coroutine.resume
local waiting = {}
local function pause(o)
  local co = running()
  waiting[#waiting + 1] = co
  wait(#waiting, o)
  return yield()
end
function WaitForSeconds(t) return pause(t) end
function WaitForEndOfFrame() return pause(nil) end
function Yield(o) return pause(o) end
return function(id)
  local co = waiting[id]
  waiting[id] = false
  local ok, err = resume(co)
  if not ok then error(err, 0) end
end
";

        /// <summary>
        /// This stub defines only WaitForSeconds, WaitForEndOfFrame and Yield, and its
        /// WaitForEndOfFrame yields null, so the coroutine resumes next frame. ToLua's version also
        /// has WaitForFixedUpdate and StopCoroutine, and it waits for the end of the frame.
        /// </summary>
        public static void Register(LuaState state, MonoBehaviour behaviour)
        {
            state.coroutineHost = behaviour;
            state.resumer = state.RunWith(Script, Wait, "WaitForSeconds");
        }

        // wait(id, o): resume coroutine id after the behaviour's coroutine has yielded o (a number means seconds).
        static int Wait(IntPtr L)
        {
            LuaState state = LuaState.Get(L);
            int id = (int)LuaDLL.lua_tonumber(L, 1);
            object o = ToLua.ToVarObject(L, 2);
            if (o is double) o = new WaitForSeconds((float)(double)o);
            state.coroutineHost.StartCoroutine(Resume(state, id, o));
            return 0;
        }

        static IEnumerator Resume(LuaState state, int id, object o)
        {
            yield return o;
            if (state.L == IntPtr.Zero) yield break;
            try
            {
                state.resumer.Call(id);
            }
            catch (LuaException e)
            {
                Debugger.LogError(e.Message);
            }
        }
    }
}
