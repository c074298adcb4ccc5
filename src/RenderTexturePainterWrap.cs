/*
 * Exposes the RenderTexturePainter MonoBehaviour to Lua scripts through the ToLua binding layer.
 * Register declares the class on a LuaState and pairs each Lua-visible name with one of the static
 * callbacks below, so it must run before Lua code can call methods or read properties on a
 * painter. Each callback reads its arguments off the Lua stack, with the painter in slot 1. It
 * converts them to C# values, forwards them to the painter, pushes any result and returns how many
 * values it pushed. Methods with optional arguments pick a branch by argument count and fill the
 * omitted trailing parameters with fixed defaults. Exceptions thrown inside the callbacks are
 * caught and reported as Lua errors rather than escaping into the native Lua runtime.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.Rendering;

/// <summary>
/// Holds only static members and no fields. Every callback works on the Lua stack it receives and
/// on the painter found in slot 1.
/// </summary>
public class RenderTexturePainterWrap
{
    /// <summary>
    /// Builds the Lua binding table for RenderTexturePainter in the given state. The calls between
    /// BeginClass and EndClass must stay together in this order, because each RegFunction and
    /// RegVar applies to the class that is currently open.
    /// </summary>
    public static void Register(LuaState L)
    {
        // Opens the class with MonoBehaviour named as its base type, so the binding layer can link
        // this table to that type's table. The third argument is left null.
        L.BeginClass(typeof(RenderTexturePainter), typeof(MonoBehaviour), null);
        // Each RegFunction maps a Lua method name to a callback. Lua's colon syntax,
        // painter:Init(), is what puts the painter in slot 1 for these callbacks.
        L.RegFunction("Init", Init);
        L.RegFunction("ClickDraw", ClickDraw);
        L.RegFunction("Drawing", Drawing);
        L.RegFunction("EndDraw", EndDraw);
        L.RegFunction("ResetCanvas", ResetCanvas);
        L.RegFunction("ClearCanvas", ClearCanvas);
        L.RegFunction("ShowScribbleComplete", ShowScribbleComplete);
        L.RegFunction("CreateMat", CreateMat);
        L.RegFunction("Dispose", Dispose);
        // __eq is the Lua metamethod behind ==. Routing it to op_Equality makes comparisons use
        // Unity's object equality instead of userdata identity.
        L.RegFunction("__eq", op_Equality);
        // __tostring lets tostring and print in Lua describe a painter through the shared ToLua
        // helper.
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Each RegVar pairs a property name with a getter and a setter. Reading the name from Lua
        // calls the getter, and assigning to it calls the setter.
        L.RegVar("useSourceTexSize", get_useSourceTexSize, set_useSourceTexSize);
        L.RegVar("paintType", get_paintType, set_paintType);
        L.RegVar("useVectorGraphic", get_useVectorGraphic, set_useVectorGraphic);
        L.RegVar("penTex", get_penTex, set_penTex);
        L.RegVar("brushScale", get_brushScale, set_brushScale);
        L.RegVar("drawLerpDamp", get_drawLerpDamp, set_drawLerpDamp);
        L.RegVar("paintColorful", get_paintColorful, set_paintColorful);
        L.RegVar("colorChangeRate", get_colorChangeRate, set_colorChangeRate);
        L.RegVar("isAutoInit", get_isAutoInit, set_isAutoInit);
        L.RegVar("isAutoDestroy", get_isAutoDestroy, set_isAutoDestroy);
        L.RegVar("isShowSource", get_isShowSource, set_isShowSource);
        L.RegVar("sortingLayerName", get_sortingLayerName, set_sortingLayerName);
        L.RegVar("sortingOrder", get_sortingOrder, set_sortingOrder);
        // These four entries pass null as the setter. From Lua, renderTexture, isInited, penMat
        // and canvasMat can be read but not assigned.
        L.RegVar("renderTexture", get_renderTexture, null);
        L.RegVar("isInited", get_isInited, null);
        L.RegVar("penMat", get_penMat, null);
        L.RegVar("canvasMat", get_canvasMat, null);
        L.RegVar("isErase", get_isErase, set_isErase);
        L.RegVar("penColor", get_penColor, set_penColor);
        L.RegVar("canvasColor", get_canvasColor, set_canvasColor);
        L.RegVar("canvasAlpha", get_canvasAlpha, set_canvasAlpha);
        L.RegVar("sourceTexture", get_sourceTexture, set_sourceTexture);
        L.RegVar("maskTexture", get_maskTexture, set_maskTexture);
        L.RegVar("canvasWidth", get_canvasWidth, set_canvasWidth);
        L.RegVar("canvasHeight", get_canvasHeight, set_canvasHeight);
        L.RegVar("paintShader", get_paintShader, set_paintShader);
        L.RegVar("scribbleShader", get_scribbleShader, set_scribbleShader);
        // Closes the class opened by BeginClass. Every registration for this type has to come
        // before this call.
        L.EndClass();
    }

    /// <summary>
    /// Lua entry for painter:Init(). The MonoPInvokeCallback attribute marks the static method so
    /// native Lua code can call it in ahead-of-time compiled builds such as IL2CPP. The method
    /// returns 0 because nothing is pushed back to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Init(IntPtr L)
    {
        try
        {
            // Requires exactly one stack value, the painter itself. Calling Init with extra
            // arguments raises a Lua error before the painter is touched.
            ToLua.CheckArgsCount(L, 1);
            // CheckObject verifies that slot 1 holds a RenderTexturePainter and raises a Lua error
            // when it holds something else.
            RenderTexturePainter painter = (RenderTexturePainter)ToLua.CheckObject<RenderTexturePainter>(L, 1);
            painter.Init();
            return 0;
        }
        catch (Exception e)
        {
            // Turns any C# exception, whether from argument checks or from Init itself, into a Lua
            // error. The value returned here is what the callback hands back to the Lua runtime.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua entry for ClickDraw with one to six arguments after the painter. The branches differ
    /// only in how many trailing parameters they read from the stack. The rest get fixed defaults:
    /// camera null, pen null, scale 1, material null and target null.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClickDraw(IntPtr L)
    {
        try
        {
            // lua_gettop counts every value on the stack, including the painter. So
            // painter:ClickDraw(pos) gives 2, and the full form with a target render texture gives
            // 7.
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                RenderTexturePainter painter = (RenderTexturePainter)ToLua.CheckObject<RenderTexturePainter>(L, 1);
                Vector3 position = ToLua.ToVector3(L, 2);
                // Only the position is supplied. RenderTexturePainter.ClickDraw decides what a
                // null camera, pen, material or target means.
                painter.ClickDraw(position, null, null, 1f, null, null);
                return 0;
            }
            else if (count == 3)
            {
                RenderTexturePainter painter = (RenderTexturePainter)ToLua.CheckObject<RenderTexturePainter>(L, 1);
                Vector3 position = ToLua.ToVector3(L, 2);
                // The camera is read with the non-generic CheckObject and an explicit Type. A
                // value of another type raises a Lua error.
                Camera camera = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
                painter.ClickDraw(position, camera, null, 1f, null, null);
                return 0;
            }
            else if (count == 4)
            {
                RenderTexturePainter painter = (RenderTexturePainter)ToLua.CheckObject<RenderTexturePainter>(L, 1);
                Vector3 position = ToLua.ToVector3(L, 2);
                Camera camera = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
                // The pen texture is read with the generic CheckObject; the scale still defaults
                // to 1f.
                Texture pen = (Texture)ToLua.CheckObject<Texture>(L, 4);
                painter.ClickDraw(position, camera, pen, 1f, null, null);
                return 0;
            }
            else if (count == 5)
            {
                RenderTexturePainter painter = (RenderTexturePainter)ToLua.CheckObject<RenderTexturePainter>(L, 1);
                Vector3 position = ToLua.ToVector3(L, 2);
                Camera camera = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
                Texture pen = (Texture)ToLua.CheckObject<Texture>(L, 4);
                // luaL_checknumber returns a double, which is narrowed to float here; a non-number
                // in slot 5 raises a Lua error. Example: painter:ClickDraw(pos, cam, tex, 0.5) has
                // count 5 and calls ClickDraw(pos, cam, tex, 0.5f, null, null).
                float scale = (float)LuaDLL.luaL_checknumber(L, 5);
                painter.ClickDraw(position, camera, pen, scale, null, null);
                return 0;
            }
            else if (count == 6)
            {
                RenderTexturePainter painter = (RenderTexturePainter)ToLua.CheckObject<RenderTexturePainter>(L, 1);
                Vector3 position = ToLua.ToVector3(L, 2);
                Camera camera = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
                Texture pen = (Texture)ToLua.CheckObject<Texture>(L, 4);
                float scale = (float)LuaDLL.luaL_checknumber(L, 5);
                Material material = (Material)ToLua.CheckObject<Material>(L, 6);
                // With six values a material is supplied, and only the target render texture stays
                // null.
                painter.ClickDraw(position, camera, pen, scale, material, null);
                return 0;
            }
            else if (count == 7)
            {
                RenderTexturePainter painter = (RenderTexturePainter)ToLua.CheckObject<RenderTexturePainter>(L, 1);
                Vector3 position = ToLua.ToVector3(L, 2);
                Camera camera = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
                Texture pen = (Texture)ToLua.CheckObject<Texture>(L, 4);
                float scale = (float)LuaDLL.luaL_checknumber(L, 5);
                Material material = (Material)ToLua.CheckObject<Material>(L, 6);
                RenderTexture target = (RenderTexture)ToLua.CheckObject<RenderTexture>(L, 7);
                // With seven values every ClickDraw parameter comes from Lua, so no default is
                // applied.
                painter.ClickDraw(position, camera, pen, scale, material, target);
                return 0;
            }
            else
            {
                // Any other count raises a Lua error with this message instead of guessing a
                // branch. That covers a bare painter:ClickDraw() with count 1 and calls with more
                // than six arguments.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: RenderTexturePainter.ClickDraw");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua entry for Drawing with one to three arguments after the painter: a position, then an
    /// optional camera (default null) and an optional flag (default false).
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Drawing(IntPtr L)
    {
        try
        {
            // As in ClickDraw, the count includes the painter. painter:Drawing(pos, cam) arrives
            // with count 3 and takes the camera-only branch.
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                RenderTexturePainter painter = (RenderTexturePainter)ToLua.CheckObject<RenderTexturePainter>(L, 1);
                Vector3 position = ToLua.ToVector3(L, 2);
                // Without a camera or a flag, the painter receives null and false.
                painter.Drawing(position, null, false);
                return 0;
            }
            else if (count == 3)
            {
                RenderTexturePainter painter = (RenderTexturePainter)ToLua.CheckObject<RenderTexturePainter>(L, 1);
                Vector3 position = ToLua.ToVector3(L, 2);
                Camera camera = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
                painter.Drawing(position, camera, false);
                return 0;
            }
            else if (count == 4)
            {
                RenderTexturePainter painter = (RenderTexturePainter)ToLua.CheckObject<RenderTexturePainter>(L, 1);
                Vector3 position = ToLua.ToVector3(L, 2);
                Camera camera = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
                // luaL_checkboolean reads slot 4 and rejects a value that is not a boolean. The
                // flag's meaning is defined by RenderTexturePainter.Drawing.
                bool flag = LuaDLL.luaL_checkboolean(L, 4);
                painter.Drawing(position, camera, flag);
                return 0;
            }
            else
            {
                // Counts other than 2, 3 or 4 are rejected with a Lua error.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: RenderTexturePainter.Drawing");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua entry for painter:EndDraw(). It accepts only the painter and returns nothing to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int EndDraw(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)ToLua.CheckObject<RenderTexturePainter>(L, 1);
            painter.EndDraw();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua entry for painter:ResetCanvas(). It follows the same one-value pattern as Init, and what
    /// gets reset is decided by the painter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ResetCanvas(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)ToLua.CheckObject<RenderTexturePainter>(L, 1);
            painter.ResetCanvas();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua entry for painter:ClearCanvas(). It checks for exactly the painter on the stack and
    /// pushes no result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ClearCanvas(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)ToLua.CheckObject<RenderTexturePainter>(L, 1);
            painter.ClearCanvas();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua entry for painter:ShowScribbleComplete(). It takes no arguments besides the painter and
    /// pushes no result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ShowScribbleComplete(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)ToLua.CheckObject<RenderTexturePainter>(L, 1);
            painter.ShowScribbleComplete();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua entry for CreateMat, which, unlike the other painter methods bound here, hands a value
    /// back to Lua. It needs the painter, a shader, a color and two blend modes, and accepts up to
    /// two extra numbers. Omitted numbers default to 1 and 0, in that order.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CreateMat(IntPtr L)
    {
        try
        {
            // A count of 5 means no extra numbers, 6 means one and 7 means both. The painter is
            // part of the count.
            int count = LuaDLL.lua_gettop(L);

            if (count == 5)
            {
                RenderTexturePainter painter = (RenderTexturePainter)ToLua.CheckObject<RenderTexturePainter>(L, 1);
                Shader shader = (Shader)ToLua.CheckObject(L, 2, typeof(Shader));
                Color color = ToLua.ToColor(L, 3);
                // BlendMode comes from UnityEngine.Rendering. CheckObject with the enum type
                // returns a boxed value that the cast unboxes, and a value of another type raises
                // a Lua error.
                BlendMode srcBlend = (BlendMode)ToLua.CheckObject(L, 4, typeof(BlendMode));
                BlendMode dstBlend = (BlendMode)ToLua.CheckObject(L, 5, typeof(BlendMode));
                // Example: painter:CreateMat(shader, color, srcBlend, dstBlend) has count 5 and
                // calls CreateMat(shader, color, srcBlend, dstBlend, 1f, 0f).
                Material material = painter.CreateMat(shader, color, srcBlend, dstBlend, 1f, 0f);
                // The new Material is pushed as the single result, which matches the return value
                // 1 that tells Lua how many results to take.
                ToLua.Push(L, material);
                return 1;
            }
            else if (count == 6)
            {
                RenderTexturePainter painter = (RenderTexturePainter)ToLua.CheckObject<RenderTexturePainter>(L, 1);
                Shader shader = (Shader)ToLua.CheckObject(L, 2, typeof(Shader));
                Color color = ToLua.ToColor(L, 3);
                BlendMode srcBlend = (BlendMode)ToLua.CheckObject(L, 4, typeof(BlendMode));
                BlendMode dstBlend = (BlendMode)ToLua.CheckObject(L, 5, typeof(BlendMode));
                float first = (float)LuaDLL.luaL_checknumber(L, 6);
                // With count 6, the given number replaces the default 1 and the last parameter
                // stays 0. Passing 0.5 gives CreateMat(shader, color, srcBlend, dstBlend, 0.5f,
                // 0f).
                Material material = painter.CreateMat(shader, color, srcBlend, dstBlend, first, 0f);
                ToLua.Push(L, material);
                return 1;
            }
            else if (count == 7)
            {
                RenderTexturePainter painter = (RenderTexturePainter)ToLua.CheckObject<RenderTexturePainter>(L, 1);
                Shader shader = (Shader)ToLua.CheckObject(L, 2, typeof(Shader));
                Color color = ToLua.ToColor(L, 3);
                BlendMode srcBlend = (BlendMode)ToLua.CheckObject(L, 4, typeof(BlendMode));
                BlendMode dstBlend = (BlendMode)ToLua.CheckObject(L, 5, typeof(BlendMode));
                float first = (float)LuaDLL.luaL_checknumber(L, 6);
                float second = (float)LuaDLL.luaL_checknumber(L, 7);
                // Both numbers are supplied, so no defaults remain.
                Material material = painter.CreateMat(shader, color, srcBlend, dstBlend, first, second);
                ToLua.Push(L, material);
                return 1;
            }
            else
            {
                // Fewer than four arguments after the painter, or more than six, end here as a Lua
                // error.
                return LuaDLL.luaL_throw(L, "invalid arguments to method: RenderTexturePainter.CreateMat");
            }
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Lua entry for painter:Dispose(). Like the other no-argument methods, it requires exactly the
    /// painter on the stack. Releasing resources is left to RenderTexturePainter.Dispose.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Dispose(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)ToLua.CheckObject<RenderTexturePainter>(L, 1);
            painter.Dispose();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Backs the __eq metamethod. Both operands are read with ToObject and compared through
    /// UnityEngine.Object's == operator, which Unity overloads so that a destroyed object compares
    /// equal to null.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // If an operand is a managed object that is not a UnityEngine.Object, the cast throws,
            // and the catch below reports it as a Lua error.
            UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Both variables are typed UnityEngine.Object, so C# selects Unity's overloaded
            // operator rather than plain reference comparison.
            bool equal = left == right;
            LuaDLL.lua_pushboolean(L, equal);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Getter for useSourceTexSize. Like the other property accessors below, it gets the painter
    /// from slot 1 with ToObject and a plain cast. A receiver of the wrong type fails at the cast,
    /// and a null receiver fails when the property is read; both land in the catch block.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_useSourceTexSize(IntPtr L)
    {
        // target is declared before the try so the catch block can still pass it on after ToObject
        // has filled it in.
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            bool value = painter.useSourceTexSize;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            // toluaL_exception receives the receiver and a message naming the property. This lets
            // a failure caused by a nil painter be reported in Lua's usual "attempt to index"
            // wording.
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index useSourceTexSize on a nil value");
        }
    }

    /// <summary>
    /// Getter for the nested PaintType enum. It is pushed through the generic ToLua.Push, and the
    /// matching setter reads it back with CheckObject against the same enum type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_paintType(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            RenderTexturePainter.PaintType value = painter.paintType;
            ToLua.Push(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index paintType on a nil value");
        }
    }

    /// <summary>
    /// Getter for useVectorGraphic. The boolean goes to Lua directly with lua_pushboolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_useVectorGraphic(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            bool value = painter.useVectorGraphic;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index useVectorGraphic on a nil value");
        }
    }

    /// <summary>
    /// Getter for penTex. Texture, Material, RenderTexture, Color and Color[] values in this class
    /// are pushed with the generic ToLua.Push. Booleans, numbers and strings use the direct
    /// lua_push calls.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_penTex(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            Texture value = painter.penTex;
            ToLua.Push(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index penTex on a nil value");
        }
    }

    /// <summary>
    /// Getter for brushScale.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_brushScale(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            float value = painter.brushScale;
            // lua_pushnumber takes a double, and widening the float is exact, so Lua sees the same
            // value the painter holds.
            LuaDLL.lua_pushnumber(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index brushScale on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_drawLerpDamp(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            float value = painter.drawLerpDamp;
            LuaDLL.lua_pushnumber(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index drawLerpDamp on a nil value");
        }
    }

    /// <summary>
    /// Getter for paintColorful, the painter's Color array.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_paintColorful(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            // Pushed with ToLua.Push. The setter below replaces the field with whatever array it
            // converts from Lua.
            Color[] value = painter.paintColorful;
            ToLua.Push(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index paintColorful on a nil value");
        }
    }

    /// <summary>
    /// Getter for colorChangeRate, pushed as a number like the other float properties.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_colorChangeRate(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            float value = painter.colorChangeRate;
            LuaDLL.lua_pushnumber(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index colorChangeRate on a nil value");
        }
    }

    /// <summary>
    /// Getter for isAutoInit, pushed as a boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isAutoInit(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            bool value = painter.isAutoInit;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index isAutoInit on a nil value");
        }
    }

    /// <summary>
    /// Getter for isAutoDestroy, pushed as a boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isAutoDestroy(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            bool value = painter.isAutoDestroy;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index isAutoDestroy on a nil value");
        }
    }

    /// <summary>
    /// Getter for isShowSource, pushed as a boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isShowSource(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            bool value = painter.isShowSource;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index isShowSource on a nil value");
        }
    }

    /// <summary>
    /// Getter for sortingLayerName.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_sortingLayerName(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            string value = painter.sortingLayerName;
            // The painter's string goes to lua_pushstring as it is; the setter reads it back with
            // ToLua.CheckString.
            LuaDLL.lua_pushstring(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index sortingLayerName on a nil value");
        }
    }

    /// <summary>
    /// Getter for sortingOrder.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_sortingOrder(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            int value = painter.sortingOrder;
            // The int goes out with lua_pushinteger. The setter reads it back as a number and
            // truncates it.
            LuaDLL.lua_pushinteger(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index sortingOrder on a nil value");
        }
    }

    /// <summary>
    /// Getter for renderTexture. Register gives it no setter, so this binding cannot assign it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_renderTexture(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            RenderTexture value = painter.renderTexture;
            ToLua.Push(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index renderTexture on a nil value");
        }
    }

    /// <summary>
    /// Getter for isInited. Lua can query the flag but cannot set it, because no setter is
    /// registered.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isInited(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            bool value = painter.isInited;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index isInited on a nil value");
        }
    }

    /// <summary>
    /// Getter for penMat. It is read-only from Lua; its value comes from the painter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_penMat(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            Material value = painter.penMat;
            ToLua.Push(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index penMat on a nil value");
        }
    }

    /// <summary>
    /// Getter for canvasMat. It is read-only from Lua, like penMat.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_canvasMat(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            Material value = painter.canvasMat;
            ToLua.Push(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index canvasMat on a nil value");
        }
    }

    /// <summary>
    /// Getter for isErase, pushed as a boolean.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_isErase(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            bool value = painter.isErase;
            LuaDLL.lua_pushboolean(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index isErase on a nil value");
        }
    }

    /// <summary>
    /// Getter for penColor.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_penColor(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            // Color is a struct, so this reads a copy of the field. Changing the Lua value does
            // not affect the painter until it is assigned back through set_penColor.
            Color value = painter.penColor;
            ToLua.Push(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index penColor on a nil value");
        }
    }

    /// <summary>
    /// Getter for canvasColor. Like penColor, it hands Lua a copy of the struct.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_canvasColor(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            Color value = painter.canvasColor;
            ToLua.Push(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index canvasColor on a nil value");
        }
    }

    /// <summary>
    /// Getter for canvasAlpha, pushed as a number.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_canvasAlpha(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            float value = painter.canvasAlpha;
            LuaDLL.lua_pushnumber(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index canvasAlpha on a nil value");
        }
    }

    /// <summary>
    /// Getter for sourceTexture.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_sourceTexture(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            Texture value = painter.sourceTexture;
            ToLua.Push(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index sourceTexture on a nil value");
        }
    }

    /// <summary>
    /// Getter for maskTexture.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_maskTexture(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            Texture value = painter.maskTexture;
            ToLua.Push(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index maskTexture on a nil value");
        }
    }

    /// <summary>
    /// Getter for canvasWidth. canvasWidth and canvasHeight go to Lua with lua_pushinteger.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_canvasWidth(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            int value = painter.canvasWidth;
            LuaDLL.lua_pushinteger(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index canvasWidth on a nil value");
        }
    }

    /// <summary>
    /// Getter for canvasHeight.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_canvasHeight(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            int value = painter.canvasHeight;
            LuaDLL.lua_pushinteger(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index canvasHeight on a nil value");
        }
    }

    /// <summary>
    /// Getter for paintShader.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_paintShader(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            Shader value = painter.paintShader;
            // UnityEngine.Shader is a sealed class, so the PushSealed variant of Push is used for
            // it.
            ToLua.PushSealed(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index paintShader on a nil value");
        }
    }

    /// <summary>
    /// Getter for scribbleShader. It is pushed with PushSealed, like paintShader.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_scribbleShader(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            Shader value = painter.scribbleShader;
            ToLua.PushSealed(L, value);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index scribbleShader on a nil value");
        }
    }

    /// <summary>
    /// Setter for useSourceTexSize. In every setter below, slot 1 is the painter and slot 2 is the
    /// new value. The value is read and checked before the assignment, so a value of the wrong type
    /// raises a Lua error and leaves the property unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_useSourceTexSize(IntPtr L)
    {
        // Captured before the try so the catch block can report a nil receiver.
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            painter.useSourceTexSize = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index useSourceTexSize on a nil value");
        }
    }

    /// <summary>
    /// Setter for paintType.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_paintType(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            // The value must arrive as the PaintType enum. CheckObject returns it boxed and the
            // cast unboxes it.
            RenderTexturePainter.PaintType value = (RenderTexturePainter.PaintType)ToLua.CheckObject(L, 2, typeof(RenderTexturePainter.PaintType));
            painter.paintType = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index paintType on a nil value");
        }
    }

    /// <summary>
    /// Setter for useVectorGraphic. luaL_checkboolean requires a boolean in slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_useVectorGraphic(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            painter.useVectorGraphic = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index useVectorGraphic on a nil value");
        }
    }

    /// <summary>
    /// Setter for penTex.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_penTex(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            // The generic CheckObject checks slot 2 against Texture before the field is replaced.
            Texture value = (Texture)ToLua.CheckObject<Texture>(L, 2);
            painter.penTex = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index penTex on a nil value");
        }
    }

    /// <summary>
    /// Setter for brushScale.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_brushScale(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            // The double from Lua is narrowed to float, so precision is rounded. For example, 0.1
            // becomes the nearest float, about 0.100000001.
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            painter.brushScale = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index brushScale on a nil value");
        }
    }

    /// <summary>
    /// Setter for drawLerpDamp. The number is narrowed to float, as in brushScale.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_drawLerpDamp(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            painter.drawLerpDamp = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index drawLerpDamp on a nil value");
        }
    }

    /// <summary>
    /// Setter for paintColorful.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_paintColorful(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            // CheckStructArray<Color> converts the Lua value in slot 2 into a Color[], which then
            // replaces the painter's array as a whole.
            Color[] value = ToLua.CheckStructArray<Color>(L, 2);
            painter.paintColorful = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index paintColorful on a nil value");
        }
    }

    /// <summary>
    /// Setter for colorChangeRate, narrowed from double to float.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_colorChangeRate(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            painter.colorChangeRate = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index colorChangeRate on a nil value");
        }
    }

    /// <summary>
    /// Setter for isAutoInit. It requires a boolean in slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_isAutoInit(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            painter.isAutoInit = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index isAutoInit on a nil value");
        }
    }

    /// <summary>
    /// Setter for isAutoDestroy. It requires a boolean in slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_isAutoDestroy(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            painter.isAutoDestroy = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index isAutoDestroy on a nil value");
        }
    }

    /// <summary>
    /// Setter for isShowSource. It requires a boolean in slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_isShowSource(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            painter.isShowSource = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index isShowSource on a nil value");
        }
    }

    /// <summary>
    /// Setter for sortingLayerName.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_sortingLayerName(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            // ToLua.CheckString reads slot 2 as the new layer name.
            string value = ToLua.CheckString(L, 2);
            painter.sortingLayerName = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index sortingLayerName on a nil value");
        }
    }

    /// <summary>
    /// Setter for sortingOrder.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_sortingOrder(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            // The cast truncates toward zero, so 2.9 becomes 2 and -2.9 becomes -2. Fractional
            // orders are not rounded to the nearest integer.
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            painter.sortingOrder = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index sortingOrder on a nil value");
        }
    }

    /// <summary>
    /// Setter for isErase. It requires a boolean in slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_isErase(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            painter.isErase = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index isErase on a nil value");
        }
    }

    /// <summary>
    /// Setter for penColor.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_penColor(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            // ToColor reads the Lua color in slot 2 into a Color struct. The painter keeps its own
            // copy, so later edits of the Lua value do not reach it.
            Color value = ToLua.ToColor(L, 2);
            painter.penColor = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index penColor on a nil value");
        }
    }

    /// <summary>
    /// Setter for canvasColor. The struct is copied into the painter, as in penColor.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_canvasColor(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            Color value = ToLua.ToColor(L, 2);
            painter.canvasColor = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index canvasColor on a nil value");
        }
    }

    /// <summary>
    /// Setter for canvasAlpha.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_canvasAlpha(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            // The number is narrowed from double to float before the assignment.
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            painter.canvasAlpha = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index canvasAlpha on a nil value");
        }
    }

    /// <summary>
    /// Setter for sourceTexture. Slot 2 is checked against Texture.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_sourceTexture(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            Texture value = (Texture)ToLua.CheckObject<Texture>(L, 2);
            painter.sourceTexture = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index sourceTexture on a nil value");
        }
    }

    /// <summary>
    /// Setter for maskTexture. Slot 2 is checked against Texture.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_maskTexture(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            Texture value = (Texture)ToLua.CheckObject<Texture>(L, 2);
            painter.maskTexture = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index maskTexture on a nil value");
        }
    }

    /// <summary>
    /// Setter for canvasWidth.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_canvasWidth(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            // Truncates like sortingOrder: 511.7 becomes 511, and -0.5 becomes 0.
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            painter.canvasWidth = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index canvasWidth on a nil value");
        }
    }

    /// <summary>
    /// Setter for canvasHeight. The number is truncated toward zero, as in canvasWidth.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_canvasHeight(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            painter.canvasHeight = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index canvasHeight on a nil value");
        }
    }

    /// <summary>
    /// Setter for paintShader.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_paintShader(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            // Slot 2 is checked with the non-generic CheckObject against typeof(Shader), the same
            // type the getter pushes with PushSealed.
            Shader value = (Shader)ToLua.CheckObject(L, 2, typeof(Shader));
            painter.paintShader = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index paintShader on a nil value");
        }
    }

    /// <summary>
    /// Setter for scribbleShader. It checks slot 2 against Shader, as in paintShader.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_scribbleShader(IntPtr L)
    {
        object target = null;

        try
        {
            target = ToLua.ToObject(L, 1);
            RenderTexturePainter painter = (RenderTexturePainter)target;
            Shader value = (Shader)ToLua.CheckObject(L, 2, typeof(Shader));
            painter.scribbleShader = value;
            return 0;
        }
        catch (Exception e)
        {
            // This is the same error path as every setter: the captured receiver and a message
            // naming the property go to toluaL_exception.
            return LuaDLL.toluaL_exception(L, e, target, "attempt to index scribbleShader on a nil value");
        }
    }
}
