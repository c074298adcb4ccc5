public partial class DelegateFactory {
    private void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(System.IntPtr L, UnityEngine.RectTransform.ReapplyDrivenProperties o) {
		LuaInterface.ToLua.Push(L, o);
	}
    /// <summary>
    /// Builds an InputField.OnValidateInput that forwards each call to the Lua function func. The
    /// flag decides whether the Lua table self is also passed to Lua, as the first argument of
    /// every call.
    /// </summary>
    public UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		// When func is null, a do-nothing delegate that always returns '\0' is handed back.
		// Unity's InputField treats a '\0' result as rejecting the typed character, so such a
		// field accepts no typed input.
		if (func == null) {
			return (string param0, int param1, char param2) => {
				return '\0';
			};
		}

		// With flag false, the wrapper holds only func and its Call method becomes the delegate.
		// Lua then receives exactly the three C# arguments, in order: text, index, character.
		if (!flag) {
			DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event target = new DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event(func);
			UnityEngine.UI.InputField.OnValidateInput result = target.Call;
			// The MethodInfo of the freshly bound delegate is stored on the wrapper's method field
			// before the delegate is returned. Here result.Method is the wrapper's Call, and in
			// the other branch it is CallWithSelf.
			target.method = result.Method;
			return result;
		}
		else {
			// With flag true, the wrapper also keeps self and CallWithSelf is bound. Lua then
			// receives self followed by the three arguments, the same layout as a colon-style Lua
			// method call.
			DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event target = new DelegateFactory.UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
			UnityEngine.UI.InputField.OnValidateInput result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
    /// <summary>
    /// Reports whether the value at stack index pos of L passes TypeChecker.CheckDelegateType for
    /// OnValidateInput. It only inspects the stack and creates no delegate.
    /// </summary>
    private bool Check_UnityEngine_UI_InputField_OnValidateInput(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos);
	}
    /// <summary>
    /// Works in the outbound direction: places an existing OnValidateInput onto the Lua stack of L
    /// through ToLua's Push overload.
    /// </summary>
    private void Push_UnityEngine_UI_InputField_OnValidateInput(System.IntPtr L, UnityEngine.UI.InputField.OnValidateInput o) {
		LuaInterface.ToLua.Push(L, o);
	}
    /// <summary>
    /// Makes the same three-way choice for Canvas.WillRenderCanvases, which takes no arguments. A
    /// null func yields an empty lambda, flag false binds Call, and flag true binds CallWithSelf,
    /// so Lua sees only self.
    /// </summary>
    public UnityEngine.Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			return () => {
			};
		}

		if (!flag) {
			DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event target = new DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event(func);
			UnityEngine.Canvas.WillRenderCanvases result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event target = new DelegateFactory.UnityEngine_Canvas_WillRenderCanvases_Event(func, self);
			UnityEngine.Canvas.WillRenderCanvases result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
    /// <summary>
    /// Tests the value at index pos of L against WillRenderCanvases; a true result means it passed
    /// CheckDelegateType for that type.
    /// </summary>
    private bool Check_UnityEngine_Canvas_WillRenderCanvases(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Canvas.WillRenderCanvases), L, pos);
	}
    private void Push_UnityEngine_Canvas_WillRenderCanvases(System.IntPtr L, UnityEngine.Canvas.WillRenderCanvases o) {
		LuaInterface.ToLua.Push(L, o);
	}
    /// <summary>
    /// Factory for EventTriggerListener.VoidDelegate1, whose calls carry a GameObject and a
    /// PointerEventData. With a null func, the returned delegate ignores both and does nothing.
    /// </summary>
    public EventTriggerListener.VoidDelegate1 EventTriggerListener_VoidDelegate1(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			return (UnityEngine.GameObject param0, UnityEngine.EventSystems.PointerEventData param1) => {
			};
		}

		if (!flag) {
			DelegateFactory.EventTriggerListener_VoidDelegate1_Event target = new DelegateFactory.EventTriggerListener_VoidDelegate1_Event(func);
			EventTriggerListener.VoidDelegate1 result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			// With flag set, the Lua function is called with self, then the GameObject, then the
			// PointerEventData, in that order.
			DelegateFactory.EventTriggerListener_VoidDelegate1_Event target = new DelegateFactory.EventTriggerListener_VoidDelegate1_Event(func, self);
			EventTriggerListener.VoidDelegate1 result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
    private bool Check_EventTriggerListener_VoidDelegate1(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(EventTriggerListener.VoidDelegate1), L, pos);
	}
    private void Push_EventTriggerListener_VoidDelegate1(System.IntPtr L, EventTriggerListener.VoidDelegate1 o) {
		LuaInterface.ToLua.Push(L, o);
	}
    /// <summary>
    /// Factory for UnityAction&lt;float&gt;. A null func gives a lambda that discards the float, so
    /// the result can always be invoked without a null check.
    /// </summary>
    public UnityEngine.Events.UnityAction<float> UnityEngine_Events_UnityAction_float(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			return (float param0) => {
			};
		}

		if (!flag) {
			DelegateFactory.UnityEngine_Events_UnityAction_float_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_float_Event(func);
			UnityEngine.Events.UnityAction<float> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.UnityEngine_Events_UnityAction_float_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_float_Event(func, self);
			UnityEngine.Events.UnityAction<float> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
    /// <summary>
    /// The type tested is the closed generic UnityAction&lt;float&gt;, which is a different
    /// delegate type from Action&lt;float&gt; even though both take one float.
    /// </summary>
    private bool Check_UnityEngine_Events_UnityAction_float(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<float>), L, pos);
	}
    private void Push_UnityEngine_Events_UnityAction_float(System.IntPtr L, UnityEngine.Events.UnityAction<float> o) {
		LuaInterface.ToLua.Push(L, o);
	}
    /// <summary>
    /// Factory for Action&lt;UGUIDrag, PointerEventData&gt;. A null func yields a two-argument
    /// no-op. Flag false binds Call, so Lua sees the UGUIDrag and then the pointer data; flag true
    /// binds CallWithSelf, which puts self in front of both.
    /// </summary>
    public System.Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData> System_Action_UGUIDrag_UnityEngine_EventSystems_PointerEventData(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			return (UGUIDrag param0, UnityEngine.EventSystems.PointerEventData param1) => {
			};
		}

		if (!flag) {
			DelegateFactory.System_Action_UGUIDrag_UnityEngine_EventSystems_PointerEventData_Event target = new DelegateFactory.System_Action_UGUIDrag_UnityEngine_EventSystems_PointerEventData_Event(func);
			System.Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Action_UGUIDrag_UnityEngine_EventSystems_PointerEventData_Event target = new DelegateFactory.System_Action_UGUIDrag_UnityEngine_EventSystems_PointerEventData_Event(func, self);
			System.Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
    private bool Check_System_Action_UGUIDrag_UnityEngine_EventSystems_PointerEventData(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UGUIDrag,UnityEngine.EventSystems.PointerEventData>), L, pos);
	}
    private void Push_System_Action_UGUIDrag_UnityEngine_EventSystems_PointerEventData(System.IntPtr L, System.Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData> o) {
		LuaInterface.ToLua.Push(L, o);
	}
    /// <summary>
    /// Single-argument variant that passes only the UGUIDrag instance. It uses the same null
    /// fallback, flag switch and method recording as the two-argument version above.
    /// </summary>
    public System.Action<UGUIDrag> System_Action_UGUIDrag(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			return (UGUIDrag param0) => {
			};
		}

		if (!flag) {
			DelegateFactory.System_Action_UGUIDrag_Event target = new DelegateFactory.System_Action_UGUIDrag_Event(func);
			System.Action<UGUIDrag> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Action_UGUIDrag_Event target = new DelegateFactory.System_Action_UGUIDrag_Event(func, self);
			System.Action<UGUIDrag> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
    private bool Check_System_Action_UGUIDrag(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UGUIDrag>), L, pos);
	}
    private void Push_System_Action_UGUIDrag(System.IntPtr L, System.Action<UGUIDrag> o) {
		LuaInterface.ToLua.Push(L, o);
	}
    /// <summary>
    /// Factory for UGUIDrag.DragValidCheck, a delegate that takes PointerEventData and returns a
    /// bool.
    /// </summary>
    public UGUIDrag.DragValidCheck UGUIDrag_DragValidCheck(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		// A null func gives a check that answers false on every call, instead of leaving the
		// caller with a null delegate.
		if (func == null) {
			return (UnityEngine.EventSystems.PointerEventData param0) => {
				return false;
			};
		}

		if (!flag) {
			DelegateFactory.UGUIDrag_DragValidCheck_Event target = new DelegateFactory.UGUIDrag_DragValidCheck_Event(func);
			UGUIDrag.DragValidCheck result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.UGUIDrag_DragValidCheck_Event target = new DelegateFactory.UGUIDrag_DragValidCheck_Event(func, self);
			UGUIDrag.DragValidCheck result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
    private bool Check_UGUIDrag_DragValidCheck(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UGUIDrag.DragValidCheck), L, pos);
	}
    private void Push_UGUIDrag_DragValidCheck(System.IntPtr L, UGUIDrag.DragValidCheck o) {
		LuaInterface.ToLua.Push(L, o);
	}
    /// <summary>
    /// Factory for Action&lt;float&gt;. It has the same argument shape as the
    /// UnityAction&lt;float&gt; factory, but a separate delegate type, so it has its own wrapper
    /// class, checker and pusher.
    /// </summary>
    public System.Action<float> System_Action_float(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			return (float param0) => {
			};
		}

		if (!flag) {
			DelegateFactory.System_Action_float_Event target = new DelegateFactory.System_Action_float_Event(func);
			System.Action<float> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Action_float_Event target = new DelegateFactory.System_Action_float_Event(func, self);
			System.Action<float> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
    private bool Check_System_Action_float(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<float>), L, pos);
	}
    private void Push_System_Action_float(System.IntPtr L, System.Action<float> o) {
		LuaInterface.ToLua.Push(L, o);
	}
    /// <summary>
    /// Factory for Action&lt;ResManager.Asset[]&gt;, which forwards the whole array as one
    /// argument. A null func yields a lambda that ignores whatever array it is given, null or empty
    /// included.
    /// </summary>
    public System.Action<ResManager.Asset[]> System_Action_ResManager_Assets(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			return (ResManager.Asset[] param0) => {
			};
		}

		if (!flag) {
			DelegateFactory.System_Action_ResManager_Assets_Event target = new DelegateFactory.System_Action_ResManager_Assets_Event(func);
			System.Action<ResManager.Asset[]> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Action_ResManager_Assets_Event target = new DelegateFactory.System_Action_ResManager_Assets_Event(func, self);
			System.Action<ResManager.Asset[]> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
    private bool Check_System_Action_ResManager_Assets(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<ResManager.Asset[]>), L, pos);
	}
    private void Push_System_Action_ResManager_Assets(System.IntPtr L, System.Action<ResManager.Asset[]> o) {
		LuaInterface.ToLua.Push(L, o);
	}
    /// <summary>
    /// Two-argument form that adds a float after the asset array. Lua receives the array and then
    /// the float, preceded by self when flag is true.
    /// </summary>
    public System.Action<ResManager.Asset[], float> System_Action_ResManager_Assets_float(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			return (ResManager.Asset[] param0, float param1) => {
			};
		}

		if (!flag) {
			DelegateFactory.System_Action_ResManager_Assets_float_Event target = new DelegateFactory.System_Action_ResManager_Assets_float_Event(func);
			System.Action<ResManager.Asset[], float> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Action_ResManager_Assets_float_Event target = new DelegateFactory.System_Action_ResManager_Assets_float_Event(func, self);
			System.Action<ResManager.Asset[], float> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
    private bool Check_System_Action_ResManager_Assets_float(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<ResManager.Asset[],float>), L, pos);
	}
    private void Push_System_Action_ResManager_Assets_float(System.IntPtr L, System.Action<ResManager.Asset[], float> o) {
		LuaInterface.ToLua.Push(L, o);
	}
    /// <summary>
    /// Single-asset variant of the array factories above; the same null fallback and flag switch
    /// apply.
    /// </summary>
    public System.Action<ResManager.Asset> System_Action_ResManager_Asset(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			return (ResManager.Asset param0) => {
			};
		}

		if (!flag) {
			DelegateFactory.System_Action_ResManager_Asset_Event target = new DelegateFactory.System_Action_ResManager_Asset_Event(func);
			System.Action<ResManager.Asset> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Action_ResManager_Asset_Event target = new DelegateFactory.System_Action_ResManager_Asset_Event(func, self);
			System.Action<ResManager.Asset> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
    private bool Check_System_Action_ResManager_Asset(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<ResManager.Asset>), L, pos);
	}
    private void Push_System_Action_ResManager_Asset(System.IntPtr L, System.Action<ResManager.Asset> o) {
		LuaInterface.ToLua.Push(L, o);
	}
    /// <summary>
    /// Factory for Action&lt;Sprite&gt;. A null func gives a lambda that drops the sprite;
    /// otherwise the wrapper's Call or CallWithSelf is bound according to flag.
    /// </summary>
    public System.Action<UnityEngine.Sprite> System_Action_UnityEngine_Sprite(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			return (UnityEngine.Sprite param0) => {
			};
		}

		if (!flag) {
			DelegateFactory.System_Action_UnityEngine_Sprite_Event target = new DelegateFactory.System_Action_UnityEngine_Sprite_Event(func);
			System.Action<UnityEngine.Sprite> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Action_UnityEngine_Sprite_Event target = new DelegateFactory.System_Action_UnityEngine_Sprite_Event(func, self);
			System.Action<UnityEngine.Sprite> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
    private bool Check_System_Action_UnityEngine_Sprite(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Sprite>), L, pos);
	}
    private void Push_System_Action_UnityEngine_Sprite(System.IntPtr L, System.Action<UnityEngine.Sprite> o) {
		LuaInterface.ToLua.Push(L, o);
	}
    /// <summary>
    /// Factory for Action&lt;AssetBundle&gt;, following the same null, flag and method-recording
    /// steps as every other factory here.
    /// </summary>
    public System.Action<UnityEngine.AssetBundle> System_Action_UnityEngine_AssetBundle(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			return (UnityEngine.AssetBundle param0) => {
			};
		}

		if (!flag) {
			DelegateFactory.System_Action_UnityEngine_AssetBundle_Event target = new DelegateFactory.System_Action_UnityEngine_AssetBundle_Event(func);
			System.Action<UnityEngine.AssetBundle> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.System_Action_UnityEngine_AssetBundle_Event target = new DelegateFactory.System_Action_UnityEngine_AssetBundle_Event(func, self);
			System.Action<UnityEngine.AssetBundle> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
    /// <summary>
    /// The check compares against Action&lt;AssetBundle&gt; specifically, so a value that passes
    /// for Action&lt;Sprite&gt; is tested anew for this type.
    /// </summary>
    private bool Check_System_Action_UnityEngine_AssetBundle(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.AssetBundle>), L, pos);
	}
    private void Push_System_Action_UnityEngine_AssetBundle(System.IntPtr L, System.Action<UnityEngine.AssetBundle> o) {
		LuaInterface.ToLua.Push(L, o);
	}
    /// <summary>
    /// Static map from a delegate System.Type to the DelegateCreate used for that type. Dictionary
    /// keys are unique, so each type can have at most one creator. Because the field is static, all
    /// DelegateFactory instances share the same map.
    /// </summary>
    public static System.Collections.Generic.Dictionary<System.Type, DelegateFactory.DelegateCreate> dict = new System.Collections.Generic.Dictionary<System.Type, DelegateFactory.DelegateCreate>();
    /// <summary>
    /// A single DelegateFactory created during static initialization. The factory methods above are
    /// instance methods, so static code can reach them through this object.
    /// </summary>
    private static DelegateFactory factory = new DelegateFactory();
    /// <summary>
    /// Wrapper for a parameterless Action. Both constructors hand their arguments to LuaDelegate,
    /// and the func and self that the Call methods use are read from there.
    /// </summary>
    class System_Action_Event:LuaInterface.LuaDelegate
    {
        public System_Action_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Action_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// There are no arguments to push and no result to read, so one func.Call() is enough in
        /// place of the Begin/Push/PCall/End sequence.
        /// </summary>
        public void Call()
        {
            func.Call();
        }

        /// <summary>
        /// self must be pushed after BeginPCall and before PCall, so that it becomes the Lua
        /// function's first argument. EndPCall then closes the call that BeginPCall opened.
        /// </summary>
        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for UnityAction. Its Call and CallWithSelf mirror System_Action_Event step for step.
    /// </summary>
    class UnityEngine_Events_UnityAction_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Events_UnityAction_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Events_UnityAction_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        { 
        }

        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps Predicate&lt;int&gt;: the int is pushed, the Lua function runs, and its result is read
    /// as a bool.
    /// </summary>
    class System_Predicate_int_Event : LuaInterface.LuaDelegate
    {
        public System_Predicate_int_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Predicate_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        { 
        }

        public bool Call(int param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            // The result is read after PCall and before EndPCall, while the call's return values
            // are still on the stack. Moving the read after EndPCall would break that order.
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Same sequence with self pushed first, so the Lua function receives self and then param0.
        /// </summary>
        public bool CallWithSelf(int param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }
    /// <summary>
    /// Wrapper for Action&lt;int&gt;. Nothing is returned, so EndPCall follows PCall directly with
    /// no read in between.
    /// </summary>
    class System_Action_int_Event : LuaInterface.LuaDelegate
    {
        public System_Action_int_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Action_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        { 
        }

        public void Call(int param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(int param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for Action&lt;bool&gt;. The bool is pushed as the only argument, or after self in
    /// CallWithSelf.
    /// </summary>
    class System_Action_bool_Event : LuaInterface.LuaDelegate
    {
        public System_Action_bool_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Action_bool_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        { 
        }

        public void Call(bool param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(bool param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for Action&lt;string&gt;. The string goes through Push like the other simple
    /// arguments, and the Lua function's return values are not read.
    /// </summary>
    class System_Action_string_Event : LuaInterface.LuaDelegate
    {
        public System_Action_string_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Action_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        { 
        }

        public void Call(string param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(string param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Pushes two arguments in declaration order, bool then string, so the Lua function must
    /// declare its parameters in that order.
    /// </summary>
    class System_Action_bool_string_Event : LuaInterface.LuaDelegate
    {
        public System_Action_bool_string_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Action_bool_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        { 
        }

        public void Call(bool param0, string param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(bool param0, string param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Pushes three arguments left to right: string, int, bool. With self, the Lua function
    /// receives four parameters, and self is the first.
    /// </summary>
    class System_Action_string_int_bool_Event : LuaInterface.LuaDelegate
    {
        public System_Action_string_int_bool_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Action_string_int_bool_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        { 
        }

        public void Call(string param0, int param1, bool param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(string param0, int param1, bool param2)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for Action&lt;Vector2&gt;, which hands the vector to the Vector2 overload of Push.
    /// </summary>
    class System_Action_UnityEngine_Vector2_Event : LuaInterface.LuaDelegate
    {
        public System_Action_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Action_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        { 
        }

        public void Call(UnityEngine.Vector2 param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Vector2 param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for Action&lt;AdType&gt;. The AdType value goes through Push, before or after self
    /// exactly as in the other single-argument wrappers.
    /// </summary>
    class System_Action_AdType_Event : LuaInterface.LuaDelegate
    {
        public System_Action_AdType_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Action_AdType_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        { 
        }

        public void Call(AdType param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(AdType param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for Action&lt;Texture2D&gt;. The texture goes through PushSealed rather than the
    /// general Push; UnityEngine.Texture2D is a sealed class.
    /// </summary>
    class System_Action_UnityEngine_Texture2D_Event : LuaInterface.LuaDelegate
    {
        public System_Action_UnityEngine_Texture2D_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Action_UnityEngine_Texture2D_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        { 
        }

        public void Call(UnityEngine.Texture2D param0)
        {
            func.BeginPCall();
            func.PushSealed(param0);
            func.PCall();
            func.EndPCall();
        }

        public void CallWithSelf(UnityEngine.Texture2D param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushSealed(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for Comparison&lt;int&gt;. The Lua result is returned as the comparison value, where
    /// only its sign matters: negative, zero or positive.
    /// </summary>
    class System_Comparison_int_Event : LuaInterface.LuaDelegate
    {
        public System_Comparison_int_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Comparison_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        { 
        }

        public int Call(int param0, int param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            // If the Lua number has a fraction, the int cast truncates toward zero. For example,
            // -0.5 becomes 0, which a sort reads as equal, while 2.9 becomes 2 and keeps its
            // positive sign.
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public int CallWithSelf(int param0, int param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }
    /// <summary>
    /// Wrapper for Func&lt;int, int&gt;: one int is pushed, and the Lua result comes back through
    /// the same truncating int cast, so 3.7 gives 3.
    /// </summary>
    class System_Func_int_int_Event : LuaInterface.LuaDelegate
    {
        public System_Func_int_int_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Func_int_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        { 
        }

        public int Call(int param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        public int CallWithSelf(int param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            int ret = (int)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }
    /// <summary>
    /// Wrapper for the DOTween TweenCallback. It takes no arguments and so has the same shape as
    /// System_Action_Event: a plain Call, and the self push only in CallWithSelf.
    /// </summary>
    class DG_Tweening_TweenCallback_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_TweenCallback_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_TweenCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        { 
        }

        public void Call()
        {
            func.Call();
        }

        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wrapper for Spine's TrackEntryDelegate, passing the single TrackEntry to Lua.
    /// </summary>
    class Spine_AnimationState_TrackEntryDelegate_Event : LuaInterface.LuaDelegate
    {
        public Spine_AnimationState_TrackEntryDelegate_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public Spine_AnimationState_TrackEntryDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        { 
        }

        public void Call(Spine.TrackEntry param0)
        {
            func.BeginPCall();
            // The TrackEntry goes through PushObject, not a typed Push overload; in CallWithSelf
            // it is pushed after self.
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
     
        public void CallWithSelf(Spine.TrackEntry param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    partial class Spine_AnimationState_TrackEntryEventDelegate_Event : LuaInterface.LuaDelegate
    {
        /// <summary>
        /// Constructor that keeps only func; a wrapper built this way has no self table to pass
        /// along.
        /// </summary>
        public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
    }
}
