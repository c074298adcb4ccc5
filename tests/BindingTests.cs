using LuaInterface;
using UnityEngine;
using Xunit;

public class BindingTests
{
    [Fact]
    public void Lua_reaches_bound_classes_enums_preloads_and_delegates_by_their_LuaBinder_names()
    {
        RuntimePlatform platform = Application.platform;
        using (LuaWorld w = new LuaWorld())
        {
            LuaFramework.LuaManager m = w.Start();
            try
            {
                Application.platform = RuntimePlatform.Android;
                Assert.Equal(true, w.Eval("UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android"));
                Application.platform = RuntimePlatform.LinuxEditor;
                Assert.Equal(false, w.Eval("UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android"));
            }
            finally
            {
                Application.platform = platform;
            }

            PlayerPrefs.SetInt("Iap_x", 1);
            Assert.Equal(true, w.Eval("PluginManager.Instance:IsPurchased('x')"));
            Assert.Equal(false, w.Eval("PluginManager.Instance:IsPurchased('y')"));

            w.Run("PluginManager.Instance.OnPermissionAction = System.Action_bool_string(function(ok, code) got = tostring(ok) .. code end)");
            GameObject.Find("[PluginManager]").SendMessage("onPermissionDenied", "100");
            Assert.Equal("false100", w.Eval("got"));

            Assert.Equal(true, w.Eval("require('UnityEngine.Gradient') == UnityEngine.Gradient"));
            Assert.Equal(true, w.Eval("Painter.PaintType.IntToEnum(1) == Painter.PaintType.ScribbleOverlay"));
            Assert.Equal(false, w.Eval("Painter.PaintType.IntToEnum(1) == Painter.PaintType.Scribble"));

            LuaException e = Assert.Throws<LuaException>(() => w.Run("LuaFramework.LuaManager.Instance:LuaGC(1)"));
            Assert.Contains("LuaGC", e.Message);

            Painter painter = new GameObject("canvas").AddComponent<Painter>();
            painter.brushScale = 1.5f;
            w.Run("function Grow(p) p.brushScale = p.brushScale * 2 end");
            m.CallFunction("Grow", painter);
            Assert.Equal(3f, painter.brushScale);

            // ScribbleCheckData reads and writes the members it holds through PainterCheckData.
            w.Run("d = ScribbleCheckData.New() d.twoDOrThreeD = false");
            Assert.Equal(false, w.Eval("d.twoDOrThreeD"));
        }
    }
}
