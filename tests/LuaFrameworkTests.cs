using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using Xunit;

public class LuaFrameworkTests
{
    [Fact]
    public void Manager_starts_main_with_cjson_and_runs_the_script_loop_and_coroutine_waits()
    {
        using (LuaWorld w = new LuaWorld())
        {
            w.Write("Comm/Main.lua", @"
                local cjson = require 'cjson'
                function Main() started = cjson.decode(cjson.encode({n = 7})).n end
                updates, lates, fixed, dt = 0, 0, 0, 0
                function Update(d) updates = updates + 1; dt = d end
                function LateUpdate() lates = lates + 1 end
                function FixedUpdate(d) fixed = fixed + 1 end
                coroutine.wrap(function() WaitForSeconds(0.7) waited = true end)()");
            w.Start();
            Assert.Equal(7.0, w.Eval("started"));
            Assert.Equal(true, w.Eval("require('cjson.safe').decode('{') == nil"));

            PlayerLoop.Tick(0.5f);
            Assert.Null(w.Eval("waited"));
            PlayerLoop.Tick(0.5f);
            Assert.Equal(true, w.Eval("waited"));
            Assert.Equal(2.0, w.Eval("updates"));
            Assert.Equal(2.0, w.Eval("lates"));
            Assert.Equal(2.0, w.Eval("fixed"));
            Assert.Equal(0.5, (double)w.Eval("dt"), 3);
        }
    }

    [Fact]
    public void Manager_requires_a_file_once_and_calls_functions()
    {
        using (LuaWorld w = new LuaWorld())
        {
            w.Write("Game/Counter.lua", "loads = (loads or 0) + 1 return {}");
            LuaManager m = w.Start();
            LuaTable a = m.RequireFile("Game/Counter");
            Assert.True(a == m.RequireFile("Game/Counter"));
            Assert.Equal(1.0, w.Eval("loads"));
            m.DoFile("Game/Counter");
            Assert.Equal(2.0, w.Eval("loads"));

            w.Run("function Sum(a, b) return a + b, 'done' end");
            Assert.Equal(new object[] { 5.0, "done" }, m.CallFunction("Sum", 2, 3));
            Assert.Null(m.CallFunction("Missing"));

            w.Run("weak = setmetatable({}, {__mode = 'v'}) weak[1] = {}");
            m.LuaGC();
            Assert.Null(w.Eval("weak[1]"));
        }
    }

    [Fact]
    public void A_lua_error_reaches_csharp_as_LuaException_and_the_state_lives_on()
    {
        using (LuaWorld w = new LuaWorld())
        {
            LuaManager m = w.Start();
            LuaException e = Assert.Throws<LuaException>(() => m.DoLuaString("error('boom')", "bad"));
            Assert.Contains("boom", e.Message);
            w.Run("function Fail() local t = nil return t.x end");
            Assert.Throws<LuaException>(() => m.CallFunction("Fail"));
            // A wrap called with the wrong argument count names the method in the Lua error.
            e = Assert.Throws<LuaException>(() => w.Run("LuaFramework.LuaManager.Instance:LuaGC(1)"));
            Assert.Contains("LuaFramework.LuaManager.LuaGC", e.Message);
            Assert.Equal(3.0, w.Eval("1 + 2"));
        }
    }

    [Fact]
    public void Single_scene_loads_reach_OnLevelWasLoaded_until_Close()
    {
        using (LuaWorld w = new LuaWorld())
        {
            w.Write("Comm/Main.lua", @"
                updates = 0
                function Update(d) updates = updates + 1 end
                function OnLevelWasLoaded(name)
                    if name == 'Broken' then error('deliberate error in OnLevelWasLoaded') end
                    print('loaded ' .. name)
                end");
            LuaManager m = w.Start();
            List<string> loaded = new List<string>();
            Application.LogCallback onLog = (text, stack, type) => { if (text.StartsWith("loaded ") || type == LogType.Exception) loaded.Add(text); };
            UnityAction<Scene, LoadSceneMode> after = (scene, mode) => loaded.Add("after " + scene.name);
            Application.logMessageReceived += onLog;
            SceneManager.sceneLoaded += after;
            try
            {
                SceneManager.LoadScene("Game", LoadSceneMode.Single);
                SceneManager.LoadScene("Overlay", LoadSceneMode.Additive);
                // The script's error is logged; the load ends, later handlers and frames still run.
                SceneManager.LoadScene("Broken", LoadSceneMode.Single);
                Assert.Equal("Broken", SceneManager.GetActiveScene().name);
                PlayerLoop.Tick(0.1f);
                Assert.Equal(1.0, w.Eval("updates"));
                m.Close();
                // Components test this before their script events, so none reaches the closed state.
                Assert.False(LuaManager.IsInited);
                SceneManager.LoadScene("Later", LoadSceneMode.Single);
            }
            finally
            {
                Application.logMessageReceived -= onLog;
                SceneManager.sceneLoaded -= after;
            }
            Assert.Equal(6, loaded.Count);
            Assert.Equal(new[] { "loaded Game", "after Game", "after Overlay" }, loaded.GetRange(0, 3));
            Assert.Contains("deliberate error in OnLevelWasLoaded", loaded[3]);
            Assert.Equal(new[] { "after Broken", "after Later" }, loaded.GetRange(4, 2));
        }
    }

    [Fact]
    public void Packed_mode_loads_the_scripts_from_zip_bundles()
    {
        using (LuaWorld w = new LuaWorld())
        {
            AppConst.LuaBundleMode = true;
            Bundle("lua/lua_comm.unity3d", "Main.lua", "require 'tools' function Main() packed = tools.tag end");
            Bundle("lua/lua.unity3d", "tools.lua.bytes", "tools = {tag = 'zip'}");
            w.Start();
            Assert.Equal("zip", w.Eval("packed"));
        }
    }

    static void Bundle(string bundle, string entry, string lua)
    {
        string path = Util.DataPath + bundle;
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
        using (StreamWriter s = new StreamWriter(zip.CreateEntry(entry).Open()))
            s.Write(lua);
    }

    [Fact]
    public void LuaBehaviour_forwards_its_lifecycle_to_the_global_table()
    {
        using (LuaWorld w = new LuaWorld())
        {
            w.Write("UI/Login.lua", @"
                Login = {} log = ''
                local function add(s) log = log .. s .. ';' end
                function Login.Awake(go, refs) add('Awake ' .. tostring(go) .. ' ' .. tostring(refs ~= nil)) end
                function Login.OnEnable() add('OnEnable') end
                function Login.Start() add('Start') end
                function Login.Refresh() add('Refresh') end
                function Login.OnCSCall(s) add('OnCSCall ' .. s) end
                function Login.OnDisable() add('OnDisable') end
                function Login.OnDestroy() add('OnDestroy') end");
            w.Start();
            LuaBehaviour b = LuaWorld.Add<LuaBehaviour>("LoginPanel", c => { c.luaPath = "UI/Login"; c.assetsRef = new AssetsRef(); });
            PlayerLoop.Tick(0.1f);
            b.CallLuaFun("Refresh");
            b.CallLuaFun("Missing");
            b.CSCallLuaFun("hi");
            b.gameObject.SetActive(false);
            Object.DestroyImmediate(b.gameObject);
            Assert.Equal("Awake LoginPanel (UnityEngine.GameObject) true;OnEnable;Start;Refresh;OnCSCall hi;OnDisable;OnDestroy;", w.Eval("log"));
        }
    }

    [Fact]
    public void LuaBehaviour_requires_its_script_once_or_runs_it_each_time()
    {
        using (LuaWorld w = new LuaWorld())
        {
            w.Write("UI/Once.lua", "runs = (runs or 0) + 1 Once = {}");
            w.Start();
            LuaWorld.Add<LuaBehaviour>("a", c => c.luaPath = "UI/Once");
            LuaWorld.Add<LuaBehaviour>("b", c => c.luaPath = "UI/Once");
            Assert.Equal(1.0, w.Eval("runs"));
            LuaWorld.Add<LuaBehaviour>("c", c => { c.luaPath = "UI/Once"; c.useRequireLua = false; });
            LuaWorld.Add<LuaBehaviour>("d", c => { c.luaPath = "UI/Once"; c.useRequireLua = false; });
            Assert.Equal(3.0, w.Eval("runs"));
            // An empty luaPath loads nothing and ignores calls.
            LuaWorld.Add<LuaBehaviour>("e", c => c.luaPath = "").CallLuaFun("Anything");
            Assert.Equal(3.0, w.Eval("runs"));
        }
    }

    const string PanelLua = @"
        Panel = {} Panel.__index = Panel panels = {}
        function Panel.New() local p = setmetatable({log = ''}, Panel) panels[#panels + 1] = p return p end
        function Panel:add(s) self.log = self.log .. s .. ';' end
        function Panel:Awake(go, refs) self:add('Awake ' .. tostring(go)) end
        function Panel:OnEnable() self:add('OnEnable') end
        function Panel:Start() self:add('Start') end
        function Panel:OnApplicationFocus(f) self:add('Focus ' .. tostring(f)) end
        function Panel:OnApplicationPause(p) self:add('Pause ' .. tostring(p)) end
        function Panel:Refresh() self:add('Refresh') end
        function Panel:OnCSCall(s) self:add('OnCSCall ' .. s) end
        function Panel:OnDisable() self:add('OnDisable') end
        function Panel:OnDestroy() self:add('OnDestroy') end
        return Panel";

    [Fact]
    public void LuaComponent_gives_each_component_its_own_instance()
    {
        using (LuaWorld w = new LuaWorld())
        {
            w.Write("UI/Panel.lua", PanelLua);
            LuaManager m = w.Start();
            List<string> warnings = new List<string>();
            Application.LogCallback onLog = (text, stack, type) => { if (type == LogType.Warning) warnings.Add(text); };
            Application.logMessageReceived += onLog;
            try
            {
                LuaComponent c1 = LuaWorld.Add<LuaComponent>("One", c => c.luaPath = "UI/Panel");
                LuaComponent c2 = LuaWorld.Add<LuaComponent>("Two", c => c.luaPath = "UI/Panel");
                PlayerLoop.Tick(0.1f);
                PlayerLoop.Broadcast("OnApplicationFocus", false);
                PlayerLoop.Broadcast("OnApplicationPause", true);
                c1.CallLuaFun("Refresh");
                c1.CallLuaFun("Missing");
                c1.CSCallLuaFun("hi");
                Assert.True(LuaComponent.Get(c2.gameObject, m.RequireFile("UI/Panel")) == c2.luaTable);
                // A component with no script keeps a null table; Get passes over it.
                c2.gameObject.AddComponent<LuaComponent>();
                Assert.Null(LuaComponent.Get(c2.gameObject, m.Lua.GetTable("panels")));
                Object.DestroyImmediate(c1.gameObject);

                Assert.Equal(2.0, w.Eval("#panels"));
                Assert.Equal("Awake One (UnityEngine.GameObject);OnEnable;Start;Focus false;Pause true;Refresh;OnCSCall hi;OnDisable;OnDestroy;", w.Eval("panels[1].log"));
                Assert.Equal("Awake Two (UnityEngine.GameObject);OnEnable;Start;Focus false;Pause true;", w.Eval("panels[2].log"));
                Assert.Contains(warnings, t => t.Contains("UI/Panel") && t.Contains("Missing"));
            }
            finally
            {
                Application.logMessageReceived -= onLog;
            }
        }
    }

    [Fact]
    public void LuaComponent_without_New_stays_inert()
    {
        using (LuaWorld w = new LuaWorld())
        {
            w.Write("UI/Plain.lua", "function Awake() touched = true end return {Awake = Awake}");
            w.Start();
            LuaComponent c = LuaWorld.Add<LuaComponent>("Plain", x => x.luaPath = "UI/Plain");
            c.CallLuaFun("Awake");
            Assert.Null(c.luaTable);
            Assert.Null(w.Eval("touched"));
        }
    }

    const string BallLua = @"
        Ball = {} Ball.__index = Ball
        function Ball.New() ball = setmetatable({log = '', args = {}}, Ball) return ball end
        for _, n in ipairs({'OnCollisionEnter2D', 'OnCollisionStay2D', 'OnCollisionExit2D', 'OnTriggerEnter2D',
            'OnTriggerStay2D', 'OnTriggerExit2D', 'OnJointBreak2D', 'OnCollisionEnter', 'OnCollisionStay',
            'OnCollisionExit', 'OnTriggerEnter', 'OnTriggerStay', 'OnTriggerExit', 'OnJointBreak'}) do
          Ball[n] = function(self, arg) self.log = self.log .. n .. ';' self.args[n] = arg end
        end
        return Ball";

    [Fact]
    public void Collision2D_messages_reach_the_instance_with_their_argument()
    {
        using (LuaWorld w = new LuaWorld())
        {
            w.Write("Game/Ball.lua", BallLua);
            w.Start();
            LuaCollision2DComponent c = LuaWorld.Add<LuaCollision2DComponent>("Ball", x => x.luaPath = "Game/Ball");
            GameObject go = c.gameObject;
            Collision2D hit = new Collision2D();
            Collider2D other = go.AddComponent<BoxCollider2D>();
            Joint2D joint = go.AddComponent<Joint2D>();
            foreach (string n in new[] { "OnCollisionEnter2D", "OnCollisionStay2D", "OnCollisionExit2D" }) go.SendMessage(n, hit);
            foreach (string n in new[] { "OnTriggerEnter2D", "OnTriggerStay2D", "OnTriggerExit2D" }) go.SendMessage(n, other);
            go.SendMessage("OnJointBreak2D", joint);

            Assert.Equal("OnCollisionEnter2D;OnCollisionStay2D;OnCollisionExit2D;OnTriggerEnter2D;OnTriggerStay2D;OnTriggerExit2D;OnJointBreak2D;", w.Eval("ball.log"));
            Assert.Same(hit, w.Eval("ball.args.OnCollisionExit2D"));
            Assert.Same(other, w.Eval("ball.args.OnTriggerStay2D"));
            Assert.Same(joint, w.Eval("ball.args.OnJointBreak2D"));
        }
    }

    [Fact]
    public void Collision3D_messages_reach_the_instance_and_joint_break_passes_the_force()
    {
        using (LuaWorld w = new LuaWorld())
        {
            w.Write("Game/Ball.lua", BallLua);
            w.Start();
            LuaCollision3DComponent c = LuaWorld.Add<LuaCollision3DComponent>("Ball", x => x.luaPath = "Game/Ball");
            GameObject go = c.gameObject;
            Collision hit = new Collision();
            Collider other = go.AddComponent<BoxCollider>();
            foreach (string n in new[] { "OnCollisionEnter", "OnCollisionStay", "OnCollisionExit" }) go.SendMessage(n, hit);
            foreach (string n in new[] { "OnTriggerEnter", "OnTriggerStay", "OnTriggerExit" }) go.SendMessage(n, other);
            go.SendMessage("OnJointBreak", 12.5f);

            Assert.Equal("OnCollisionEnter;OnCollisionStay;OnCollisionExit;OnTriggerEnter;OnTriggerStay;OnTriggerExit;OnJointBreak;", w.Eval("ball.log"));
            Assert.Same(hit, w.Eval("ball.args.OnCollisionEnter"));
            Assert.Same(other, w.Eval("ball.args.OnTriggerExit"));
            Assert.Equal(12.5, w.Eval("ball.args.OnJointBreak"));
        }
    }
}
