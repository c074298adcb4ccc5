// Stand-in for ToLua's LuaState: one Lua 5.1 VM with modules, classes, enums, preloads, file loading and the object translator.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        // Lua-side helpers. A C# function never raises a Lua error itself: on failure the dispatcher
        // returns ERR and the message, and the trampoline made by wrap() raises it in Lua.
        const string Boot = @"
local ERR = ...
local rawget, rawset, rawequal, error, select, type, tostring, getmetatable, require =
      rawget, rawset, rawequal, error, select, type, tostring, getmetatable, require
local preload, G = package.preload, _G
local getinfo = debug.getinfo
local function chk(...)
  if not rawequal((...), ERR) then return ... end
  for l = 2, 50 do
    local i = getinfo(l, 'Sl')
    if not i then break end
    if i.source ~= '=tolua' and i.currentline > 0 then error(i.short_src .. ':' .. i.currentline .. ': ' .. select(2, ...), 0) end
  end
  error((select(2, ...)), 0)
end
local function wrap(f) return function(...) return chk(f(...)) end end
local function find(c, k, o)
  while c do
    local v = rawget(c, k)
    if v ~= nil then return v end
    local g = rawget(c, '.get')
    g = g and g[k]
    if g then return g(o) end
    c = rawget(c, '.base')
  end
end
local function set(c, k, o, v)
  while c do
    local s = rawget(c, '.set')
    s = s and s[k]
    if s then s(o, v) return true end
    c = rawget(c, '.base')
  end
end
local function frompreload(t, k)
  if type(k) ~= 'string' then return nil end
  local n = rawget(t, '.name')
  if n then k = n .. '.' .. k end
  if preload[k] then return require(k) end
end
local h = {wrap = wrap}
h.index = function(o, k)
  local c = getmetatable(o)
  if type(k) == 'number' then
    local f = find(c, '.item', c)
    if f then return f(o, k) end
  end
  return find(c, k, o)
end
h.newindex = function(o, k, v)
  local c = getmetatable(o)
  if type(k) == 'number' then
    local f = find(c, '.setitem', c)
    if f then return f(o, k, v) end
  end
  if not set(c, k, o, v) then error('field or property ' .. tostring(k) .. ' does not exist', 2) end
end
h.smeta = {
  __index = function(c, k) local v = find(c, k, c) if v == nil then return frompreload(c, k) end return v end,
  __newindex = function(c, k, v) if not set(c, k, c, v) then rawset(c, k, v) end end,
  __call = function(c, ...) return c.New(...) end,
}
h.mmeta = {__index = frompreload}
h.getpath = function(name)
  local v = G
  for k in string.gmatch(name, '[^%.]+') do
    if type(v) ~= 'table' and type(v) ~= 'userdata' then return nil end
    v = v[k]
  end
  return v
end
h.get = function(t, k) return t[k] end
setmetatable(G, h.mmeta)
return h
";

        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        static readonly List<LuaState> byId = new List<LuaState>();
        static readonly List<LuaCSFunction> funcs = new List<LuaCSFunction>();
        static readonly List<string> funcNames = new List<string>();
        static readonly Dictionary<(LuaCSFunction, string), int> funcIds = new Dictionary<(LuaCSFunction, string), int>();
        static readonly IntPtr errKey = Marshal.AllocHGlobal(8), stateKey = Marshal.AllocHGlobal(8);
        const int Magic = 0x746f6c75;
        const int REG = LuaIndexes.LUA_REGISTRYINDEX;
        [ThreadStatic] static int current;

        public IntPtr L;
        int id, helpers, globals, cacheRef, defaultMeta, getpathRef, getRef, requireRef, preloadRef;
        readonly Dictionary<Type, int> classes = new Dictionary<Type, int>();
        readonly Dictionary<Type, Type> bases = new Dictionary<Type, Type>();
        readonly Dictionary<Type, int> metaCache = new Dictionary<Type, int>();
        readonly Dictionary<Type, string> preloadTypes = new Dictionary<Type, string>();
        readonly List<Scope> scopes = new List<Scope>();
        readonly List<object> objects = new List<object>();
        readonly Stack<int> freeIds = new Stack<int>();
        readonly Dictionary<object, int> objectIds = new Dictionary<object, int>(new ObjectComparer());
        readonly Dictionary<(IntPtr, IntPtr), LuaDelegate> delegates = new Dictionary<(IntPtr, IntPtr), LuaDelegate>();
        internal readonly ConcurrentQueue<int> deadRefs = new ConcurrentQueue<int>();
        internal UnityEngine.MonoBehaviour coroutineHost;
        internal LuaFunction resumer;

        class Scope { public int Ref; public string Name; public bool Own; }

        class ObjectComparer : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b) { return a.GetType().IsValueType ? a.Equals(b) : ReferenceEquals(a, b); }
            public int GetHashCode(object o) { return o.GetType().IsValueType ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o); }
        }

        // Name of the registered C# function now running, for argument error messages.
        internal static string CurrentFunctionName { get { return current > 0 ? funcNames[current - 1] : null; } }

        public LuaState()
        {
            LuaDLL.LoadGlobal();
            L = LuaDLL.luaL_newstate();
            LuaDLL.luaL_openlibs(L);
            id = byId.Count;
            byId.Add(this);
            states[L] = this;
            LuaDLL.lua_pushlightuserdata(L, stateKey);
            LuaDLL.lua_pushnumber(L, id);
            LuaDLL.lua_rawset(L, REG);

            byte[] boot = Encoding.UTF8.GetBytes(Boot);
            LuaDLL.luaL_loadbuffer(L, boot, (UIntPtr)boot.Length, "=tolua");
            LuaDLL.lua_pushlightuserdata(L, errKey);
            if (LuaDLL.lua_pcall(L, 1, 1, 0) != 0) throw new LuaException(LuaDLL.lua_tostring(L, -1));
            helpers = LuaDLL.luaL_ref(L, REG);
            LuaDLL.lua_pushvalue(L, LuaIndexes.LUA_GLOBALSINDEX);
            globals = LuaDLL.luaL_ref(L, REG);
            getpathRef = HelperRef("getpath");
            getRef = HelperRef("get");
            LuaDLL.lua_getfield(L, LuaIndexes.LUA_GLOBALSINDEX, "require");
            requireRef = LuaDLL.luaL_ref(L, REG);

            // Objects pushed to Lua are found again through a weak-valued cache of their userdata.
            LuaDLL.lua_createtable(L, 0, 0);
            LuaDLL.lua_createtable(L, 0, 1);
            LuaDLL.lua_pushstring(L, "v");
            LuaDLL.lua_setfield(L, -2, "__mode");
            LuaDLL.lua_setmetatable(L, -2);
            cacheRef = LuaDLL.luaL_ref(L, REG);

            // require finds package.preload first, then files through LuaFileUtils.
            LuaDLL.lua_getfield(L, LuaIndexes.LUA_GLOBALSINDEX, "package");
            LuaDLL.lua_getfield(L, -1, "preload");
            preloadRef = LuaDLL.luaL_ref(L, REG);
            LuaDLL.lua_getfield(L, -1, "loaders");
            LuaDLL.lua_createtable(L, 2, 0);
            LuaDLL.lua_rawgeti(L, -2, 1);
            LuaDLL.lua_rawseti(L, -2, 1);
            PushFunction(Loader, "require");
            LuaDLL.lua_rawseti(L, -2, 2);
            LuaDLL.lua_setfield(L, -3, "loaders");
            LuaDLL.lua_settop(L, 0);

            scopes.Add(new Scope { Ref = -1, Name = null });
            BeginClassCore(typeof(object), null, null);
            defaultMeta = scopes[scopes.Count - 1].Ref;
            EndClass();
            BeginClassCore(typeof(EventObject), null, null);
            RegFunction("__add", EventObject.Add);
            RegFunction("__sub", EventObject.Sub);
            EndClass();
            // Arrays: arr[i] from 0 as in C#, arr.Length and #arr.
            BeginClassCore(typeof(Array), null, null);
            RegFunction(".item", ArrayGet);
            RegFunction(".setitem", ArraySet);
            RegFunction("__len", ArrayLength);
            RegVar("Length", ArrayLength, null);
            EndClass();
            scopes.Clear();

            // print goes to the engine's log, as the game's console shows it.
            byte[] print = Encoding.UTF8.GetBytes("local log = ... print = function(...) local t = {} for i = 1, select('#', ...) do t[i] = tostring((select(i, ...))) end log(table.concat(t, '\\t')) end");
            LuaDLL.luaL_loadbuffer(L, print, (UIntPtr)print.Length, "=print");
            PushFunction(Log, "print");
            LuaDLL.lua_pcall(L, 1, 0, 0);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int Log(IntPtr L)
        {
            UnityEngine.Debug.Log(LuaDLL.lua_tostring(L, 1));
            return 0;
        }

        int HelperRef(string name)
        {
            LuaDLL.lua_rawgeti(L, REG, helpers);
            LuaDLL.lua_getfield(L, -1, name);
            int r = LuaDLL.luaL_ref(L, REG);
            LuaDLL.lua_pop(L, 1);
            return r;
        }

        public static LuaState Get(IntPtr L)
        {
            LuaState state;
            if (states.TryGetValue(L, out state)) return state;
            LuaDLL.lua_pushlightuserdata(L, stateKey);
            LuaDLL.lua_rawget(L, REG);
            int n = (int)LuaDLL.lua_tonumber(L, -1);
            LuaDLL.lua_pop(L, 1);
            return byId[n];
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvCdecl) })]
        static int Dispatch(IntPtr L)
        {
            int fid = (int)LuaDLL.lua_tonumber(L, LuaDLL.lua_upvalueindex(1));
            int prev = current;
            string err;
            current = fid + 1;
            LuaDLL.pendingError = null;
            try
            {
                int n = funcs[fid](L);
                err = LuaDLL.pendingError;
                if (err == null) return n;
            }
            catch (Exception e)
            {
                err = e.Message;
            }
            finally
            {
                current = prev;
            }
            LuaDLL.pendingError = null;
            LuaDLL.lua_settop(L, 0);
            LuaDLL.lua_pushlightuserdata(L, errKey);
            LuaDLL.lua_pushstring(L, err);
            return 2;
        }

        // Pushes fn as a Lua function: the C# dispatcher closure wrapped in its trampoline.
        unsafe void PushFunction(LuaCSFunction fn, string name)
        {
            int fid;
            if (!funcIds.TryGetValue((fn, name), out fid))
            {
                fid = funcs.Count;
                funcs.Add(fn);
                funcNames.Add(name);
                funcIds[(fn, name)] = fid;
            }
            LuaDLL.lua_rawgeti(L, REG, helpers);
            LuaDLL.lua_getfield(L, -1, "wrap");
            LuaDLL.lua_pushnumber(L, fid);
            LuaDLL.lua_pushcclosure(L, &Dispatch, 1);
            LuaDLL.lua_pcall(L, 1, 1, 0);
            LuaDLL.lua_insert(L, -2);
            LuaDLL.lua_pop(L, 1);
        }

        // ---- modules, classes, enums, static libs ----

        Scope Top { get { return scopes[scopes.Count - 1]; } }

        void PushScope(Scope s)
        {
            LuaDLL.lua_rawgeti(L, REG, s.Ref < 0 ? globals : s.Ref);
        }

        string Qualify(string name)
        {
            string parent = scopes.Count > 0 ? Top.Name : null;
            return string.IsNullOrEmpty(parent) ? name : parent + "." + name;
        }

        // Opens (or reuses) the table called name in the current scope and makes it the scope.
        void OpenTable(string name, bool own)
        {
            string full = Qualify(name);
            PushScope(Top);
            int parent = LuaDLL.lua_gettop(L);
            LuaDLL.lua_pushstring(L, name);
            LuaDLL.lua_rawget(L, parent);
            if (LuaDLL.lua_type(L, -1) != LuaDLL.LUA_TTABLE)
            {
                LuaDLL.lua_pop(L, 1);
                LuaDLL.lua_createtable(L, 0, 0);
                SetHelperMeta("mmeta");
                LuaDLL.lua_pushstring(L, full);
                RawSet(parent + 1, ".name");
                LuaDLL.lua_pushvalue(L, -1);
                RawSet(parent, name);
            }
            scopes.Add(new Scope { Ref = LuaDLL.luaL_ref(L, REG), Name = full, Own = own });
            LuaDLL.lua_pop(L, 1);
        }

        // Sets the metatable of the value on top to the named helper table.
        void SetHelperMeta(string name)
        {
            LuaDLL.lua_rawgeti(L, REG, helpers);
            LuaDLL.lua_getfield(L, -1, name);
            LuaDLL.lua_setmetatable(L, -3);
            LuaDLL.lua_pop(L, 1);
        }

        // Pops the value on top into t[key], t an absolute index.
        void RawSet(int t, string key)
        {
            if (t < 0) t = LuaDLL.lua_gettop(L) + t + 1;
            LuaDLL.lua_pushstring(L, key);
            LuaDLL.lua_insert(L, -2);
            LuaDLL.lua_rawset(L, t);
        }

        void CloseScope()
        {
            Scope s = Top;
            scopes.RemoveAt(scopes.Count - 1);
            if (s.Own) LuaDLL.luaL_unref(L, REG, s.Ref);
            if (scopes.Count == 0) Relink();
        }

        public void BeginModule(string name)
        {
            if (name == null) scopes.Add(new Scope { Ref = -1, Name = "" });
            else OpenTable(name, true);
        }

        public void EndModule()
        {
            CloseScope();
        }

        public void BeginClass(Type t, Type baseType, string name = null)
        {
            BeginClassCore(t, baseType, name ?? LuaName(t));
        }

        // The class table is the Lua name of t and the metatable of its objects.
        void BeginClassCore(Type t, Type baseType, string name)
        {
            if (name != null) OpenTable(name, false);
            else
            {
                LuaDLL.lua_createtable(L, 0, 0);
                scopes.Add(new Scope { Ref = LuaDLL.luaL_ref(L, REG), Name = t.Name });
            }
            PushScope(Top);
            int c = LuaDLL.lua_gettop(L);
            SetHelperMeta("smeta");
            LuaDLL.lua_rawgeti(L, REG, helpers);
            LuaDLL.lua_getfield(L, -1, "index");
            RawSet(c, "__index");
            LuaDLL.lua_getfield(L, -1, "newindex");
            RawSet(c, "__newindex");
            LuaDLL.lua_pop(L, 1);
            foreach (string sub in new[] { ".get", ".set" })
            {
                LuaDLL.lua_pushstring(L, sub);
                LuaDLL.lua_rawget(L, c);
                bool has = LuaDLL.lua_type(L, -1) == LuaDLL.LUA_TTABLE;
                LuaDLL.lua_pop(L, 1);
                if (!has)
                {
                    LuaDLL.lua_createtable(L, 0, 0);
                    RawSet(c, sub);
                }
            }
            PushFunction(Collect, "__gc");
            RawSet(c, "__gc");
            PushFunction(ToLua.op_ToString, "__tostring");
            RawSet(c, "__tostring");
            LuaDLL.lua_pop(L, 1);
            classes[t] = Top.Ref;
            bases[t] = baseType;
            metaCache.Clear();
        }

        public void EndClass()
        {
            CloseScope();
        }

        public void BeginEnum(Type t)
        {
            BeginClass(t, null);
        }

        public void EndEnum()
        {
            CloseScope();
        }

        public void BeginStaticLibs(string name)
        {
            OpenTable(name, true);
            PushScope(Top);
            SetHelperMeta("smeta");
            LuaDLL.lua_createtable(L, 0, 0);
            RawSet(-2, ".get");
            LuaDLL.lua_createtable(L, 0, 0);
            RawSet(-2, ".set");
            LuaDLL.lua_pop(L, 1);
        }

        public void EndStaticLibs()
        {
            CloseScope();
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            PushScope(Top);
            PushFunction(func, Qualify(name));
            RawSet(-2, name);
            LuaDLL.lua_pop(L, 1);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            PushScope(Top);
            if (get != null) RegAccessor(".get", name, get);
            if (set != null) RegAccessor(".set", name, set);
            LuaDLL.lua_pop(L, 1);
        }

        void RegAccessor(string table, string name, LuaCSFunction fn)
        {
            LuaDLL.lua_pushstring(L, table);
            LuaDLL.lua_rawget(L, -2);
            if (LuaDLL.lua_type(L, -1) != LuaDLL.LUA_TTABLE)
            {
                LuaDLL.lua_pop(L, 1);
                LuaDLL.lua_createtable(L, 0, 0);
                LuaDLL.lua_pushvalue(L, -1);
                RawSet(-3, table);
            }
            PushFunction(fn, Qualify(name));
            RawSet(-2, name);
            LuaDLL.lua_pop(L, 1);
        }

        public void RegConstant(string name, double d)
        {
            PushScope(Top);
            LuaDLL.lua_pushnumber(L, d);
            RawSet(-2, name);
            LuaDLL.lua_pop(L, 1);
        }

        // Lua name of a type: its own name; generic arguments are appended with '_'.
        static string LuaName(Type t)
        {
            if (!t.IsGenericType) return t.Name;
            string name = t.Name.Substring(0, t.Name.IndexOf('`'));
            foreach (Type a in t.GetGenericArguments())
                name += "_" + LuaMisc.GetTypeName(a).Replace('.', '_').Replace("<", "_").Replace(">", "").Replace(", ", "_");
            return name;
        }

        // Points each class at the nearest registered ancestor of its declared base.
        void Relink()
        {
            foreach (KeyValuePair<Type, int> c in classes)
            {
                LuaDLL.lua_rawgeti(L, REG, c.Value);
                Type b = bases[c.Key];
                int r = 0;
                while (b != null && !classes.TryGetValue(b, out r)) b = b.BaseType;
                if (b == null || r == c.Value) LuaDLL.lua_pushnil(L);
                else LuaDLL.lua_rawgeti(L, REG, r);
                RawSet(-2, ".base");
                LuaDLL.lua_pop(L, 1);
            }
        }

        // ---- preloads ----

        public void BeginPreLoad()
        {
        }

        /// <summary>
        /// Both preload brackets do nothing here, because AddPreLoad reaches package.preload
        /// through its own registry ref. In ToLua, BeginPreLoad leaves package.preload on the stack
        /// for AddPreLoad, and EndPreLoad pops it.
        /// </summary>
        public void EndPreLoad()
        {
        }

        public void AddPreLoad(string name, LuaCSFunction func, Type type)
        {
            LuaDLL.lua_rawgeti(L, REG, preloadRef);
            PushFunction(func, name);
            RawSet(-2, name);
            LuaDLL.lua_pop(L, 1);
            preloadTypes[type] = name;
        }

        public void BeginPreModule(string name)
        {
            scopes.Clear();
            BeginModule(null);
            if (!string.IsNullOrEmpty(name))
                foreach (string part in name.Split('.')) BeginModule(part);
        }

        public void EndPreModule(IntPtr L, int reference)
        {
            while (scopes.Count > 0) CloseScope();
            LuaDLL.lua_rawgeti(L, REG, reference);
        }

        public int GetMetaReference(Type t)
        {
            int r;
            return classes.TryGetValue(t, out r) ? r : -1;
        }

        // Registry ref of the metatable for objects of type t (nearest registered type, loading preloads).
        internal int GetMetaRef(Type t)
        {
            int r;
            if (metaCache.TryGetValue(t, out r)) return r;
            r = defaultMeta;
            for (Type b = t; b != null; b = b.BaseType)
            {
                string pre;
                if (!classes.ContainsKey(b) && preloadTypes.TryGetValue(b, out pre))
                {
                    preloadTypes.Remove(b);
                    Require<object>(pre);
                }
                if (classes.TryGetValue(b, out r)) break;
                r = defaultMeta;
            }
            metaCache[t] = r;
            return r;
        }

        // ---- object translator ----

        internal void PushUserData(IntPtr L, object o)
        {
            int oid;
            if (objectIds.TryGetValue(o, out oid))
            {
                LuaDLL.lua_rawgeti(L, REG, cacheRef);
                LuaDLL.lua_rawgeti(L, -1, oid);
                if (!LuaDLL.lua_isnil(L, -1))
                {
                    LuaDLL.lua_insert(L, -2);
                    LuaDLL.lua_pop(L, 1);
                    return;
                }
                LuaDLL.lua_pop(L, 2);
            }
            // A collected userdata whose __gc has not run yet keeps its id; the object gets a new one.
            oid = freeIds.Count > 0 ? freeIds.Pop() : objects.Count;
            if (oid == objects.Count) objects.Add(o); else objects[oid] = o;
            objectIds[o] = oid;
            IntPtr p = LuaDLL.lua_newuserdata(L, (UIntPtr)8);
            Marshal.WriteInt32(p, oid);
            Marshal.WriteInt32(p, 4, Magic);
            LuaDLL.lua_rawgeti(L, REG, GetMetaRef(o.GetType()));
            LuaDLL.lua_setmetatable(L, -2);
            LuaDLL.lua_rawgeti(L, REG, cacheRef);
            LuaDLL.lua_pushvalue(L, -2);
            LuaDLL.lua_rawseti(L, -2, oid);
            LuaDLL.lua_pop(L, 1);
        }

        internal static int UserDataId(IntPtr L, int pos)
        {
            if (LuaDLL.lua_type(L, pos) != LuaDLL.LUA_TUSERDATA || (long)LuaDLL.lua_objlen(L, pos) != 8) return -1;
            IntPtr p = LuaDLL.lua_touserdata(L, pos);
            return Marshal.ReadInt32(p, 4) == Magic ? Marshal.ReadInt32(p) : -1;
        }

        internal object GetObject(int oid)
        {
            return oid >= 0 && oid < objects.Count ? objects[oid] : null;
        }

        static int Collect(IntPtr L)
        {
            int oid = UserDataId(L, 1);
            LuaState state = Get(L);
            object o = state.GetObject(oid);
            if (o == null) return 0;
            int cur;
            if (state.objectIds.TryGetValue(o, out cur) && cur == oid) state.objectIds.Remove(o);
            state.objects[oid] = null;
            state.freeIds.Push(oid);
            return 0;
        }

        static int ArrayGet(IntPtr L)
        {
            Array a = (Array)ToLua.ToObject(L, 1);
            int i = (int)LuaDLL.lua_tonumber(L, 2);
            ToLua.Push(L, i >= 0 && i < a.Length ? a.GetValue(i) : null);
            return 1;
        }

        static int ArraySet(IntPtr L)
        {
            Array a = (Array)ToLua.ToObject(L, 1);
            a.SetValue(ToLua.ToType(L, 3, a.GetType().GetElementType(), true), (int)LuaDLL.lua_tonumber(L, 2));
            return 0;
        }

        static int ArrayLength(IntPtr L)
        {
            LuaDLL.lua_pushinteger(L, ((Array)ToLua.ToObject(L, 1)).Length);
            return 1;
        }

        // ---- running code ----

        public void Start()
        {
            // Start here only links each class table to its registered base. ToLua's Start also
            // opens its own Lua-side base libraries.
            Relink();
        }

        public void OpenLibs(LuaCSFunction open)
        {
            open(L);
        }

        public void LuaGetField(int idx, string key)
        {
            LuaDLL.lua_getfield(L, idx, key);
        }

        public void LuaSetField(int idx, string key)
        {
            LuaDLL.lua_setfield(L, idx, key);
        }

        public void LuaSetTop(int top)
        {
            LuaDLL.lua_settop(L, top);
        }

        public int LuaGC(LuaGCOptions what, int data = 0)
        {
            // Unlike ToLua, where LuaGC is a plain lua_gc call, dead registry refs are released
            // here before the collection runs.
            Collect();
            return LuaDLL.lua_gc(L, (int)what, data);
        }

        public void AddSearchPath(string fullPath)
        {
            LuaFileUtils.Instance.AddSearchPath(fullPath);
        }

        static string LuaFileName(string name)
        {
            return name.EndsWith(".lua") ? name : name + ".lua";
        }

        // package.loaders entry: compiles the file a module name stands for, or says where it looked.
        static int Loader(IntPtr L)
        {
            string name = LuaDLL.lua_tostring(L, 1) ?? "";
            if (name.EndsWith(".lua")) name = name.Substring(0, name.Length - 4);
            string file = LuaFileName(name.Replace('.', '/'));
            byte[] text = LuaFileUtils.Instance.ReadFile(file);
            if (text == null)
            {
                LuaDLL.lua_pushstring(L, "\n\tno file '" + file + "' in search paths or bundles");
                return 1;
            }
            if (LuaDLL.luaL_loadbuffer(L, text, (UIntPtr)text.Length, "@" + file) != 0)
                return LuaDLL.luaL_throw(L, LuaDLL.lua_tostring(L, -1));
            return 1;
        }

        public void DoFile(string fileName)
        {
            string file = LuaFileName(fileName);
            byte[] text = LuaFileUtils.Instance.ReadFile(file);
            if (text == null) throw new LuaException("cannot open " + file);
            Run(text, "@" + file);
        }

        public void DoString(string chunk, string chunkName = "LuaState.cs")
        {
            Run(Encoding.UTF8.GetBytes(chunk), chunkName);
        }

        void Run(byte[] text, string chunkName)
        {
            int top = LuaDLL.lua_gettop(L);
            if (LuaDLL.luaL_loadbuffer(L, text, (UIntPtr)text.Length, chunkName) != 0 || LuaDLL.lua_pcall(L, 0, 0, 0) != 0)
                throw Error(top);
        }

        // The error message on top of the stack as a LuaException, restoring the stack to top.
        internal LuaException Error(int top)
        {
            string msg = LuaDLL.lua_tostring(L, -1) ?? ToLua.ToVarObject(L, -1)?.ToString() ?? "error object is nil";
            LuaDLL.lua_settop(L, top);
            return new LuaException(msg);
        }

        public T Require<T>(string fileName)
        {
            int top = LuaDLL.lua_gettop(L);
            LuaDLL.lua_rawgeti(L, REG, requireRef);
            LuaDLL.lua_pushstring(L, fileName);
            if (LuaDLL.lua_pcall(L, 1, 1, 0) != 0) throw Error(top);
            T result = (T)ToLua.ToType(L, -1, typeof(T), false);
            LuaDLL.lua_settop(L, top);
            return result;
        }

        // Runs chunk with fn as its argument and keeps the function it returns.
        internal LuaFunction RunWith(string chunk, LuaCSFunction fn, string name)
        {
            int top = LuaDLL.lua_gettop(L);
            byte[] text = Encoding.UTF8.GetBytes(chunk);
            LuaDLL.luaL_loadbuffer(L, text, (UIntPtr)text.Length, "=" + name);
            PushFunction(fn, name);
            if (LuaDLL.lua_pcall(L, 1, 1, 0) != 0) throw Error(top);
            LuaFunction f = new LuaFunction(this, L, -1);
            LuaDLL.lua_settop(L, top);
            return f;
        }

        // Pushes the value at a dotted global path (nil if any step is missing).
        void PushPath(string name)
        {
            int top = LuaDLL.lua_gettop(L);
            LuaDLL.lua_rawgeti(L, REG, getpathRef);
            LuaDLL.lua_pushstring(L, name);
            if (LuaDLL.lua_pcall(L, 1, 1, 0) != 0)
            {
                LuaDLL.lua_settop(L, top);
                LuaDLL.lua_pushnil(L);
            }
        }

        public LuaFunction GetFunction(string name)
        {
            // ToLua caches functions by name and logs a missing one. Here each call builds a new
            // LuaFunction, and a missing or non-function name gives null with no log, so LuaLooper
            // silently skips hooks the script does not define.
            if (L == IntPtr.Zero) return null;
            PushPath(name);
            LuaFunction f = LuaDLL.lua_type(L, -1) == LuaDLL.LUA_TFUNCTION ? new LuaFunction(this, L, -1) : null;
            LuaDLL.lua_pop(L, 1);
            return f;
        }

        public LuaTable GetTable(string name)
        {
            if (L == IntPtr.Zero) return null;
            PushPath(name);
            LuaTable t = LuaDLL.lua_type(L, -1) == LuaDLL.LUA_TTABLE ? new LuaTable(this, L, -1) : null;
            LuaDLL.lua_pop(L, 1);
            return t;
        }

        // t[key] with metamethods, under pcall; pushes nil on error.
        internal void PushField(int tableRef, string key)
        {
            int top = LuaDLL.lua_gettop(L);
            LuaDLL.lua_rawgeti(L, REG, getRef);
            LuaDLL.lua_rawgeti(L, REG, tableRef);
            LuaDLL.lua_pushstring(L, key);
            if (LuaDLL.lua_pcall(L, 2, 1, 0) != 0)
            {
                LuaDLL.lua_settop(L, top);
                LuaDLL.lua_pushnil(L);
            }
        }

        // ---- references and delegates ----

        // Releases registry refs whose C# holders were collected.
        internal void Collect()
        {
            int r;
            while (L != IntPtr.Zero && deadRefs.TryDequeue(out r)) LuaDLL.luaL_unref(L, REG, r);
        }

        public LuaDelegate GetLuaDelegate(LuaFunction func)
        {
            return GetLuaDelegate(func, null);
        }

        public LuaDelegate GetLuaDelegate(LuaFunction func, LuaTable self)
        {
            LuaDelegate d;
            return func != null && delegates.TryGetValue((func.pointer, self == null ? IntPtr.Zero : self.pointer), out d) ? d : null;
        }

        public void AddLuaDelegate(LuaDelegate target, LuaFunction func)
        {
            AddLuaDelegate(target, func, null);
        }

        public void AddLuaDelegate(LuaDelegate target, LuaFunction func, LuaTable self)
        {
            if (target != null) delegates[(func.pointer, self == null ? IntPtr.Zero : self.pointer)] = target;
        }

        // The delegate built on this ref is no longer cached; the ref itself is released once nothing holds it.
        public void DelayDispose(LuaBaseRef br)
        {
            if (br == null) return;
            List<(IntPtr, IntPtr)> keys = new List<(IntPtr, IntPtr)>();
            foreach (var k in delegates.Keys) if (k.Item1 == br.pointer || k.Item2 == br.pointer) keys.Add(k);
            foreach (var k in keys) delegates.Remove(k);
        }

        public void Dispose()
        {
            if (L == IntPtr.Zero) return;
            LuaDLL.lua_close(L);
            states.Remove(L);
            byId[id] = null;
            L = IntPtr.Zero;
            objects.Clear();
            objectIds.Clear();
            delegates.Clear();
            classes.Clear();
        }
    }
}
