public partial class DelegateFactory {
    /// <summary>
    /// Builds a UnityAction&lt;Scene, LoadSceneMode&gt; that forwards to a Lua function. A null
    /// func gives an empty delegate. Otherwise flag picks between the wrapper's Call and
    /// CallWithSelf entry points, and only the CallWithSelf path gives self to the wrapper.
    /// </summary>
    public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        // Returning an empty delegate instead of null means a caller that invokes the result with
        // a scene and load mode simply does nothing, rather than throwing NullReferenceException.
        if (func == null) {
            return delegate(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1) {
            };
        }
        else if (flag == false) {
            // With flag false, self is ignored entirely: the _Event wrapper is built from func
            // alone, and the delegate is bound to its Call method.
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>(target.Call);
            // result.Method is the MethodInfo of the bound wrapper method, which is Call here and
            // CallWithSelf in the other branch. It is stored on the wrapper only after the
            // delegate exists, because it is read from that delegate.
            target.method = result.Method;
            return result;
        }
        else {
            // With flag true, the wrapper is built with both func and self, and the delegate
            // targets CallWithSelf. Only func was null-checked, so self can still be null here.
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func, self);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Reports whether the Lua value at stack index pos is acceptable as this closed UnityAction
    /// type, by passing its Type to TypeChecker.CheckDelegateType.
    /// </summary>
    bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), L, pos);
    }
    
    /// <summary>
    /// Hands a managed delegate of this type to ToLua.Push so it can be placed on the Lua stack at
    /// L.
    /// </summary>
    void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(System.IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> o) {
        LuaInterface.ToLua.Push(L, o);
    }
    
    /// <summary>
    /// Same three-way construction as the two-argument variant above, for a UnityAction that
    /// receives one Scene.
    /// </summary>
    public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        // The null-function fallback accepts the Scene argument and discards it.
        if (func == null) {
            return delegate(UnityEngine.SceneManagement.Scene param0) {
            };
        }
        else if (flag == false) {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func);
            // The new delegate holds the wrapper as its target, so the wrapper and the func it was
            // built with stay reachable for as long as the delegate is referenced.
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>(target.Call);
            target.method = result.Method;
            return result;
        }
        else {
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func, self);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>(target.CallWithSelf);
            // method is set before the result is returned, so no caller gets the delegate while
            // its wrapper still lacks the bound MethodInfo.
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Type test for stack slot pos against UnityAction&lt;Scene&gt;. This is a different closed
    /// type from the two-argument UnityActions, so each one needs its own checker.
    /// </summary>
    bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), L, pos);
    }
    
    void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(System.IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> o) {
        LuaInterface.ToLua.Push(L, o);
    }
    
    /// <summary>
    /// Factory for UnityAction&lt;Scene, Scene&gt;. Its branches differ from the neighbouring
    /// factories only in the delegate and wrapper types, so a change to the branch shape has to be
    /// repeated in each factory to keep their behaviour consistent.
    /// </summary>
    public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        // Empty two-Scene fallback, used when no Lua function is supplied.
        if (func == null) {
            return delegate(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1) {
            };
        }
        else if (flag == false) {
            // Plain binding: the wrapper gets func only, and the delegate is created over its Call
            // method.
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>(target.Call);
            target.method = result.Method;
            return result;
        }
        else {
            // Self-binding: self is stored in the wrapper alongside func, and the delegate targets
            // CallWithSelf.
            DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func, self);
            UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    
    bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), L, pos);
    }
    
    void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(System.IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> o) {
        LuaInterface.ToLua.Push(L, o);
    }
    
    /// <summary>
    /// Factory for Application.LowMemoryCallback, which takes no arguments. It uses the same null,
    /// Call or CallWithSelf split.
    /// </summary>
    public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // Parameterless no-op, so invoking the result when there is no Lua handler has no
            // effect.
            return delegate() {
            };
        }
        else if (flag == false) {
            DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event target = new DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event(func);
            UnityEngine.Application.LowMemoryCallback result = new UnityEngine.Application.LowMemoryCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else {
            // With flag true, self travels with func into the wrapper, and the delegate calls
            // CallWithSelf.
            DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event target = new DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event(func, self);
            UnityEngine.Application.LowMemoryCallback result = new UnityEngine.Application.LowMemoryCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Checks whether stack slot pos can serve as an Application.LowMemoryCallback.
    /// </summary>
    bool Check_UnityEngine_Application_LowMemoryCallback(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos);
    }
    
    void Push_UnityEngine_Application_LowMemoryCallback(System.IntPtr L, UnityEngine.Application.LowMemoryCallback o) {
        LuaInterface.ToLua.Push(L, o);
    }
    
    /// <summary>
    /// Factory for Application.AdvertisingIdentifierCallback, whose three parameters are a string,
    /// a bool and a string.
    /// </summary>
    public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // The fallback must match (string, bool, string) exactly for the anonymous method to
            // convert to this delegate type. It ignores all three arguments.
            return delegate(string param0, bool param1, string param2) {
            };
        }
        else if (flag == false) {
            // No self: the wrapper is built from func, and the delegate is bound over Call.
            DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
            UnityEngine.Application.AdvertisingIdentifierCallback result = new UnityEngine.Application.AdvertisingIdentifierCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else {
            // Self supplied: the wrapper is built from func and self, and the delegate is bound
            // over CallWithSelf.
            DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
            UnityEngine.Application.AdvertisingIdentifierCallback result = new UnityEngine.Application.AdvertisingIdentifierCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Delegate-type check for stack index pos against AdvertisingIdentifierCallback.
    /// </summary>
    bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
    }
    
    void Push_UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o) {
        LuaInterface.ToLua.Push(L, o);
    }
    
    /// <summary>
    /// Factory for Application.LogCallback, which takes two strings and a LogType. Callers receive
    /// the returned delegate in place of the Lua function.
    /// </summary>
    public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // A null func gives a callback that drops all three arguments of each call.
            return delegate(string param0, string param1, UnityEngine.LogType param2) {
            };
        }
        else if (flag == false) {
            DelegateFactory.UnityEngine_Application_LogCallback_Event target = new DelegateFactory.UnityEngine_Application_LogCallback_Event(func);
            UnityEngine.Application.LogCallback result = new UnityEngine.Application.LogCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else {
            // Self-binding branch. Whichever branch runs, the returned delegate has this exact
            // LogCallback type.
            DelegateFactory.UnityEngine_Application_LogCallback_Event target = new DelegateFactory.UnityEngine_Application_LogCallback_Event(func, self);
            UnityEngine.Application.LogCallback result = new UnityEngine.Application.LogCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Returns CheckDelegateType's verdict for the value at pos against LogCallback.
    /// </summary>
    bool Check_UnityEngine_Application_LogCallback(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
    }
    
    void Push_UnityEngine_Application_LogCallback(System.IntPtr L, UnityEngine.Application.LogCallback o) {
        LuaInterface.ToLua.Push(L, o);
    }
    
    /// <summary>
    /// Factory for AudioClip.PCMReaderCallback, whose single argument is a float[].
    /// </summary>
    public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // With no Lua function, the float[] passed in is left untouched and nothing is written
            // to it.
            return delegate(float[] param0) {
            };
        }
        else if (flag == false) {
            // Plain path: the delegate is bound to the wrapper's Call, and self is not used.
            DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event(func);
            UnityEngine.AudioClip.PCMReaderCallback result = new UnityEngine.AudioClip.PCMReaderCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else {
            // Self path: the wrapper keeps self together with func, and the delegate uses
            // CallWithSelf.
            DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
            UnityEngine.AudioClip.PCMReaderCallback result = new UnityEngine.AudioClip.PCMReaderCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Verifies stack slot pos against PCMReaderCallback.
    /// </summary>
    bool Check_UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
    }
    
    void Push_UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o) {
        LuaInterface.ToLua.Push(L, o);
    }
    
    /// <summary>
    /// Factory for AudioClip.PCMSetPositionCallback, which takes one int.
    /// </summary>
    public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // The int argument is ignored when func is null.
            return delegate(int param0) {
            };
        }
        else if (flag == false) {
            DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
            UnityEngine.AudioClip.PCMSetPositionCallback result = new UnityEngine.AudioClip.PCMSetPositionCallback(target.Call);
            // The MethodInfo recorded here is that of target.Call, matching the branch taken.
            target.method = result.Method;
            return result;
        }
        else {
            // With flag true, CallWithSelf is bound on a wrapper that holds both func and self.
            DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
            UnityEngine.AudioClip.PCMSetPositionCallback result = new UnityEngine.AudioClip.PCMSetPositionCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Checks slot pos against PCMSetPositionCallback.
    /// </summary>
    bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
    }
    
    void Push_UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o) {
        LuaInterface.ToLua.Push(L, o);
    }
    
    /// <summary>
    /// Factory for Spine's SkeletonRenderer.SkeletonRendererDelegate, which receives a
    /// SkeletonRenderer.
    /// </summary>
    public Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // Empty fallback: the SkeletonRenderer argument is accepted and ignored.
            return delegate(Spine.Unity.SkeletonRenderer param0) {
            };
        }
        else if (flag == false) {
            // A func-only wrapper, bound through Call.
            DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func);
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate result = new Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else {
            // The wrapper keeps self as well, and the delegate is bound through CallWithSelf.
            DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func, self);
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate result = new Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Delegate-type check for stack slot pos.
    /// </summary>
    bool Check_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), L, pos);
    }
    
    /// <summary>
    /// Passes the delegate to ToLua.Push for the Lua state L.
    /// </summary>
    void Push_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(System.IntPtr L, Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate o) {
        LuaInterface.ToLua.Push(L, o);
    }
    
    /// <summary>
    /// Factory for Spine.Unity.MeshGeneratorDelegate, a delegate over MeshGeneratorBuffers.
    /// </summary>
    public Spine.Unity.MeshGeneratorDelegate Spine_Unity_MeshGeneratorDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // With a null func, the MeshGeneratorBuffers argument passes through unused, so
            // nothing about it is changed.
            return delegate(Spine.Unity.MeshGeneratorBuffers param0) {
            };
        }
        else if (flag == false) {
            // Without self, the wrapper is built from func alone.
            DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event target = new DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event(func);
            Spine.Unity.MeshGeneratorDelegate result = new Spine.Unity.MeshGeneratorDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else {
            // With self, the wrapper also holds self, and the delegate targets CallWithSelf.
            DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event target = new DelegateFactory.Spine_Unity_MeshGeneratorDelegate_Event(func, self);
            Spine.Unity.MeshGeneratorDelegate result = new Spine.Unity.MeshGeneratorDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Checks stack slot pos against MeshGeneratorDelegate.
    /// </summary>
    bool Check_Spine_Unity_MeshGeneratorDelegate(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Spine.Unity.MeshGeneratorDelegate), L, pos);
    }
    
    void Push_Spine_Unity_MeshGeneratorDelegate(System.IntPtr L, Spine.Unity.MeshGeneratorDelegate o) {
        LuaInterface.ToLua.Push(L, o);
    }
    
    /// <summary>
    /// Factory for SkeletonRenderer.InstructionDelegate, whose argument is a
    /// SkeletonRendererInstruction.
    /// </summary>
    public Spine.Unity.SkeletonRenderer.InstructionDelegate Spine_Unity_SkeletonRenderer_InstructionDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // No-op for a null func: the SkeletonRendererInstruction is discarded.
            return delegate(Spine.Unity.SkeletonRendererInstruction param0) {
            };
        }
        else if (flag == false) {
            // A Call-bound delegate over a func-only wrapper.
            DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func);
            Spine.Unity.SkeletonRenderer.InstructionDelegate result = new Spine.Unity.SkeletonRenderer.InstructionDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else {
            // A CallWithSelf-bound delegate over a wrapper that holds func and self.
            DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new DelegateFactory.Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func, self);
            Spine.Unity.SkeletonRenderer.InstructionDelegate result = new Spine.Unity.SkeletonRenderer.InstructionDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Checks the value at pos against InstructionDelegate.
    /// </summary>
    bool Check_Spine_Unity_SkeletonRenderer_InstructionDelegate(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), L, pos);
    }
    
    void Push_Spine_Unity_SkeletonRenderer_InstructionDelegate(System.IntPtr L, Spine.Unity.SkeletonRenderer.InstructionDelegate o) {
        LuaInterface.ToLua.Push(L, o);
    }
    
    /// <summary>
    /// Factory for Spine.Unity.UpdateBonesDelegate, whose parameter is typed as the
    /// ISkeletonAnimation interface rather than a concrete class.
    /// </summary>
    public Spine.Unity.UpdateBonesDelegate Spine_Unity_UpdateBonesDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // The fallback accepts any ISkeletonAnimation and does nothing with it.
            return delegate(Spine.Unity.ISkeletonAnimation param0) {
            };
        }
        else if (flag == false) {
            // With flag false, the delegate uses Call binding and self is unused.
            DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event target = new DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event(func);
            Spine.Unity.UpdateBonesDelegate result = new Spine.Unity.UpdateBonesDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else {
            // With flag true, the delegate uses CallWithSelf binding and self is kept in the
            // wrapper.
            DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event target = new DelegateFactory.Spine_Unity_UpdateBonesDelegate_Event(func, self);
            Spine.Unity.UpdateBonesDelegate result = new Spine.Unity.UpdateBonesDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Type check for slot pos against UpdateBonesDelegate.
    /// </summary>
    bool Check_Spine_Unity_UpdateBonesDelegate(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Spine.Unity.UpdateBonesDelegate), L, pos);
    }
    
    void Push_Spine_Unity_UpdateBonesDelegate(System.IntPtr L, Spine.Unity.UpdateBonesDelegate o) {
        LuaInterface.ToLua.Push(L, o);
    }
    
    /// <summary>
    /// Factory for System.Action&lt;string[]&gt;, using the same null, Call or CallWithSelf
    /// selection.
    /// </summary>
    public System.Action<string[]> System_Action_strings(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // A null func yields an Action that ignores the string array, including a null or
            // empty one.
            return delegate(string[] param0) {
            };
        }
        else if (flag == false) {
            // The wrapper is built from func only, and the delegate is bound over Call.
            DelegateFactory.System_Action_strings_Event target = new DelegateFactory.System_Action_strings_Event(func);
            System.Action<string[]> result = new System.Action<string[]>(target.Call);
            target.method = result.Method;
            return result;
        }
        else {
            // The wrapper is built from func and self, and the delegate is bound over
            // CallWithSelf.
            DelegateFactory.System_Action_strings_Event target = new DelegateFactory.System_Action_strings_Event(func, self);
            System.Action<string[]> result = new System.Action<string[]>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Checks slot pos against the closed Action&lt;string[]&gt; type.
    /// </summary>
    bool Check_System_Action_strings(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<string[]>), L, pos);
    }
    
    void Push_System_Action_strings(System.IntPtr L, System.Action<string[]> o) {
        LuaInterface.ToLua.Push(L, o);
    }
    
    /// <summary>
    /// Factory for System.Action&lt;Bones2D.EventData&gt;.
    /// </summary>
    public System.Action<Bones2D.EventData> System_Action_Bones2D_EventData(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // No-op handler that drops the EventData argument.
            return delegate(Bones2D.EventData param0) {
            };
        }
        else if (flag == false) {
            // Plain binding to the wrapper's Call.
            DelegateFactory.System_Action_Bones2D_EventData_Event target = new DelegateFactory.System_Action_Bones2D_EventData_Event(func);
            System.Action<Bones2D.EventData> result = new System.Action<Bones2D.EventData>(target.Call);
            target.method = result.Method;
            return result;
        }
        else {
            // Self binding: the wrapper holds self, and the delegate uses CallWithSelf.
            DelegateFactory.System_Action_Bones2D_EventData_Event target = new DelegateFactory.System_Action_Bones2D_EventData_Event(func, self);
            System.Action<Bones2D.EventData> result = new System.Action<Bones2D.EventData>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Checks slot pos against Action&lt;Bones2D.EventData&gt;, a closed generic distinct from the
    /// other Action types here.
    /// </summary>
    bool Check_System_Action_Bones2D_EventData(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<Bones2D.EventData>), L, pos);
    }
    
    void Push_System_Action_Bones2D_EventData(System.IntPtr L, System.Action<Bones2D.EventData> o) {
        LuaInterface.ToLua.Push(L, o);
    }
    
    /// <summary>
    /// Factory for System.Action&lt;SpriteDrag&gt;.
    /// </summary>
    public System.Action<SpriteDrag> System_Action_SpriteDrag(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // Ignores the SpriteDrag argument when no Lua function is given.
            return delegate(SpriteDrag param0) {
            };
        }
        else if (flag == false) {
            // Call binding without self.
            DelegateFactory.System_Action_SpriteDrag_Event target = new DelegateFactory.System_Action_SpriteDrag_Event(func);
            System.Action<SpriteDrag> result = new System.Action<SpriteDrag>(target.Call);
            target.method = result.Method;
            return result;
        }
        else {
            // CallWithSelf binding, with self kept in the wrapper.
            DelegateFactory.System_Action_SpriteDrag_Event target = new DelegateFactory.System_Action_SpriteDrag_Event(func, self);
            System.Action<SpriteDrag> result = new System.Action<SpriteDrag>(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Checks slot pos against Action&lt;SpriteDrag&gt;.
    /// </summary>
    bool Check_System_Action_SpriteDrag(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<SpriteDrag>), L, pos);
    }
    
    void Push_System_Action_SpriteDrag(System.IntPtr L, System.Action<SpriteDrag> o) {
        LuaInterface.ToLua.Push(L, o);
    }
    
    /// <summary>
    /// Factory for SpriteDrag.DragValidCheck, the only delegate in this set with a return value: it
    /// takes no arguments and returns bool.
    /// </summary>
    public SpriteDrag.DragValidCheck SpriteDrag_DragValidCheck(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            return delegate() {
            // Because the delegate returns bool, the fallback must return a value. With a null
            // func, every check answers false.
            return false;
            };
        }
        else if (flag == false) {
            // With flag false, the wrapper holds func only and the delegate is bound over Call, so
            // Call's bool result becomes the check's answer.
            DelegateFactory.SpriteDrag_DragValidCheck_Event target = new DelegateFactory.SpriteDrag_DragValidCheck_Event(func);
            SpriteDrag.DragValidCheck result = new SpriteDrag.DragValidCheck(target.Call);
            target.method = result.Method;
            return result;
        }
        else {
            // With flag true, func and self go into the wrapper, and the check's answer is
            // whatever CallWithSelf returns.
            DelegateFactory.SpriteDrag_DragValidCheck_Event target = new DelegateFactory.SpriteDrag_DragValidCheck_Event(func, self);
            SpriteDrag.DragValidCheck result = new SpriteDrag.DragValidCheck(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Checks slot pos against DragValidCheck.
    /// </summary>
    bool Check_SpriteDrag_DragValidCheck(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(SpriteDrag.DragValidCheck), L, pos);
    }
    
    void Push_SpriteDrag_DragValidCheck(System.IntPtr L, SpriteDrag.DragValidCheck o) {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for RectTransform.ReapplyDrivenProperties, which takes one RectTransform.
    /// </summary>
    public UnityEngine.RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
        if (func == null) {
            // Discards the RectTransform when there is no Lua function.
            return delegate(UnityEngine.RectTransform param0) {
            };
        }
        else if (flag == false) {
            // A func-only wrapper, with the delegate bound to Call.
            DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
            UnityEngine.RectTransform.ReapplyDrivenProperties result = new UnityEngine.RectTransform.ReapplyDrivenProperties(target.Call);
            target.method = result.Method;
            return result;
        }
        else {
            // A wrapper holding func and self, with the delegate bound to CallWithSelf.
            DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
            UnityEngine.RectTransform.ReapplyDrivenProperties result = new UnityEngine.RectTransform.ReapplyDrivenProperties(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Checks the value at pos against ReapplyDrivenProperties through
    /// TypeChecker.CheckDelegateType.
    /// </summary>
    bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(System.IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), L, pos);
    }
}
