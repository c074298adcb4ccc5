/*
 * Turns Lua functions into typed CLR delegates, so Lua code can be passed where a
 * UnityAction<bool>, an Action of touch events, a DragonBones listener, or a DOTween getter or
 * setter is expected. Each factory method takes the same path: a null function yields an inert
 * delegate. Otherwise a per-type Event wrapper is built around the function, plus the self table
 * when flag is true. A delegate is bound to the wrapper's Call or CallWithSelf, and the wrapper's
 * method field is filled from that delegate before it is returned. Paired Check and Push methods
 * test a Lua stack slot for the delegate type and push a delegate through ToLua.
 */
using System;
using LuaInterface;

public partial class DelegateFactory {
    /// <summary>
    /// Builds a UnityAction&lt;bool&gt; around func; flag alone decides whether self takes part,
    /// for example flag true with func f and table t binds to CallWithSelf on a wrapper holding
    /// both.
    /// </summary>
    public UnityEngine.Events.UnityAction<bool> UnityEngine_Events_UnityAction_bool(LuaFunction func, LuaTable self, bool flag) {
        // A null func is not treated as an error: the caller still receives a callable delegate,
        // so code invoking it needs no null check of its own.
        if (func == null) {
            // The inert delegate accepts the bool and ignores it.
            return (param0) => { };
        }

        // With flag false, self is ignored even when it is non-null; only func reaches the
        // wrapper.
        if (flag == false) {
            // The returned delegate keeps this wrapper as its target, so the wrapper stays alive
            // for as long as the delegate is referenced.
            UnityEngine_Events_UnityAction_bool_Event fobj = new UnityEngine_Events_UnityAction_bool_Event(func);
            // Binding to Call selects the wrapper entry point that is not given a self table.
            UnityEngine.Events.UnityAction<bool> ret = new UnityEngine.Events.UnityAction<bool>(fobj.Call);
            // ret.Method is the MethodInfo of fobj.Call, so this assignment can only run after ret
            // exists; it records on the wrapper which of its two entry points the delegate
            // targets.
            fobj.method = ret.Method;
            return ret;
        }
        else {
            // In this branch the wrapper is constructed with both func and self.
            UnityEngine_Events_UnityAction_bool_Event fobj = new UnityEngine_Events_UnityAction_bool_Event(func, self);
            // Because CallWithSelf is bound here, the MethodInfo stored on the next line differs
            // from the one stored in the flag-false branch.
            UnityEngine.Events.UnityAction<bool> ret = new UnityEngine.Events.UnityAction<bool>(fobj.CallWithSelf);
            fobj.method = ret.Method;
            return ret;
        }
    }

    /// <summary>
    /// Reports whether the value at stack index pos in Lua state L can serve as a
    /// UnityAction&lt;bool&gt;; the decision itself is made by TypeChecker.CheckDelegateType.
    /// </summary>
    bool Check_UnityEngine_Events_UnityAction_bool(System.IntPtr L, int pos) {
        // typeof of the closed generic type names the exact delegate type the slot is tested
        // against.
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<bool>), L, pos);
    }

    /// <summary>
    /// Hands o to ToLua for placement on the stack of L.
    /// </summary>
    void Push_UnityEngine_Events_UnityAction_bool(System.IntPtr L, UnityEngine.Events.UnityAction<bool> o) {
        // The as-cast gives the argument the static type Delegate, so overload resolution binds
        // the Push overload for Delegate; a null o stays null through the cast.
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Same construction for an Action taking a SpriteLayerInputManager.TouchEvent, where the touch
    /// event is the single argument of the delegate.
    /// </summary>
    public System.Action<SpriteLayerInputManager.TouchEvent> System_Action_SpriteLayerInputManager_TouchEvent(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // Touch events delivered to a delegate built from a null function are dropped without
            // effect.
            return (param0) => { };
        }

        // The flag test mirrors the UnityAction factory above: false captures func only, true adds
        // self.
        if (flag == false) {
            // Only func is captured, so self plays no part in delegates made by this branch.
            System_Action_SpriteLayerInputManager_TouchEvent_Event fobj = new System_Action_SpriteLayerInputManager_TouchEvent_Event(func);
            System.Action<SpriteLayerInputManager.TouchEvent> ret = new System.Action<SpriteLayerInputManager.TouchEvent>(fobj.Call);
            // Stores Call's MethodInfo on the wrapper, read from the delegate just created.
            fobj.method = ret.Method;
            return ret;
        }
        else {
            // Here the handler is paired with self so that CallWithSelf can be the bound entry
            // point.
            System_Action_SpriteLayerInputManager_TouchEvent_Event fobj = new System_Action_SpriteLayerInputManager_TouchEvent_Event(func, self);
            System.Action<SpriteLayerInputManager.TouchEvent> ret = new System.Action<SpriteLayerInputManager.TouchEvent>(fobj.CallWithSelf);
            // Reading Method from this delegate yields the MethodInfo of CallWithSelf.
            fobj.method = ret.Method;
            return ret;
        }
    }

    /// <summary>
    /// Tests slot pos of L against Action&lt;SpriteLayerInputManager.TouchEvent&gt; via
    /// TypeChecker.
    /// </summary>
    bool Check_System_Action_SpriteLayerInputManager_TouchEvent(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<SpriteLayerInputManager.TouchEvent>), L, pos);
    }

    /// <summary>
    /// Like the other Push methods, relies on the Delegate overload of ToLua.Push chosen by the
    /// cast below.
    /// </summary>
    void Push_System_Action_SpriteLayerInputManager_TouchEvent(System.IntPtr L, System.Action<SpriteLayerInputManager.TouchEvent> o) {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// DragonBones listener factory; unlike the one-argument delegates above,
    /// ListenerDelegate&lt;EventObject&gt; takes two parameters.
    /// </summary>
    public DragonBones.ListenerDelegate<DragonBones.EventObject> DragonBones_ListenerDelegate_DragonBones_EventObject(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // The inert fallback must declare two parameters to match the delegate's signature,
            // and it discards both.
            return (param0, param1) => { };
        }

        if (flag == false) {
            // Wrapper for the listener without self; its Call must fit the two-parameter signature
            // for the delegate construction on the next line to compile.
            DragonBones_ListenerDelegate_DragonBones_EventObject_Event fobj = new DragonBones_ListenerDelegate_DragonBones_EventObject_Event(func);
            DragonBones.ListenerDelegate<DragonBones.EventObject> ret = new DragonBones.ListenerDelegate<DragonBones.EventObject>(fobj.Call);
            // Assignment order matters as elsewhere: the MethodInfo only becomes available once
            // ret is built.
            fobj.method = ret.Method;
            return ret;
        }
        else {
            // With flag true the listener wrapper keeps self together with func.
            DragonBones_ListenerDelegate_DragonBones_EventObject_Event fobj = new DragonBones_ListenerDelegate_DragonBones_EventObject_Event(func, self);
            DragonBones.ListenerDelegate<DragonBones.EventObject> ret = new DragonBones.ListenerDelegate<DragonBones.EventObject>(fobj.CallWithSelf);
            fobj.method = ret.Method;
            return ret;
        }
    }

    /// <summary>
    /// Checks slot pos of L against the DragonBones listener type, including its EventObject type
    /// argument.
    /// </summary>
    bool Check_DragonBones_ListenerDelegate_DragonBones_EventObject(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DragonBones.ListenerDelegate<DragonBones.EventObject>), L, pos);
    }

    /// <summary>
    /// Pushes a listener delegate onto the stack of L through the Delegate overload.
    /// </summary>
    void Push_DragonBones_ListenerDelegate_DragonBones_EventObject(System.IntPtr L, DragonBones.ListenerDelegate<DragonBones.EventObject> o) {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// First of the DOTween getter and setter factories; a getter has to return a value, so its
    /// null fallback produces one rather than merely doing nothing.
    /// </summary>
    public DG.Tweening.Core.DOGetter<float> DG_Tweening_Core_DOGetter_float(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // A getter built from a null function reads as 0f on every call.
            return () => { return default(float); };
        }

        if (flag == false) {
            DG_Tweening_Core_DOGetter_float_Event fobj = new DG_Tweening_Core_DOGetter_float_Event(func);
            // Binding follows the same rule as the void delegates; what the getter returns comes
            // from whichever wrapper method is bound.
            DG.Tweening.Core.DOGetter<float> ret = new DG.Tweening.Core.DOGetter<float>(fobj.Call);
            fobj.method = ret.Method;
            return ret;
        }
        else {
            DG_Tweening_Core_DOGetter_float_Event fobj = new DG_Tweening_Core_DOGetter_float_Event(func, self);
            // Self-carrying float getter, bound to CallWithSelf.
            DG.Tweening.Core.DOGetter<float> ret = new DG.Tweening.Core.DOGetter<float>(fobj.CallWithSelf);
            fobj.method = ret.Method;
            return ret;
        }
    }

    /// <summary>
    /// Tests slot pos for a DOGetter&lt;float&gt;; paired with the Push method below for the same
    /// type.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_float(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<float>), L, pos);
    }

    /// <summary>
    /// Pushes a float getter onto the stack of L.
    /// </summary>
    void Push_DG_Tweening_Core_DOGetter_float(System.IntPtr L, DG.Tweening.Core.DOGetter<float> o) {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Setter counterpart of the float getter: the delegate accepts one float per call.
    /// </summary>
    public DG.Tweening.Core.DOSetter<float> DG_Tweening_Core_DOSetter_float(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // Floats written to a setter built from a null function are discarded.
            return (param0) => { };
        }

        if (flag == false) {
            // Setter wrapper without self, bound to Call on the next line.
            DG_Tweening_Core_DOSetter_float_Event fobj = new DG_Tweening_Core_DOSetter_float_Event(func);
            DG.Tweening.Core.DOSetter<float> ret = new DG.Tweening.Core.DOSetter<float>(fobj.Call);
            fobj.method = ret.Method;
            return ret;
        }
        else {
            DG_Tweening_Core_DOSetter_float_Event fobj = new DG_Tweening_Core_DOSetter_float_Event(func, self);
            // With flag true the setter is bound to CallWithSelf, and that MethodInfo is stored on
            // the wrapper.
            DG.Tweening.Core.DOSetter<float> ret = new DG.Tweening.Core.DOSetter<float>(fobj.CallWithSelf);
            fobj.method = ret.Method;
            return ret;
        }
    }

    /// <summary>
    /// Tests slot pos of L against DOSetter&lt;float&gt;.
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_float(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<float>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_float(System.IntPtr L, DG.Tweening.Core.DOSetter<float> o) {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// double getter, identical in shape to the float getter.
    /// </summary>
    public DG.Tweening.Core.DOGetter<double> DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // The fallback getter yields 0.0.
            return () => { return default(double); };
        }

        if (flag == false) {
            // Wrapper holding func only; self is not passed.
            DG_Tweening_Core_DOGetter_double_Event fobj = new DG_Tweening_Core_DOGetter_double_Event(func);
            DG.Tweening.Core.DOGetter<double> ret = new DG.Tweening.Core.DOGetter<double>(fobj.Call);
            fobj.method = ret.Method;
            return ret;
        }
        else {
            DG_Tweening_Core_DOGetter_double_Event fobj = new DG_Tweening_Core_DOGetter_double_Event(func, self);
            DG.Tweening.Core.DOGetter<double> ret = new DG.Tweening.Core.DOGetter<double>(fobj.CallWithSelf);
            fobj.method = ret.Method;
            return ret;
        }
    }

    /// <summary>
    /// Tests slot pos against DOGetter&lt;double&gt;.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_double(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<double>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_double(System.IntPtr L, DG.Tweening.Core.DOGetter<double> o) {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// double setter; a null function yields a setter that ignores every value written to it.
    /// </summary>
    public DG.Tweening.Core.DOSetter<double> DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            return (param0) => { };
        }

        if (flag == false) {
            DG_Tweening_Core_DOSetter_double_Event fobj = new DG_Tweening_Core_DOSetter_double_Event(func);
            DG.Tweening.Core.DOSetter<double> ret = new DG.Tweening.Core.DOSetter<double>(fobj.Call);
            fobj.method = ret.Method;
            return ret;
        }
        else {
            DG_Tweening_Core_DOSetter_double_Event fobj = new DG_Tweening_Core_DOSetter_double_Event(func, self);
            // CallWithSelf variant of the double setter.
            DG.Tweening.Core.DOSetter<double> ret = new DG.Tweening.Core.DOSetter<double>(fobj.CallWithSelf);
            fobj.method = ret.Method;
            return ret;
        }
    }

    bool Check_DG_Tweening_Core_DOSetter_double(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<double>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_double(System.IntPtr L, DG.Tweening.Core.DOSetter<double> o) {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// int getter factory built the same way.
    /// </summary>
    public DG.Tweening.Core.DOGetter<int> DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // The fallback getter returns 0.
            return () => { return default(int); };
        }

        if (flag == false) {
            DG_Tweening_Core_DOGetter_int_Event fobj = new DG_Tweening_Core_DOGetter_int_Event(func);
            DG.Tweening.Core.DOGetter<int> ret = new DG.Tweening.Core.DOGetter<int>(fobj.Call);
            fobj.method = ret.Method;
            return ret;
        }
        else {
            DG_Tweening_Core_DOGetter_int_Event fobj = new DG_Tweening_Core_DOGetter_int_Event(func, self);
            // Self-carrying int getter.
            DG.Tweening.Core.DOGetter<int> ret = new DG.Tweening.Core.DOGetter<int>(fobj.CallWithSelf);
            fobj.method = ret.Method;
            return ret;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_int(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<int>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_int(System.IntPtr L, DG.Tweening.Core.DOGetter<int> o) {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// int setter factory, mirroring the double setter.
    /// </summary>
    public DG.Tweening.Core.DOSetter<int> DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            return (param0) => { };
        }

        if (flag == false) {
            DG_Tweening_Core_DOSetter_int_Event fobj = new DG_Tweening_Core_DOSetter_int_Event(func);
            DG.Tweening.Core.DOSetter<int> ret = new DG.Tweening.Core.DOSetter<int>(fobj.Call);
            fobj.method = ret.Method;
            return ret;
        }
        else {
            DG_Tweening_Core_DOSetter_int_Event fobj = new DG_Tweening_Core_DOSetter_int_Event(func, self);
            DG.Tweening.Core.DOSetter<int> ret = new DG.Tweening.Core.DOSetter<int>(fobj.CallWithSelf);
            fobj.method = ret.Method;
            return ret;
        }
    }

    /// <summary>
    /// Tests slot pos against DOSetter&lt;int&gt;.
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_int(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<int>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_int(System.IntPtr L, DG.Tweening.Core.DOSetter<int> o) {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// uint getter factory.
    /// </summary>
    public DG.Tweening.Core.DOGetter<uint> DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // The fallback returns 0u, which is also the smallest uint, so a missing getter reads
            // as the bottom of that type's range.
            return () => { return default(uint); };
        }

        if (flag == false) {
            DG_Tweening_Core_DOGetter_uint_Event fobj = new DG_Tweening_Core_DOGetter_uint_Event(func);
            DG.Tweening.Core.DOGetter<uint> ret = new DG.Tweening.Core.DOGetter<uint>(fobj.Call);
            fobj.method = ret.Method;
            return ret;
        }
        else {
            DG_Tweening_Core_DOGetter_uint_Event fobj = new DG_Tweening_Core_DOGetter_uint_Event(func, self);
            DG.Tweening.Core.DOGetter<uint> ret = new DG.Tweening.Core.DOGetter<uint>(fobj.CallWithSelf);
            fobj.method = ret.Method;
            return ret;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_uint(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<uint>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_uint(System.IntPtr L, DG.Tweening.Core.DOGetter<uint> o) {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// uint setter; writes to the null-function fallback have no effect.
    /// </summary>
    public DG.Tweening.Core.DOSetter<uint> DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            return (param0) => { };
        }

        if (flag == false) {
            DG_Tweening_Core_DOSetter_uint_Event fobj = new DG_Tweening_Core_DOSetter_uint_Event(func);
            DG.Tweening.Core.DOSetter<uint> ret = new DG.Tweening.Core.DOSetter<uint>(fobj.Call);
            fobj.method = ret.Method;
            return ret;
        }
        else {
            DG_Tweening_Core_DOSetter_uint_Event fobj = new DG_Tweening_Core_DOSetter_uint_Event(func, self);
            DG.Tweening.Core.DOSetter<uint> ret = new DG.Tweening.Core.DOSetter<uint>(fobj.CallWithSelf);
            fobj.method = ret.Method;
            return ret;
        }
    }

    bool Check_DG_Tweening_Core_DOSetter_uint(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<uint>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_uint(System.IntPtr L, DG.Tweening.Core.DOSetter<uint> o) {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// long getter factory.
    /// </summary>
    public DG.Tweening.Core.DOGetter<long> DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // The fallback getter returns 0L.
            return () => { return default(long); };
        }

        if (flag == false) {
            DG_Tweening_Core_DOGetter_long_Event fobj = new DG_Tweening_Core_DOGetter_long_Event(func);
            DG.Tweening.Core.DOGetter<long> ret = new DG.Tweening.Core.DOGetter<long>(fobj.Call);
            fobj.method = ret.Method;
            return ret;
        }
        else {
            DG_Tweening_Core_DOGetter_long_Event fobj = new DG_Tweening_Core_DOGetter_long_Event(func, self);
            DG.Tweening.Core.DOGetter<long> ret = new DG.Tweening.Core.DOGetter<long>(fobj.CallWithSelf);
            fobj.method = ret.Method;
            return ret;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_long(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<long>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_long(System.IntPtr L, DG.Tweening.Core.DOGetter<long> o) {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// long setter factory built on the same pattern.
    /// </summary>
    public DG.Tweening.Core.DOSetter<long> DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            return (param0) => { };
        }

        if (flag == false) {
            DG_Tweening_Core_DOSetter_long_Event fobj = new DG_Tweening_Core_DOSetter_long_Event(func);
            DG.Tweening.Core.DOSetter<long> ret = new DG.Tweening.Core.DOSetter<long>(fobj.Call);
            fobj.method = ret.Method;
            return ret;
        }
        else {
            DG_Tweening_Core_DOSetter_long_Event fobj = new DG_Tweening_Core_DOSetter_long_Event(func, self);
            // The MethodInfo recorded on the next line is that of CallWithSelf, since flag was
            // true.
            DG.Tweening.Core.DOSetter<long> ret = new DG.Tweening.Core.DOSetter<long>(fobj.CallWithSelf);
            fobj.method = ret.Method;
            return ret;
        }
    }

    bool Check_DG_Tweening_Core_DOSetter_long(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<long>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_long(System.IntPtr L, DG.Tweening.Core.DOSetter<long> o) {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// ulong getter factory.
    /// </summary>
    public DG.Tweening.Core.DOGetter<ulong> DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // The fallback yields 0UL, the lowest ulong value.
            return () => { return default(ulong); };
        }

        if (flag == false) {
            DG_Tweening_Core_DOGetter_ulong_Event fobj = new DG_Tweening_Core_DOGetter_ulong_Event(func);
            DG.Tweening.Core.DOGetter<ulong> ret = new DG.Tweening.Core.DOGetter<ulong>(fobj.Call);
            fobj.method = ret.Method;
            return ret;
        }
        else {
            DG_Tweening_Core_DOGetter_ulong_Event fobj = new DG_Tweening_Core_DOGetter_ulong_Event(func, self);
            DG.Tweening.Core.DOGetter<ulong> ret = new DG.Tweening.Core.DOGetter<ulong>(fobj.CallWithSelf);
            fobj.method = ret.Method;
            return ret;
        }
    }

    bool Check_DG_Tweening_Core_DOGetter_ulong(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<ulong>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_ulong(System.IntPtr L, DG.Tweening.Core.DOGetter<ulong> o) {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// ulong setter factory.
    /// </summary>
    public DG.Tweening.Core.DOSetter<ulong> DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            return (param0) => { };
        }

        if (flag == false) {
            DG_Tweening_Core_DOSetter_ulong_Event fobj = new DG_Tweening_Core_DOSetter_ulong_Event(func);
            DG.Tweening.Core.DOSetter<ulong> ret = new DG.Tweening.Core.DOSetter<ulong>(fobj.Call);
            fobj.method = ret.Method;
            return ret;
        }
        else {
            DG_Tweening_Core_DOSetter_ulong_Event fobj = new DG_Tweening_Core_DOSetter_ulong_Event(func, self);
            DG.Tweening.Core.DOSetter<ulong> ret = new DG.Tweening.Core.DOSetter<ulong>(fobj.CallWithSelf);
            fobj.method = ret.Method;
            return ret;
        }
    }

    /// <summary>
    /// Tests slot pos against DOSetter&lt;ulong&gt;.
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_ulong(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<ulong>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_ulong(System.IntPtr L, DG.Tweening.Core.DOSetter<ulong> o) {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// string getter; string is a reference type, unlike the numeric types above.
    /// </summary>
    public DG.Tweening.Core.DOGetter<string> DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // default(string) is null, so consumers of a getter built from a null function receive
            // null and must tolerate it.
            return () => { return default(string); };
        }

        if (flag == false) {
            // Wrapper without self for the string getter.
            DG_Tweening_Core_DOGetter_string_Event fobj = new DG_Tweening_Core_DOGetter_string_Event(func);
            DG.Tweening.Core.DOGetter<string> ret = new DG.Tweening.Core.DOGetter<string>(fobj.Call);
            fobj.method = ret.Method;
            return ret;
        }
        else {
            DG_Tweening_Core_DOGetter_string_Event fobj = new DG_Tweening_Core_DOGetter_string_Event(func, self);
            DG.Tweening.Core.DOGetter<string> ret = new DG.Tweening.Core.DOGetter<string>(fobj.CallWithSelf);
            fobj.method = ret.Method;
            return ret;
        }
    }

    /// <summary>
    /// Tests slot pos against DOGetter&lt;string&gt;.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_string(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<string>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_string(System.IntPtr L, DG.Tweening.Core.DOGetter<string> o) {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// string setter factory.
    /// </summary>
    public DG.Tweening.Core.DOSetter<string> DG_Tweening_Core_DOSetter_string(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // Strings written to the fallback setter, null included, are discarded.
            return (param0) => { };
        }

        if (flag == false) {
            DG_Tweening_Core_DOSetter_string_Event fobj = new DG_Tweening_Core_DOSetter_string_Event(func);
            DG.Tweening.Core.DOSetter<string> ret = new DG.Tweening.Core.DOSetter<string>(fobj.Call);
            fobj.method = ret.Method;
            return ret;
        }
        else {
            DG_Tweening_Core_DOSetter_string_Event fobj = new DG_Tweening_Core_DOSetter_string_Event(func, self);
            DG.Tweening.Core.DOSetter<string> ret = new DG.Tweening.Core.DOSetter<string>(fobj.CallWithSelf);
            fobj.method = ret.Method;
            return ret;
        }
    }

    /// <summary>
    /// Tests slot pos of L against DOSetter&lt;string&gt;.
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_string(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<string>), L, pos);
    }

    /// <summary>
    /// Pushes a string setter onto the stack of L, with null passed through unchanged.
    /// </summary>
    void Push_DG_Tweening_Core_DOSetter_string(System.IntPtr L, DG.Tweening.Core.DOSetter<string> o) {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Vector2 getter factory; Vector2 is a struct, so the getter returns it by value.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Vector2> DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // default(Vector2) has both components 0, so the fallback reads as the zero vector.
            return () => { return default(UnityEngine.Vector2); };
        }

        if (flag == false) {
            DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event fobj = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector2> ret = new DG.Tweening.Core.DOGetter<UnityEngine.Vector2>(fobj.Call);
            fobj.method = ret.Method;
            return ret;
        }
        else {
            // Vector2 getter paired with self.
            DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event fobj = new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Vector2> ret = new DG.Tweening.Core.DOGetter<UnityEngine.Vector2>(fobj.CallWithSelf);
            fobj.method = ret.Method;
            return ret;
        }
    }

    /// <summary>
    /// Tests slot pos against DOGetter&lt;UnityEngine.Vector2&gt;.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(System.IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(System.IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector2> o) {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Vector2 setter factory, the last one in this part of the class.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Vector2> DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // The fallback setter takes the Vector2 and ignores it.
            return (param0) => { };
        }

        if (flag == false) {
            // Setter wrapper without self, bound to Call.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event fobj = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector2> ret = new DG.Tweening.Core.DOSetter<UnityEngine.Vector2>(fobj.Call);
            fobj.method = ret.Method;
            return ret;
        }
        else {
            // With flag true the Vector2 setter wrapper holds both func and self.
            DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event fobj = new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Vector2> ret = new DG.Tweening.Core.DOSetter<UnityEngine.Vector2>(fobj.CallWithSelf);
            // Records CallWithSelf's MethodInfo on the wrapper before the delegate is returned.
            fobj.method = ret.Method;
            return ret;
        }
    }
}
