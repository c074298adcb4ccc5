/*
 * Bridges Lua functions and typed .NET delegates. CreateDelegate finds the factory registered for
 * a delegate type in dict. It then either rebuilds a delegate around a wrapper the function's
 * LuaState already holds for that function (and self), or calls the factory and registers the new
 * wrapper with that state. Each factory returns a do-nothing delegate when func is null; otherwise
 * it wraps func, binds Call or CallWithSelf by flag, and saves that MethodInfo in the wrapper's
 * method member, which the reuse path needs. RemoveDelegate takes one Lua-backed entry out of a
 * multicast chain and passes its Lua references to DelayDispose.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

public partial class DelegateFactory
{
    /// <summary>
    /// Builds a delegate of type t for a Lua function called without a self table. When func is
    /// given, the function's own LuaState acts as a cache, so repeated requests for the same
    /// function reuse one wrapper object. When func is omitted, the factory yields a placeholder
    /// delegate and nothing is cached.
    /// </summary>
    public static Delegate CreateDelegate(Type t, LuaFunction func = null)
    {
        DelegateCreate create = null;

        // dict is the only registration check: a delegate type with no factory in it fails here
        // with a LuaException that carries the readable type name, before any Lua state is
        // touched.
        if (!dict.TryGetValue(t, out create))
        {
            throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
        }

        if (func != null)
        {
            LuaState state = func.GetLuaState();
            // Asks the state for a wrapper already made for this exact function with no self. A
            // hit means the same function keeps mapping to the same wrapper object, which
            // RemoveDelegate relies on when it matches chain entries by their Target.
            LuaDelegate target = state.GetLuaDelegate(func);

            if (target != null)
            {
                // Reuse path: binds a fresh delegate of type t to the existing wrapper and the
                // MethodInfo the factory stored in target.method. This only works because every
                // factory sets method before returning.
                return Delegate.CreateDelegate(t, target, target.method);
            }
			else
			{
				// flag false makes the factory bind the no-self Call method, and null is passed
				// for self since it is unused on that path.
				Delegate d = create(func, null, false);
				// The new wrapper is recovered from the delegate's Target so that it can be
				// recorded against func.
				target = d.Target as LuaDelegate;
				// Registering the wrapper with the function's state makes the next CreateDelegate
				// call for the same func take the reuse branch above instead of building another
				// wrapper.
				state.AddLuaDelegate(target, func);
				return d;
			}
        }
        else
        {
            // With no function, the factory's func == null branch runs and returns a do-nothing or
            // default-returning delegate; nothing is added to any LuaState.
            return create(null, null, false);
        }        
    }
    
    /// <summary>
    /// Same flow as the single-argument overload, but the wrapper is cached per function-and-table
    /// pair and flag true makes the factory bind CallWithSelf, so the table is passed along when
    /// the delegate is invoked.
    /// </summary>
    public static Delegate CreateDelegate(Type t, LuaFunction func, LuaTable self)
    {
        DelegateCreate create = null;

        if (!dict.TryGetValue(t, out create))
        {
            throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
        }

        if (func != null)
        {
            LuaState state = func.GetLuaState();
            // The lookup is keyed on both func and self. One Lua function paired with two
            // different tables therefore yields two separate wrappers, and two separate removable
            // entries.
            LuaDelegate target = state.GetLuaDelegate(func, self);

            if (target != null)
            {
                return Delegate.CreateDelegate(t, target, target.method);
            }
            else
            {
                // flag true selects the factory branch that builds the wrapper with self and binds
                // CallWithSelf.
                Delegate d = create(func, self, true);
                target = d.Target as LuaDelegate;
                // Recorded under the same func and self pair that the lookup above uses, so a
                // later identical request is served from the cache.
                state.AddLuaDelegate(target, func, self);
                return d;
            }
        }
        else
        {
            // When func is null the factory tests func before flag, so flag true still yields the
            // no-op delegate and self is not used.
            return create(null, null, true);
        }
    }   
    
    /// <summary>
    /// Removes from obj the first chain entry whose wrapper holds func, then returns the shortened
    /// chain. Delegates are immutable, so callers must keep the returned value. Because of the
    /// break, an Action that had the same function added twice still holds one copy after a single
    /// call.
    /// </summary>
    public static Delegate RemoveDelegate(Delegate obj, LuaFunction func)
    {
        // func is dereferenced before the loop and obj right after, so both must be non-null here.
        LuaState state = func.GetLuaState();
        Delegate[] ds = obj.GetInvocationList();
    
        for (int i = 0; i < ds.Length; i++)
        {
            // Entries whose Target is not a LuaDelegate, such as plain C# handlers, are skipped by
            // the null check and stay in the chain.
            LuaDelegate ld = ds[i].Target as LuaDelegate;
    
            if (ld != null && ld.func == func)
            {
                // Delegate.Remove returns a new chain and returns null when the removed entry was
                // the only one, so the result can be null.
                obj = Delegate.Remove(obj, ds[i]);
                // Only the wrapper's function reference is queued for disposal on this path;
                // release is deferred through DelayDispose rather than done at once.
                state.DelayDispose(ld.func);
                break;
            }
        }
    
        return obj;
    }

    /// <summary>
    /// Removes dg from obj. A delegate that is not backed by a LuaDelegate is removed with a plain
    /// Delegate.Remove. A Lua-backed one is matched by its wrapper object, so any delegate built
    /// for the same cached wrapper removes the entry.
    /// </summary>
    public static Delegate RemoveDelegate(Delegate obj, Delegate dg)
    {
        LuaDelegate ld = dg.Target as LuaDelegate;

        if (ld == null)
        {
            // A non-Lua handler needs no Lua cleanup, so the method returns straight after the
            // standard removal.
            obj = Delegate.Remove(obj, dg);
            return obj;
        }

        // The state comes from the wrapper's own function, so the disposal calls below go to the
        // LuaState that owns those references.
        LuaState state = ld.func.GetLuaState();
        Delegate[] ds = obj.GetInvocationList();
    
        for (int i = 0; i < ds.Length; i++)
        {
            LuaDelegate ldi = ds[i].Target as LuaDelegate;

            // Wrappers are compared with ==. Entries created for the same function but a different
            // self table hold different wrappers and are not matched.
            if (ldi != null && ldi == ld)
            {
                obj = Delegate.Remove(obj, ds[i]);
                // Both the function and the self table held by the matched wrapper are queued for
                // deferred disposal, and the loop stops after the first match.
                state.DelayDispose(ldi.func);
                state.DelayDispose(ldi.self);
                break;
            }
        }

        return obj;
    }

    //Action
    public System.Action System_Action(LuaFunction func, LuaTable self, bool flag)
    {
        // func null returns a placeholder; otherwise flag false binds Call (no self) and flag true
        // binds CallWithSelf (self passed on). CreateDelegate relies on exactly this split.
        if (func == null)
        {
            // The empty lambda lets callers receive a non-null System.Action even without a Lua
            // function, so invoking it does nothing.
            System.Action objFunction = () =>
            {
            };
    		return objFunction;
        }
        else if (!flag)
        {
            // The wrapper holds func, and its Call method becomes the body of the returned
            // delegate.
            System_Action_Event objFunctionEvent = new System_Action_Event(func);
            System.Action objFunctionReturn = objFunctionEvent.Call;
            // Storing the bound MethodInfo is what lets CreateDelegate later call
            // Delegate.CreateDelegate(t, target, target.method) on a cached wrapper. It must be
            // set before the delegate leaves this method.
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
        else
        {
            System_Action_Event objFunctionEvent = new System_Action_Event(func, self);
            // CallWithSelf is bound instead of Call so that the self table given to the
            // constructor is passed to the Lua function on each invocation.
            System.Action objFunctionReturn = objFunctionEvent.CallWithSelf;
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
    }
    
    bool Check_System_Action(IntPtr L, int pos)
    {
        // Passes the exact delegate type so TypeChecker can judge whether the Lua value at stack
        // index pos fits a System.Action argument.
        return TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);
    }
    
    void Push_System_Action(IntPtr L, System.Action o)
    {
        // Pushing is left to ToLua.Push with no conversion done here.
        ToLua.Push(L, o);
    }
    
    //UnityAction
    public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)
    {
        // Same three-way choice as the System.Action factory, for UnityAction, with no arguments
        // and no return value.
        if (func == null)
        {
            // A no-op UnityAction is returned when no function is given, so callers get a non-null
            // delegate either way.
            UnityEngine.Events.UnityAction objFunction = () =>
            {
            };
    		return objFunction;
        }
        else if (!flag)
        {
            UnityEngine_Events_UnityAction_Event objFunctionEvent = new UnityEngine_Events_UnityAction_Event(func);
            UnityEngine.Events.UnityAction objFunctionReturn = objFunctionEvent.Call;
            // The MethodInfo of Call is kept on the wrapper for later reuse by CreateDelegate.
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
        else
        {
            UnityEngine_Events_UnityAction_Event objFunctionEvent = new UnityEngine_Events_UnityAction_Event(func, self);
            UnityEngine.Events.UnityAction objFunctionReturn = objFunctionEvent.CallWithSelf;
            // On the self path the stored MethodInfo is CallWithSelf's, so a delegate rebuilt from
            // a cached self wrapper still passes the table.
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
    }
    
    bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos)
    {
        // Checks the Lua value at pos against the exact UnityAction type.
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
    }
    
    void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction o)
    {
        ToLua.Push(L, o);
    }
    
    //Predicate_1_Int32
    public System.Predicate<int> System_Predicate_int(LuaFunction func, LuaTable self, bool flag)
    {
        // Predicate factory; unlike the void delegates, the placeholder must produce a bool
        // result.
        if (func == null)
        {
            System.Predicate<int> objFunction = (arg0) =>
            {
                // With no Lua function every int is rejected, so a filter using this placeholder
                // keeps nothing.
                return false;
            };
    		return objFunction;
        }
        else if (!flag)
        {
            System_Predicate_int_Event objFunctionEvent = new System_Predicate_int_Event(func);
            System.Predicate<int> objFunctionReturn = objFunctionEvent.Call;
            // The recorded method lets a cached Predicate wrapper be rebound for another request.
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
        else
        {
            System_Predicate_int_Event objFunctionEvent = new System_Predicate_int_Event(func, self);
            System.Predicate<int> objFunctionReturn = objFunctionEvent.CallWithSelf;
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
    }
    
    bool Check_System_Predicate_int(IntPtr L, int pos)
    {
        // The closed generic type Predicate<int> is checked, not the open definition.
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<int>), L, pos);
    }
    
    void Push_System_Predicate_int(IntPtr L, System.Predicate<int> o)
    {
        ToLua.Push(L, o);
    }
    
    //Action_1_Int32
    public System.Action<int> System_Action_int(LuaFunction func, LuaTable self, bool flag)
    {
        // Action<int> factory, following the same null, no-self and self branches.
        if (func == null)
        {
            // The placeholder ignores its int argument.
            System.Action<int> objFunction = (arg0) =>
            {
            };
    		return objFunction;
        }
        else if (!flag)
        {
            System_Action_int_Event objFunctionEvent = new System_Action_int_Event(func);
            System.Action<int> objFunctionReturn = objFunctionEvent.Call;
            // Saving the MethodInfo must happen before return, since CreateDelegate registers the
            // wrapper immediately afterwards.
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
        else
        {
            System_Action_int_Event objFunctionEvent = new System_Action_int_Event(func, self);
            System.Action<int> objFunctionReturn = objFunctionEvent.CallWithSelf;
            // CallWithSelf keeps the self table paired with the int argument on each call.
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
    }
    
    bool Check_System_Action_int(IntPtr L, int pos)
    {
        // Exact-type check against Action<int> for the value at pos.
        return TypeChecker.CheckDelegateType(typeof(System.Action<int>), L, pos);
    }
    
    void Push_System_Action_int(IntPtr L, System.Action<int> o)
    {
        ToLua.Push(L, o);
    }
    
    //Action_1_Boolean
    public System.Action<bool> System_Action_bool(LuaFunction func, LuaTable self, bool flag)
    {
        // Action<bool> factory with the same three branches.
        if (func == null)
        {
            System.Action<bool> objFunction = (arg0) =>
            {
            };
    		return objFunction;
        }
        else if (!flag)
        {
            System_Action_bool_Event objFunctionEvent = new System_Action_bool_Event(func);
            System.Action<bool> objFunctionReturn = objFunctionEvent.Call;
            // The MethodInfo of the bound Call is what a later cache hit reuses.
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
        else
        {
            System_Action_bool_Event objFunctionEvent = new System_Action_bool_Event(func, self);
            System.Action<bool> objFunctionReturn = objFunctionEvent.CallWithSelf;
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
    }
    
    bool Check_System_Action_bool(IntPtr L, int pos)
    {
        // Checks against Action<bool> specifically.
        return TypeChecker.CheckDelegateType(typeof(System.Action<bool>), L, pos);
    }
    
    void Push_System_Action_bool(IntPtr L, System.Action<bool> o)
    {
        ToLua.Push(L, o);
    }
    
    //Action_1_String
    public System.Action<string> System_Action_string(LuaFunction func, LuaTable self, bool flag)
    {
        // Action<string> factory; a null string argument is passed to the wrapper as received.
        if (func == null)
        {
            System.Action<string> objFunction = (arg0) =>
            {
            };
    		return objFunction;
        }
        else if (!flag)
        {
            System_Action_string_Event objFunctionEvent = new System_Action_string_Event(func);
            System.Action<string> objFunctionReturn = objFunctionEvent.Call;
            // Recorded for reuse of the wrapper by CreateDelegate.
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
        else
        {
            System_Action_string_Event objFunctionEvent = new System_Action_string_Event(func, self);
            System.Action<string> objFunctionReturn = objFunctionEvent.CallWithSelf;
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
    }
    
    bool Check_System_Action_string(IntPtr L, int pos)
    {
        // Exact-type check against Action<string>.
        return TypeChecker.CheckDelegateType(typeof(System.Action<string>), L, pos);
    }
    
    void Push_System_Action_string(IntPtr L, System.Action<string> o)
    {
        ToLua.Push(L, o);
    }
    
    //Action_1_Boolean_1_String
    public System.Action<bool,string> System_Action_bool_string(LuaFunction func, LuaTable self, bool flag)
    {
        // Two-argument Action<bool,string> factory; the placeholder accepts both arguments and
        // ignores them.
        if (func == null)
        {
            System.Action<bool,string> objFunction = (arg0, arg1) =>
            {
            };
    		return objFunction;
        }
        else if (!flag)
        {
            System_Action_bool_string_Event objFunctionEvent = new System_Action_bool_string_Event(func);
            System.Action<bool,string> objFunctionReturn = objFunctionEvent.Call;
            // The stored method is the wrapper's two-argument Call.
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
        else
        {
            System_Action_bool_string_Event objFunctionEvent = new System_Action_bool_string_Event(func, self);
            System.Action<bool,string> objFunctionReturn = objFunctionEvent.CallWithSelf;
            // The self path stores CallWithSelf for the two-argument form.
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
    }
    
    bool Check_System_Action_bool_string(IntPtr L, int pos)
    {
        // Checks against the closed Action<bool,string> type.
        return TypeChecker.CheckDelegateType(typeof(System.Action<bool,string>), L, pos);
    }
    
    void Push_System_Action_bool_string(IntPtr L, System.Action<bool,string> o)
    {
        ToLua.Push(L, o);
    }
    
    //Action_1_String_1_Int32_1_Boolean
    public System.Action<string,int,bool> System_Action_string_int_bool(LuaFunction func, LuaTable self, bool flag)
    {
        // Three-argument Action<string,int,bool> factory; argument order matches the type
        // parameters.
        if (func == null)
        {
            System.Action<string,int,bool> objFunction = (arg0, arg1, arg2) =>
            {
            };
    		return objFunction;
        }
        else if (!flag)
        {
            System_Action_string_int_bool_Event objFunctionEvent = new System_Action_string_int_bool_Event(func);
            System.Action<string,int,bool> objFunctionReturn = objFunctionEvent.Call;
            // Bound Call MethodInfo saved for CreateDelegate's reuse path.
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
        else
        {
            System_Action_string_int_bool_Event objFunctionEvent = new System_Action_string_int_bool_Event(func, self);
            System.Action<string,int,bool> objFunctionReturn = objFunctionEvent.CallWithSelf;
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
    }
    
    bool Check_System_Action_string_int_bool(IntPtr L, int pos)
    {
        // Checks against Action<string,int,bool> with the same argument order.
        return TypeChecker.CheckDelegateType(typeof(System.Action<string,int,bool>), L, pos);
    }
    
    void Push_System_Action_string_int_bool(IntPtr L, System.Action<string,int,bool> o)
    {
        ToLua.Push(L, o);
    }
    
    //Action_1_Vector2
    public System.Action<UnityEngine.Vector2> System_Action_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
    {
        // Action<Vector2> factory; the Vector2 is a struct, so each call passes it by value.
        if (func == null)
        {
            System.Action<UnityEngine.Vector2> objFunction = (arg0) =>
            {
            };
    		return objFunction;
        }
        else if (!flag)
        {
            System_Action_UnityEngine_Vector2_Event objFunctionEvent = new System_Action_UnityEngine_Vector2_Event(func);
            System.Action<UnityEngine.Vector2> objFunctionReturn = objFunctionEvent.Call;
            // Recorded method lets CreateDelegate rebind this wrapper later.
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
        else
        {
            System_Action_UnityEngine_Vector2_Event objFunctionEvent = new System_Action_UnityEngine_Vector2_Event(func, self);
            System.Action<UnityEngine.Vector2> objFunctionReturn = objFunctionEvent.CallWithSelf;
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
    }
    
    bool Check_System_Action_UnityEngine_Vector2(IntPtr L, int pos)
    {
        // Checks against Action of UnityEngine.Vector2.
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Vector2>), L, pos);
    }
    
    void Push_System_Action_UnityEngine_Vector2(IntPtr L, System.Action<UnityEngine.Vector2> o)
    {
        ToLua.Push(L, o);
    }
    
    //Action_1_AdType
    public System.Action<AdType> System_Action_AdType(LuaFunction func, LuaTable self, bool flag)
    {
        // Action<AdType> factory; the AdType value is handed to the wrapper unchanged.
        if (func == null)
        {
            System.Action<AdType> objFunction = (arg0) =>
            {
            };
    		return objFunction;
        }
        else if (!flag)
        {
            System_Action_AdType_Event objFunctionEvent = new System_Action_AdType_Event(func);
            System.Action<AdType> objFunctionReturn = objFunctionEvent.Call;
            // The saved MethodInfo is Call for the no-self wrapper.
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
        else
        {
            System_Action_AdType_Event objFunctionEvent = new System_Action_AdType_Event(func, self);
            System.Action<AdType> objFunctionReturn = objFunctionEvent.CallWithSelf;
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
    }
    
    bool Check_System_Action_AdType(IntPtr L, int pos)
    {
        // Checks against Action<AdType>.
        return TypeChecker.CheckDelegateType(typeof(System.Action<AdType>), L, pos);
    }
    
    void Push_System_Action_AdType(IntPtr L, System.Action<AdType> o)
    {
        ToLua.Push(L, o);
    }
    
    //Action_1_Texture2D
    public System.Action<UnityEngine.Texture2D> System_Action_UnityEngine_Texture2D(LuaFunction func, LuaTable self, bool flag)
    {
        // Action<Texture2D> factory; the texture reference reaches the wrapper as received.
        if (func == null)
        {
            System.Action<UnityEngine.Texture2D> objFunction = (arg0) =>
            {
            };
    		return objFunction;
        }
        else if (!flag)
        {
            System_Action_UnityEngine_Texture2D_Event objFunctionEvent = new System_Action_UnityEngine_Texture2D_Event(func);
            System.Action<UnityEngine.Texture2D> objFunctionReturn = objFunctionEvent.Call;
            // Recorded so a cached wrapper can be rebound.
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
        else
        {
            System_Action_UnityEngine_Texture2D_Event objFunctionEvent = new System_Action_UnityEngine_Texture2D_Event(func, self);
            System.Action<UnityEngine.Texture2D> objFunctionReturn = objFunctionEvent.CallWithSelf;
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
    }
    
    bool Check_System_Action_UnityEngine_Texture2D(IntPtr L, int pos)
    {
        // Checks against Action of UnityEngine.Texture2D.
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Texture2D>), L, pos);
    }
    
    void Push_System_Action_UnityEngine_Texture2D(IntPtr L, System.Action<UnityEngine.Texture2D> o)
    {
        ToLua.Push(L, o);
    }
    
    //Comparison_1_Int32
    public System.Comparison<int> System_Comparison_int(LuaFunction func, LuaTable self, bool flag)
    {
        // Comparison<int> factory; the placeholder must still return an int ordering result.
        if (func == null)
        {
            System.Comparison<int> objFunction = (arg0, arg1) =>
            {
                // default(int) is 0, which reports every pair as equal; for example comparing 3
                // with 7 returns 0 rather than a negative value.
                return default(int);
            };
    		return objFunction;
        }
        else if (!flag)
        {
            System_Comparison_int_Event objFunctionEvent = new System_Comparison_int_Event(func);
            System.Comparison<int> objFunctionReturn = objFunctionEvent.Call;
            // The stored method is the two-int Call that yields the comparison result.
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
        else
        {
            System_Comparison_int_Event objFunctionEvent = new System_Comparison_int_Event(func, self);
            System.Comparison<int> objFunctionReturn = objFunctionEvent.CallWithSelf;
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
    }
    
    bool Check_System_Comparison_int(IntPtr L, int pos)
    {
        // Checks against Comparison<int>.
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<int>), L, pos);
    }
    
    void Push_System_Comparison_int(IntPtr L, System.Comparison<int> o)
    {
        ToLua.Push(L, o);
    }
    
    //Func_2_Int32_Int32
    public System.Func<int,int> System_Func_int_int(LuaFunction func, LuaTable self, bool flag)
    {
        // Func<int,int> factory; the placeholder maps any input to a default output.
        if (func == null)
        {
            System.Func<int,int> objFunction = (arg0) =>
            {
                // Always 0 whatever the input, so calling the placeholder with 5 gives 0.
                return default(int);
            };
    		return objFunction;
        }
        else if (!flag)
        {
            System_Func_int_int_Event objFunctionEvent = new System_Func_int_int_Event(func);
            System.Func<int,int> objFunctionReturn = objFunctionEvent.Call;
            // Saved MethodInfo allows CreateDelegate to rebuild a Func<int,int> around the cached
            // wrapper.
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
        else
        {
            System_Func_int_int_Event objFunctionEvent = new System_Func_int_int_Event(func, self);
            System.Func<int,int> objFunctionReturn = objFunctionEvent.CallWithSelf;
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
    }
    
    bool Check_System_Func_int_int(IntPtr L, int pos)
    {
        // Checks against the closed Func<int,int> type.
        return TypeChecker.CheckDelegateType(typeof(System.Func<int,int>), L, pos);
    }
    
    void Push_System_Func_int_int(IntPtr L, System.Func<int,int> o)
    {
        ToLua.Push(L, o);
    }
    
    //TweenCallback
    public DG.Tweening.TweenCallback DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag)
    {
        // DG.Tweening.TweenCallback factory; it takes no arguments, like System.Action.
        if (func == null)
        {
            // No-op callback used when no Lua function is supplied.
            DG.Tweening.TweenCallback objFunction = () =>
            {
            };
    		return objFunction;
        }
        else if (!flag)
        {
            DG_Tweening_TweenCallback_Event objFunctionEvent = new DG_Tweening_TweenCallback_Event(func);
            DG.Tweening.TweenCallback objFunctionReturn = objFunctionEvent.Call;
            // Call's MethodInfo is kept for reuse of this wrapper.
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
        else
        {
            DG_Tweening_TweenCallback_Event objFunctionEvent = new DG_Tweening_TweenCallback_Event(func, self);
            DG.Tweening.TweenCallback objFunctionReturn = objFunctionEvent.CallWithSelf;
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
    }
    
    bool Check_DG_Tweening_TweenCallback(IntPtr L, int pos)
    {
        // Checks against DG.Tweening.TweenCallback.
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback), L, pos);
    }
    
    void Push_DG_Tweening_TweenCallback(IntPtr L, DG.Tweening.TweenCallback o)
    {
        ToLua.Push(L, o);
    }
    
    //TrackEntryDelegate
    public Spine.AnimationState.TrackEntryDelegate Spine_AnimationState_TrackEntryDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        // Spine TrackEntryDelegate factory; the single track-entry argument goes to the wrapper.
        if (func == null)
        {
            Spine.AnimationState.TrackEntryDelegate objFunction = (arg0) =>
            {
            };
    		return objFunction;
        }
        else if (!flag)
        {
            Spine_AnimationState_TrackEntryDelegate_Event objFunctionEvent = new Spine_AnimationState_TrackEntryDelegate_Event(func);
            Spine.AnimationState.TrackEntryDelegate objFunctionReturn = objFunctionEvent.Call;
            // Recorded so a cached Spine wrapper can be rebound.
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
        else
        {
            Spine_AnimationState_TrackEntryDelegate_Event objFunctionEvent = new Spine_AnimationState_TrackEntryDelegate_Event(func, self);
            Spine.AnimationState.TrackEntryDelegate objFunctionReturn = objFunctionEvent.CallWithSelf;
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
    }
    
    bool Check_Spine_AnimationState_TrackEntryDelegate(IntPtr L, int pos)
    {
        // Checks against Spine.AnimationState.TrackEntryDelegate.
        return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryDelegate), L, pos);
    }
    
    void Push_Spine_AnimationState_TrackEntryDelegate(IntPtr L, Spine.AnimationState.TrackEntryDelegate o)
    {
        ToLua.Push(L, o);
    }
    
    //TrackEntryEventDelegate
    public Spine.AnimationState.TrackEntryEventDelegate Spine_AnimationState_TrackEntryEventDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        // Spine TrackEntryEventDelegate factory, taking two arguments instead of one.
        if (func == null)
        {
            // The two-argument placeholder ignores both values.
            Spine.AnimationState.TrackEntryEventDelegate objFunction = (arg0,arg1) =>
            {
            };
    		return objFunction;
        }
        else if (!flag)
        {
            Spine_AnimationState_TrackEntryEventDelegate_Event objFunctionEvent = new Spine_AnimationState_TrackEntryEventDelegate_Event(func);
            Spine.AnimationState.TrackEntryEventDelegate objFunctionReturn = objFunctionEvent.Call;
            // The saved method is the two-argument Call.
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
        else
        {
            Spine_AnimationState_TrackEntryEventDelegate_Event objFunctionEvent = new Spine_AnimationState_TrackEntryEventDelegate_Event(func, self);
            Spine.AnimationState.TrackEntryEventDelegate objFunctionReturn = objFunctionEvent.CallWithSelf;
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
    }
    
    bool Check_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, int pos)
    {
        // Checks against Spine.AnimationState.TrackEntryEventDelegate.
        return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryEventDelegate), L, pos);
    }
    
    void Push_Spine_AnimationState_TrackEntryEventDelegate(IntPtr L, Spine.AnimationState.TrackEntryEventDelegate o)
    {
        ToLua.Push(L, o);
    }
    
    //Action_1_UGUIDrag_2_Collider2Ds
    public System.Action<UGUIDrag,UnityEngine.Collider2D[]> System_Action_UGUIDrag_UnityEngine_Collider2Ds(LuaFunction func, LuaTable self, bool flag)
    {
        // Action<UGUIDrag, Collider2D[]> factory; the collider array is passed as a single
        // argument.
        if (func == null)
        {
            System.Action<UGUIDrag,UnityEngine.Collider2D[]> objFunction = (arg0, arg1) =>
            {
            };
    		return objFunction;
        }
        else if (!flag)
        {
            System_Action_UGUIDrag_UnityEngine_Collider2Ds_Event objFunctionEvent = new System_Action_UGUIDrag_UnityEngine_Collider2Ds_Event(func);
            System.Action<UGUIDrag,UnityEngine.Collider2D[]> objFunctionReturn = objFunctionEvent.Call;
            // Stored MethodInfo lets CreateDelegate rebind the wrapper.
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
        else
        {
            System_Action_UGUIDrag_UnityEngine_Collider2Ds_Event objFunctionEvent = new System_Action_UGUIDrag_UnityEngine_Collider2Ds_Event(func, self);
            System.Action<UGUIDrag,UnityEngine.Collider2D[]> objFunctionReturn = objFunctionEvent.CallWithSelf;
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
    }
    
    bool Check_System_Action_UGUIDrag_UnityEngine_Collider2Ds(IntPtr L, int pos)
    {
        // Checks against the closed Action<UGUIDrag, Collider2D[]> type.
        return TypeChecker.CheckDelegateType(typeof(System.Action<UGUIDrag,UnityEngine.Collider2D[]>), L, pos);
    }
    
    void Push_System_Action_UGUIDrag_UnityEngine_Collider2Ds(IntPtr L, System.Action<UGUIDrag,UnityEngine.Collider2D[]> o)
    {
        ToLua.Push(L, o);
    }
    
    //Action_1_SpriteDrag_2_Collider2Ds
    public System.Action<SpriteDrag,UnityEngine.Collider2D[]> System_Action_SpriteDrag_UnityEngine_Collider2Ds(LuaFunction func, LuaTable self, bool flag)
    {
        // Action<SpriteDrag, Collider2D[]> factory; same shape as the UGUIDrag one with a
        // different first argument type.
        if (func == null)
        {
            System.Action<SpriteDrag,UnityEngine.Collider2D[]> objFunction = (arg0, arg1) =>
            {
            };
    		return objFunction;
        }
        else if (!flag)
        {
            System_Action_SpriteDrag_UnityEngine_Collider2Ds_Event objFunctionEvent = new System_Action_SpriteDrag_UnityEngine_Collider2Ds_Event(func);
            System.Action<SpriteDrag,UnityEngine.Collider2D[]> objFunctionReturn = objFunctionEvent.Call;
            // Recorded for CreateDelegate's reuse path.
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
        else
        {
            System_Action_SpriteDrag_UnityEngine_Collider2Ds_Event objFunctionEvent = new System_Action_SpriteDrag_UnityEngine_Collider2Ds_Event(func, self);
            System.Action<SpriteDrag,UnityEngine.Collider2D[]> objFunctionReturn = objFunctionEvent.CallWithSelf;
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
    }
    
    bool Check_System_Action_SpriteDrag_UnityEngine_Collider2Ds(IntPtr L, int pos)
    {
        // Checks against Action<SpriteDrag, Collider2D[]>.
        return TypeChecker.CheckDelegateType(typeof(System.Action<SpriteDrag,UnityEngine.Collider2D[]>), L, pos);
    }
    
    void Push_System_Action_SpriteDrag_UnityEngine_Collider2Ds(IntPtr L, System.Action<SpriteDrag,UnityEngine.Collider2D[]> o)
    {
        ToLua.Push(L, o);
    }
    
    //UnityAction_1_Vector2
    public UnityEngine.Events.UnityAction<UnityEngine.Vector2> UnityEngine_Events_UnityAction_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
    {
        // UnityAction<Vector2> factory, kept separate from System.Action<Vector2> because the two
        // delegate types are not interchangeable.
        if (func == null)
        {
            UnityEngine.Events.UnityAction<UnityEngine.Vector2> objFunction = (arg0) =>
            {
            };
    		return objFunction;
        }
        else if (!flag)
        {
            UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event objFunctionEvent = new UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.Vector2> objFunctionReturn = objFunctionEvent.Call;
            // The MethodInfo is saved so a cached wrapper can be rebound as this UnityAction type.
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
        else
        {
            UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event objFunctionEvent = new UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func, self);
            UnityEngine.Events.UnityAction<UnityEngine.Vector2> objFunctionReturn = objFunctionEvent.CallWithSelf;
            objFunctionEvent.method = objFunctionReturn.Method;
            return objFunctionReturn;
        }
    }
    
    bool Check_UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L, int pos)
    {
        // Checks against UnityAction of Vector2, so a System.Action<Vector2> is not matched by
        // this check.
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>), L, pos);
    }
    
    void Push_UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.Vector2> o)
    {
        // Forwards the UnityAction<Vector2> to ToLua.Push unchanged.
        ToLua.Push(L, o);
    }
}
