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
        L.RegFunction("ToString", (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(ToString));
        // New is the only constructor exposed to scripts; it is routed to _CreateSpine_SlotData.
        L.RegFunction("New", (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(_CreateSpine_SlotData));
        L.RegFunction("__tostring", (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
        // A null setter makes Index, Name and BoneData read-only from Lua. Only the colour
        // channels, the second-colour flag, the attachment name and the blend mode get setters.
        L.RegVar("Index", (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(get_Index), (LuaInterface.LuaCSFunction) null);
        L.RegVar("Name", (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(get_Name), (LuaInterface.LuaCSFunction) null);
        L.RegVar("BoneData", (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(get_BoneData), (LuaInterface.LuaCSFunction) null);
        // R, G, B and A are the first colour. R2, G2 and B2 are the second colour, which has no
        // alpha channel here.
        L.RegVar("R", (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(get_R), (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(set_R));
        L.RegVar("G", (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(get_G), (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(set_G));
        L.RegVar("B", (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(get_B), (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(set_B));
        L.RegVar("A", (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(get_A), (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(set_A));
        L.RegVar("R2", (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(get_R2), (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(set_R2));
        L.RegVar("G2", (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(get_G2), (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(set_G2));
        L.RegVar("B2", (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(get_B2), (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(set_B2));
        L.RegVar("HasSecondColor", (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(get_HasSecondColor), (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(set_HasSecondColor));
        L.RegVar("AttachmentName", (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(get_AttachmentName), (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(set_AttachmentName));
        L.RegVar("BlendMode", (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(get_BlendMode), (LuaInterface.LuaCSFunction) new LuaInterface.LuaCSFunction(set_BlendMode));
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
            int num1 = LuaInterface.LuaDLL.lua_gettop(L);
            if (num1 == 3) {
                // luaL_checknumber returns a double, and the cast truncates toward zero, so 2.7
                // becomes index 2 and -1.5 becomes -1. A non-number raises a Lua error before
                // anything is built.
                int num2 = (int) LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                string str1 = LuaInterface.ToLua.CheckString(L, 2);
                // CheckObject rejects a third argument that is not a BoneData, so the constructor
                // only ever receives a typed bone.
                Spine.BoneData bonedata1 = (Spine.BoneData) LuaInterface.ToLua.CheckObject<Spine.BoneData>(L, 3);
                Spine.SlotData slotdata1 = new Spine.SlotData(num2, str1, bonedata1);
                // PushObject hands the new SlotData to Lua, and returning 1 tells Lua there is one
                // result on the stack.
                LuaInterface.ToLua.PushObject(L, (object) slotdata1);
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
            Spine.SlotData slotdata1 = (Spine.SlotData) LuaInterface.ToLua.CheckObject<Spine.SlotData>(L, 1);
            string str1 = slotdata1.ToString();
            LuaInterface.LuaDLL.lua_pushstring(L, str1);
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
            Spine.SlotData slotdata1 = (Spine.SlotData) o;
            int num1 = slotdata1.Index;
            // Pushed as an integer, so Lua sees a whole number rather than a float.
            LuaInterface.LuaDLL.lua_pushinteger(L, num1);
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
            Spine.SlotData slotdata1 = (Spine.SlotData) o;
            string str1 = slotdata1.Name;
            // Pushes Name as a Lua string; Name is read-only from Lua because no setter was
            // registered.
            LuaInterface.LuaDLL.lua_pushstring(L, str1);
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
            Spine.SlotData slotdata1 = (Spine.SlotData) o;
            Spine.BoneData bonedata1 = slotdata1.BoneData;
            // The bone goes back to Lua through PushObject, the same route New uses for the
            // SlotData it creates.
            LuaInterface.ToLua.PushObject(L, (object) bonedata1);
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
            Spine.SlotData slotdata1 = (Spine.SlotData) o;
            float num1 = slotdata1.R;
            // Widening float to double is exact, so a channel stored as 0.5f reads in Lua as 0.5.
            LuaInterface.LuaDLL.lua_pushnumber(L, (double) num1);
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
            Spine.SlotData slotdata1 = (Spine.SlotData) o;
            float num1 = slotdata1.G;
            // The green channel follows the same read-and-widen path as get_R, as do B, A and the
            // second-colour channels below.
            LuaInterface.LuaDLL.lua_pushnumber(L, (double) num1);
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
            Spine.SlotData slotdata1 = (Spine.SlotData) o;
            float num1 = slotdata1.B;
            LuaInterface.LuaDLL.lua_pushnumber(L, (double) num1);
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
            Spine.SlotData slotdata1 = (Spine.SlotData) o;
            float num1 = slotdata1.A;
            LuaInterface.LuaDLL.lua_pushnumber(L, (double) num1);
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
            Spine.SlotData slotdata1 = (Spine.SlotData) o;
            float num1 = slotdata1.R2;
            // R2 belongs to the second colour and is read the same way as R, whatever
            // HasSecondColor is set to.
            LuaInterface.LuaDLL.lua_pushnumber(L, (double) num1);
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
            Spine.SlotData slotdata1 = (Spine.SlotData) o;
            float num1 = slotdata1.G2;
            LuaInterface.LuaDLL.lua_pushnumber(L, (double) num1);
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
            Spine.SlotData slotdata1 = (Spine.SlotData) o;
            float num1 = slotdata1.B2;
            LuaInterface.LuaDLL.lua_pushnumber(L, (double) num1);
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
            Spine.SlotData slotdata1 = (Spine.SlotData) o;
            bool flag1 = slotdata1.HasSecondColor;
            // Pushed as a Lua boolean, so scripts test it directly rather than comparing it with a
            // number.
            LuaInterface.LuaDLL.lua_pushboolean(L, flag1);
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
            Spine.SlotData slotdata1 = (Spine.SlotData) o;
            string str1 = slotdata1.AttachmentName;
            // AttachmentName is pushed with lua_pushstring, the same way as Name.
            LuaInterface.LuaDLL.lua_pushstring(L, str1);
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
            Spine.SlotData slotdata1 = (Spine.SlotData) o;
            Spine.BlendMode blendmode1 = slotdata1.BlendMode;
            // The cast to System.Enum selects ToLua's enum overload of Push rather than the object
            // overload used for BoneData.
            LuaInterface.ToLua.Push(L, (System.Enum) blendmode1);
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
            Spine.SlotData slotdata1 = (Spine.SlotData) o;
            // Narrowing double to float rounds to the nearest float, so 0.1 from Lua is stored as
            // about 0.100000001. A non-number raises a Lua error before the assignment runs.
            float num1 = (float) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            slotdata1.R = num1;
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
            Spine.SlotData slotdata1 = (Spine.SlotData) o;
            float num1 = (float) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            // Green uses the same check, narrowing and assignment as set_R. If argument 2 is
            // missing, luaL_checknumber fails before the slot is changed.
            slotdata1.G = num1;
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
            Spine.SlotData slotdata1 = (Spine.SlotData) o;
            float num1 = (float) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            slotdata1.B = num1;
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
            Spine.SlotData slotdata1 = (Spine.SlotData) o;
            float num1 = (float) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            // Alpha is stored with no clamping in this wrapper, so a value such as 1.5 reaches
            // SlotData unchanged.
            slotdata1.A = num1;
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
            Spine.SlotData slotdata1 = (Spine.SlotData) o;
            float num1 = (float) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            // The second-colour channels are written whether or not HasSecondColor is true; this
            // setter does not change the flag.
            slotdata1.R2 = num1;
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
            Spine.SlotData slotdata1 = (Spine.SlotData) o;
            float num1 = (float) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            slotdata1.G2 = num1;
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
            Spine.SlotData slotdata1 = (Spine.SlotData) o;
            float num1 = (float) LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            slotdata1.B2 = num1;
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
            Spine.SlotData slotdata1 = (Spine.SlotData) o;
            // Argument 2 is read with luaL_checkboolean, and the value it returns is stored as
            // given.
            bool flag1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            slotdata1.HasSecondColor = flag1;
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
            Spine.SlotData slotdata1 = (Spine.SlotData) o;
            // CheckString reads the new attachment name the same way New reads the slot name.
            string str1 = LuaInterface.ToLua.CheckString(L, 2);
            slotdata1.AttachmentName = str1;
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
            Spine.SlotData slotdata1 = (Spine.SlotData) o;
            // CheckObject checks argument 2 against Spine.BlendMode before the unboxing cast, so
            // the assignment only runs once the value has been read as that enum.
            Spine.BlendMode blendmode1 = (Spine.BlendMode) LuaInterface.ToLua.CheckObject(L, 2, typeof(Spine.BlendMode));
            slotdata1.BlendMode = blendmode1;
            return 0;
        } catch (System.Exception ex) {
            // As in the other setters, a nil slot or a bad value ends here, and nothing is
            // assigned when the failure comes before the assignment line.
            return LuaInterface.LuaDLL.toluaL_exception(L, ex, o, "attempt to index BlendMode on a nil value");
        }
    }
}
