/// <summary>
/// Binds Spine.SlotData to Lua through tolua. Register builds a class table in which each function
/// or property maps to one static callback below. Every callback gets the raw Lua state and reads
/// its arguments by stack position: the SlotData at 1 and any new value at 2. It then calls the
/// matching SlotData member, pushes any result and returns how many values it pushed. Register must
/// run on a LuaState before scripts use SlotData, and all registrations must stay between
/// BeginClass and EndClass. Exceptions inside a callback are passed to toluaL_exception rather than
/// allowed to leave the callback.
/// </summary>
public class Spine_SlotDataWrap {
    /// <summary>
    /// Every member is static, so this instance constructor is never needed to register or call the
    /// bindings.
    /// </summary>
    public Spine_SlotDataWrap() {
    }

    public static void Register(LuaInterface.LuaState L) {
        // Opens the class for Spine.SlotData with object as its base. Every RegFunction and RegVar
        // after this line attaches to that class until EndClass closes it.
        L.BeginClass(typeof(Spine.SlotData), typeof(object), null);
        // Scripts call this as an ordinary method, slot:ToString(). The __tostring entry below
        // instead serves Lua's tostring() through tolua's shared op_ToString rather than a wrapper
        // in this class.
        L.RegFunction("ToString", new LuaInterface.LuaCSFunction(ToString));
        // New is the only constructor exposed to scripts; it is routed to _CreateSpine_SlotData.
        L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateSpine_SlotData));
        L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
        // A null setter makes Index, Name and BoneData read-only from Lua. Only the colour
        // channels, the second-colour flag, the attachment name and the blend mode get setters.
        L.RegVar("Index", new LuaInterface.LuaCSFunction(get_Index), (LuaInterface.LuaCSFunction) null);
        L.RegVar("Name", new LuaInterface.LuaCSFunction(get_Name), (LuaInterface.LuaCSFunction) null);
        L.RegVar("BoneData", new LuaInterface.LuaCSFunction(get_BoneData), (LuaInterface.LuaCSFunction) null);
        // R, G, B and A are the first colour. R2, G2 and B2 are the second colour, which has no
        // alpha channel here.
        L.RegVar("R", new LuaInterface.LuaCSFunction(get_R), new LuaInterface.LuaCSFunction(set_R));
        L.RegVar("G", new LuaInterface.LuaCSFunction(get_G), new LuaInterface.LuaCSFunction(set_G));
        L.RegVar("B", new LuaInterface.LuaCSFunction(get_B), new LuaInterface.LuaCSFunction(set_B));
        L.RegVar("A", new LuaInterface.LuaCSFunction(get_A), new LuaInterface.LuaCSFunction(set_A));
        L.RegVar("R2", new LuaInterface.LuaCSFunction(get_R2), new LuaInterface.LuaCSFunction(set_R2));
        L.RegVar("G2", new LuaInterface.LuaCSFunction(get_G2), new LuaInterface.LuaCSFunction(set_G2));
        L.RegVar("B2", new LuaInterface.LuaCSFunction(get_B2), new LuaInterface.LuaCSFunction(set_B2));
        L.RegVar("HasSecondColor", new LuaInterface.LuaCSFunction(get_HasSecondColor), new LuaInterface.LuaCSFunction(set_HasSecondColor));
        L.RegVar("AttachmentName", new LuaInterface.LuaCSFunction(get_AttachmentName), new LuaInterface.LuaCSFunction(set_AttachmentName));
        L.RegVar("BlendMode", new LuaInterface.LuaCSFunction(get_BlendMode), new LuaInterface.LuaCSFunction(set_BlendMode));
        // Closes the class opened by BeginClass, so any further SlotData member registration has
        // to be placed above this call.
        L.EndClass();
    }

    /// <summary>
    /// Marks the method as a callback that the native Lua library calls through a function pointer,
    /// which ahead-of-time builds require for static methods passed this way.
    /// </summary>
    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateSpine_SlotData(System.IntPtr L) {
        try {
            // lua_gettop gives the number of arguments Lua passed. New(0, "hip", bone) gives 3,
            // and any other count, zero included, falls through to the error below.
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 3) {
                // luaL_checknumber returns a double, and the cast truncates toward zero, so 2.7
                // becomes index 2 and -1.5 becomes -1. A non-number raises a Lua error before
                // anything is built.
                int index = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                string name = LuaInterface.ToLua.CheckString(L, 2);
                // CheckObject rejects a third argument that is not a BoneData, so the constructor
                // only ever receives a typed bone.
                Spine.BoneData boneData = (Spine.BoneData) LuaInterface.ToLua.CheckObject<Spine.BoneData>(L, 3);
                Spine.SlotData slotData = new Spine.SlotData(index, name, boneData);
                // PushObject hands the new SlotData to Lua, and returning 1 tells Lua there is one
                // result on the stack.
                LuaInterface.ToLua.PushObject(L, (object) slotData);
                return 1;
            }
            // Reached only when the argument count is not exactly 3.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Spine.SlotData.New");
        } catch (System.Exception ex) {
            // Exceptions from the argument checks or from the SlotData constructor end up here, so
            // they are reported through tolua instead of leaving the callback.
            return LuaInterface.LuaDLL.toluaL_exception(L, ex);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int ToString(System.IntPtr L) {
        try {
            // Unlike the property getters, this checks that exactly one argument was passed and
            // that it is a SlotData before calling the member.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) LuaInterface.ToLua.CheckObject<Spine.SlotData>(L, 1);
            string str = slotData.ToString();
            LuaInterface.LuaDLL.lua_pushstring(L, str);
            return 1;
        } catch (System.Exception ex) {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex);
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Index(System.IntPtr L) {
        // o is declared outside the try so the catch can pass whatever was read to
        // toluaL_exception. It stays null when ToObject throws or the first argument is nil.
        object o = null;
        try {
            // ToObject does no type check, so the cast below is what rejects a wrong type, with an
            // InvalidCastException. A nil argument casts to null and fails at the property read
            // instead.
            o = LuaInterface.ToLua.ToObject(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) o;
            int index = slotData.Index;
            // Pushed as an integer, so Lua sees a whole number rather than a float.
            LuaInterface.LuaDLL.lua_pushinteger(L, index);
            return 1;
        } catch (System.Exception ex) {
            // The catch passes the object together with a message naming the member, so a failed
            // read of Index can be reported as an indexing error.
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index Index on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_Name(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) o;
            string name = slotData.Name;
            // Pushes Name as a Lua string; Name is read-only from Lua because no setter was
            // registered.
            LuaInterface.LuaDLL.lua_pushstring(L, name);
            return 1;
        } catch (System.Exception ex) {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index Name on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_BoneData(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) o;
            Spine.BoneData boneData = slotData.BoneData;
            // The bone goes back to Lua through PushObject, the same route New uses for the
            // SlotData it creates.
            LuaInterface.ToLua.PushObject(L, (object) boneData);
            return 1;
        } catch (System.Exception ex) {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index BoneData on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_R(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) o;
            float r = slotData.R;
            // Widening float to double is exact, so a channel stored as 0.5f reads in Lua as 0.5.
            LuaInterface.LuaDLL.lua_pushnumber(L, (double) r);
            return 1;
        } catch (System.Exception ex) {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index R on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_G(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) o;
            float g = slotData.G;
            // The green channel follows the same read-and-widen path as get_R, as do B, A and the
            // second-colour channels below.
            LuaInterface.LuaDLL.lua_pushnumber(L, (double) g);
            return 1;
        } catch (System.Exception ex) {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index G on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_B(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) o;
            float b = slotData.B;
            LuaInterface.LuaDLL.lua_pushnumber(L, (double) b);
            return 1;
        } catch (System.Exception ex) {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index B on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_A(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) o;
            float a = slotData.A;
            LuaInterface.LuaDLL.lua_pushnumber(L, (double) a);
            return 1;
        } catch (System.Exception ex) {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index A on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_R2(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) o;
            float r2 = slotData.R2;
            // R2 belongs to the second colour and is read the same way as R, whatever
            // HasSecondColor is set to.
            LuaInterface.LuaDLL.lua_pushnumber(L, (double) r2);
            return 1;
        } catch (System.Exception ex) {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index R2 on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_G2(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) o;
            float g2 = slotData.G2;
            LuaInterface.LuaDLL.lua_pushnumber(L, (double) g2);
            return 1;
        } catch (System.Exception ex) {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index G2 on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_B2(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) o;
            float b2 = slotData.B2;
            LuaInterface.LuaDLL.lua_pushnumber(L, (double) b2);
            return 1;
        } catch (System.Exception ex) {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index B2 on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_HasSecondColor(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) o;
            bool hasSecondColor = slotData.HasSecondColor;
            // Pushed as a Lua boolean, so scripts test it directly rather than comparing it with a
            // number.
            LuaInterface.LuaDLL.lua_pushboolean(L, hasSecondColor);
            return 1;
        } catch (System.Exception ex) {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index HasSecondColor on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_AttachmentName(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) o;
            string attachmentName = slotData.AttachmentName;
            // AttachmentName is pushed with lua_pushstring, the same way as Name.
            LuaInterface.LuaDLL.lua_pushstring(L, attachmentName);
            return 1;
        } catch (System.Exception ex) {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index AttachmentName on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int get_BlendMode(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) o;
            Spine.BlendMode blendMode = slotData.BlendMode;
            // The cast to System.Enum selects ToLua's enum overload of Push rather than the object
            // overload used for BoneData.
            LuaInterface.ToLua.Push(L, (System.Enum) blendMode);
            return 1;
        } catch (System.Exception ex) {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index BlendMode on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_R(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) o;
            // Narrowing double to float rounds to the nearest float, so 0.1 from Lua is stored as
            // about 0.100000001. A non-number raises a Lua error before the assignment runs.
            float r = (float) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            slotData.R = r;
            // Setters push nothing, so they return 0 results.
            return 0;
        } catch (System.Exception ex) {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index R on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_G(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) o;
            float g = (float) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            // Green uses the same check, narrowing and assignment as set_R. If argument 2 is
            // missing, luaL_checknumber fails before the slot is changed.
            slotData.G = g;
            return 0;
        } catch (System.Exception ex) {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index G on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_B(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) o;
            float b = (float) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            slotData.B = b;
            return 0;
        } catch (System.Exception ex) {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index B on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_A(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) o;
            float a = (float) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            // Alpha is stored with no clamping in this wrapper, so a value such as 1.5 reaches
            // SlotData unchanged.
            slotData.A = a;
            return 0;
        } catch (System.Exception ex) {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index A on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_R2(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) o;
            float r2 = (float) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            // The second-colour channels are written whether or not HasSecondColor is true; this
            // setter does not change the flag.
            slotData.R2 = r2;
            return 0;
        } catch (System.Exception ex) {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index R2 on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_G2(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) o;
            float g2 = (float) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            slotData.G2 = g2;
            return 0;
        } catch (System.Exception ex) {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index G2 on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_B2(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) o;
            float b2 = (float) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            slotData.B2 = b2;
            return 0;
        } catch (System.Exception ex) {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index B2 on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_HasSecondColor(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) o;
            // Argument 2 is read with luaL_checkboolean, and the value it returns is stored as
            // given.
            bool hasSecondColor = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            slotData.HasSecondColor = hasSecondColor;
            return 0;
        } catch (System.Exception ex) {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index HasSecondColor on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_AttachmentName(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) o;
            // CheckString reads the new attachment name the same way New reads the slot name.
            string attachmentName = LuaInterface.ToLua.CheckString(L, 2);
            slotData.AttachmentName = attachmentName;
            return 0;
        } catch (System.Exception ex) {
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index AttachmentName on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    private static int set_BlendMode(System.IntPtr L) {
        object o = null;
        try {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Spine.SlotData slotData = (Spine.SlotData) o;
            // CheckObject checks argument 2 against Spine.BlendMode before the unboxing cast, so
            // the assignment only runs once the value has been read as that enum.
            Spine.BlendMode blendMode = (Spine.BlendMode) LuaInterface.ToLua.CheckObject(L, 2, typeof(Spine.BlendMode));
            slotData.BlendMode = blendMode;
            return 0;
        } catch (System.Exception ex) {
            // As in the other setters, a nil slot or a bad value ends here, and nothing is
            // assigned when the failure comes before the assignment line.
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index BlendMode on a nil value");
        }
    }
}
