/*
 * Starts one LuaWorld and checks traffic both ways between C# and the Lua state. C# sets statics
 * or fires events and Lua reads the result; Lua installs callbacks that C# then triggers. Shared
 * engine state changed here is restored in finally, because later tests run in the same process.
 */
using UnityEngine;
using Xunit;

public class BindingTests
{
    [Fact]
    public void Lua_reaches_bound_classes_enums_preloads_value_tables_delegates_and_events_by_their_LuaBinder_names()
    {
        // Saved so the finally block can put the static platform back for later tests.
        RuntimePlatform platform = Application.platform;
        using (LuaWorld w = new LuaWorld())
        {
            LuaFramework.LuaManager m = w.Start();
            try
            {
                Application.platform = RuntimePlatform.Android;
                Assert.Equal(true, w.Eval("UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android"));
                // The second setting must flip the Lua result, which shows Lua reads the current
                // platform and not a value fixed earlier.
                Application.platform = RuntimePlatform.LinuxEditor;
                Assert.Equal(false, w.Eval("UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android"));
            }
            finally
            {
                Application.platform = platform;
            }

            // Lua wraps its function as the C# delegate; SendMessage with "100" calls it with
            // false and "100", so got becomes "false100".
            w.Run("PluginManager.Instance.OnPermissionAction = System.Action_bool_string(function(ok, code) got = tostring(ok) .. code end)");
            GameObject.Find("[PluginManager]").SendMessage("onPermissionDenied", "100");
            Assert.Equal("false100", w.Eval("got"));

            Assert.Equal(true, w.Eval("require('UnityEngine.Gradient') == UnityEngine.Gradient"));
            Assert.Equal(true, w.Eval("Painter.PaintType.IntToEnum(1) == Painter.PaintType.ScribbleOverlay"));
            // IntToEnum(1) matches ScribbleOverlay but not Scribble, so the comparison checks the
            // value and not just the enum type.
            Assert.Equal(false, w.Eval("Painter.PaintType.IntToEnum(1) == Painter.PaintType.Scribble"));

            w.Run(@"
                local r = MathUtil.FlipNegative({x = 10, y = 10, width = -4, height = 2})
                rect = r.x .. ',' .. r.width
                clicks = 0
                local function onClick(go, data) clicks = clicks + 1 end
                function Hook(go) local l = EventTriggerListener.Get(go) l.OnClick = l.OnClick + onClick end
                function Unhook(go) local l = EventTriggerListener.Get(go) l.OnClick = l.OnClick - onClick end");
            // FlipNegative turns x 10, width -4 into x 10 + -4 = 6, width 4.
            Assert.Equal("6,4", w.Eval("rect"));

            GameObject button = new GameObject("Button");
            m.CallFunction("Hook", button);
            // Hook attached the listener through EventTriggerListener.Get, so GetComponent finds
            // it here.
            EventTriggerListener listener = button.GetComponent<EventTriggerListener>();
            listener.OnPointerClick(new UnityEngine.EventSystems.PointerEventData(null));
            m.CallFunction("Unhook", button);
            listener.OnPointerClick(new UnityEngine.EventSystems.PointerEventData(null));
            // Unhook removed the same Lua function, so only the first click counts; the Lua number
            // comes back as the double 1.0.
            Assert.Equal(1.0, w.Eval("clicks"));
        }
    }
}
