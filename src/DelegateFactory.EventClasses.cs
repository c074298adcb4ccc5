public partial class DelegateFactory
{
    /// <summary>
    /// Signature for functions that build a CLR delegate around a Lua function. func is the
    /// function to run and self is the table that CallWithSelf pushes ahead of the arguments.
    /// Nothing in this class reads the bool; its meaning is up to each function assigned to this
    /// type. The result is typed System.Delegate, so callers cast it to the concrete delegate type
    /// they expect.
    /// </summary>
    public delegate System.Delegate DelegateCreate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag);

    /// <summary>
    /// Wraps a Lua function as a handler that takes a GameObject and a PointerEventData and returns
    /// nothing. Call and CallWithSelf differ only in whether the stored table is pushed before the
    /// two event arguments.
    /// </summary>
    class EventTriggerListener_VoidDelegate1_Event : LuaInterface.LuaDelegate
    {
        /// <summary>
        /// Stores only the Lua function. Wrappers built this way belong with Call, because
        /// CallWithSelf pushes whatever self the LuaDelegate base holds, even when no table was
        /// given.
        /// </summary>
        public EventTriggerListener_VoidDelegate1_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        /// <summary>
        /// Stores the function together with a table. CallWithSelf later pushes that table as the
        /// first Lua argument, so a Lua function defined with colon syntax receives it as self.
        /// </summary>
        public EventTriggerListener_VoidDelegate1_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// One protected Lua call: open it, push the arguments left to right, invoke, close. Return
        /// values from Lua are not read here, so a handler that returns something has no effect on
        /// the caller.
        /// </summary>
        public void Call(UnityEngine.GameObject param0, UnityEngine.EventSystems.PointerEventData param1)
        {
            // Opens the call that every Push below feeds into, so it has to run before the first
            // Push.
            func.BeginPCall();
            // The GameObject goes through a typed Push overload, while the event data on the next
            // line goes through PushObject. Each argument gets the conversion chosen for its type.
            func.Push(param0);
            func.PushObject(param1);
            // Invokes the function with the values pushed so far, in push order, so Lua receives
            // (gameObject, eventData).
            func.PCall();
            // Closes the call opened by BeginPCall. On the normal path, every BeginPCall in this
            // class is matched by exactly one EndPCall.
            func.EndPCall();
        }

        /// <summary>
        /// Same sequence as Call with the stored table pushed first, so Lua receives three values
        /// (self, gameObject, eventData). A handler written as function t:onEvent(go, data) sees t
        /// as self.
        /// </summary>
        public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.EventSystems.PointerEventData param1)
        {
            func.BeginPCall();
            // self has to be pushed before the event arguments. Swapping them would shift every
            // Lua parameter by one position.
            func.Push(self);
            func.Push(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a parameterless Lua predicate. Both methods return the Lua function's first result as
    /// a C# bool, so the Lua side is expected to return a boolean.
    /// </summary>
    class SpriteDrag_DragValidCheck_Event : LuaInterface.LuaDelegate
    {
        /// <summary>
        /// Function-only constructor, meant for use with Call.
        /// </summary>
        public SpriteDrag_DragValidCheck_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public SpriteDrag_DragValidCheck_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Takes no C# arguments, so nothing is pushed between BeginPCall and PCall and the Lua
        /// function runs with an empty argument list.
        /// </summary>
        public bool Call()
        {
            func.BeginPCall();
            func.PCall();
            // The result is read after PCall and before EndPCall, so the read happens while the
            // call that produced the value is still open. CheckBoolean decides what counts as a
            // valid boolean.
            bool ret = func.CheckBoolean();
            func.EndPCall();
            // The value returned is exactly what CheckBoolean produced. No default is substituted.
            return ret;
        }

        /// <summary>
        /// Same predicate with the stored table as the only Lua argument, so a colon-style Lua
        /// method sees it as self.
        /// </summary>
        public bool CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            // As in Call, the result is read while the call is still open and before EndPCall
            // runs.
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }
    /// <summary>
    /// Yes/no check like the SpriteDrag version, but here the PointerEventData being tested is
    /// handed to Lua.
    /// </summary>
    class UGUIDrag_DragValidCheck_Event : LuaInterface.LuaDelegate
    {
        public UGUIDrag_DragValidCheck_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public UGUIDrag_DragValidCheck_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives a single argument, the event data. Its first return value becomes this
        /// method's bool.
        /// </summary>
        public bool Call(UnityEngine.EventSystems.PointerEventData param0)
        {
            func.BeginPCall();
            // PointerEventData goes through PushObject here, the same choice made in the
            // GameObject handler above.
            func.PushObject(param0);
            func.PCall();
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Lua receives (self, eventData). The bool read after PCall is returned unchanged.
        /// </summary>
        public bool CallWithSelf(UnityEngine.EventSystems.PointerEventData param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushObject(param0);
            func.PCall();
            // The check result is read before EndPCall, in the same order as in Call.
            bool ret = func.CheckBoolean();
            func.EndPCall();
            return ret;
        }
    }
    /// <summary>
    /// Wraps an Action that takes a SpriteDrag. The SpriteDrag goes through a typed Push overload
    /// rather than PushObject.
    /// </summary>
    class System_Action_SpriteDrag_Event : LuaInterface.LuaDelegate
    {
        public System_Action_SpriteDrag_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Action_SpriteDrag_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives one argument, the SpriteDrag instance passed in.
        /// </summary>
        public void Call(SpriteDrag param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, drag). Apart from the extra leading push, the steps match Call.
        /// </summary>
        public void CallWithSelf(SpriteDrag param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps an Action that takes a SpriteDrag and a Collider2D array, pushed in that order.
    /// </summary>
    class System_Action_SpriteDrag_UnityEngine_Collider2Ds_Event : LuaInterface.LuaDelegate
    {
        public System_Action_SpriteDrag_UnityEngine_Collider2Ds_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Action_SpriteDrag_UnityEngine_Collider2Ds_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// The array is pushed with a single Push call, so it reaches Lua as one argument rather
        /// than one value per collider. Calling with three colliders still gives Lua exactly two
        /// arguments.
        /// </summary>
        public void Call(SpriteDrag param0, UnityEngine.Collider2D[] param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives three arguments in total: self, the drag, and the collider array.
        /// </summary>
        public void CallWithSelf(SpriteDrag param0, UnityEngine.Collider2D[] param1)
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
    /// UGUIDrag version of the single-argument drag Action, with the same push order and the same
    /// Push overload route.
    /// </summary>
    class System_Action_UGUIDrag_Event : LuaInterface.LuaDelegate
    {
        public System_Action_UGUIDrag_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Action_UGUIDrag_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives one argument, the UGUIDrag instance.
        /// </summary>
        public void Call(UGUIDrag param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, drag).
        /// </summary>
        public void CallWithSelf(UGUIDrag param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// UGUIDrag version of the drag-plus-colliders Action. The drag is pushed first and the array
    /// second.
    /// </summary>
    class System_Action_UGUIDrag_UnityEngine_Collider2Ds_Event : LuaInterface.LuaDelegate
    {
        public System_Action_UGUIDrag_UnityEngine_Collider2Ds_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Action_UGUIDrag_UnityEngine_Collider2Ds_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// The collider array is one Lua argument, so Lua sees (drag, colliders) however many
        /// colliders there are.
        /// </summary>
        public void Call(UGUIDrag param0, UnityEngine.Collider2D[] param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Three Lua arguments: self, drag, colliders.
        /// </summary>
        public void CallWithSelf(UGUIDrag param0, UnityEngine.Collider2D[] param1)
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
    /// Wraps an Action that takes a UGUIDrag and a PointerEventData. The drag uses Push and the
    /// event data uses PushObject, matching how each type is pushed elsewhere in this class.
    /// </summary>
    class System_Action_UGUIDrag_UnityEngine_EventSystems_PointerEventData_Event : LuaInterface.LuaDelegate
    {
        public System_Action_UGUIDrag_UnityEngine_EventSystems_PointerEventData_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Action_UGUIDrag_UnityEngine_EventSystems_PointerEventData_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives (drag, eventData) and nothing is read back.
        /// </summary>
        public void Call(UGUIDrag param0, UnityEngine.EventSystems.PointerEventData param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, drag, eventData).
        /// </summary>
        public void CallWithSelf(UGUIDrag param0, UnityEngine.EventSystems.PointerEventData param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps an Action that takes a SpriteLayerInputManager.TouchEvent. The event value is pushed
    /// with PushObject.
    /// </summary>
    class System_Action_SpriteLayerInputManager_TouchEvent_Event : LuaInterface.LuaDelegate
    {
        public System_Action_SpriteLayerInputManager_TouchEvent_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Action_SpriteLayerInputManager_TouchEvent_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the touch event as its only argument.
        /// </summary>
        public void Call(SpriteLayerInputManager.TouchEvent param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, touchEvent).
        /// </summary>
        public void CallWithSelf(SpriteLayerInputManager.TouchEvent param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps an Action that takes one ResManager.Asset, pushed with PushObject.
    /// </summary>
    class System_Action_ResManager_Asset_Event : LuaInterface.LuaDelegate
    {
        public System_Action_ResManager_Asset_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Action_ResManager_Asset_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the single asset as its only argument.
        /// </summary>
        public void Call(ResManager.Asset param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, asset).
        /// </summary>
        public void CallWithSelf(ResManager.Asset param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps an Action that takes a ResManager.Asset array. The array goes through a typed Push
    /// overload, whereas the single-asset wrapper above uses PushObject on one element.
    /// </summary>
    class System_Action_ResManager_Assets_Event : LuaInterface.LuaDelegate
    {
        public System_Action_ResManager_Assets_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Action_ResManager_Assets_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// The whole array is one Lua argument. An array of five assets still produces a single
        /// pushed value.
        /// </summary>
        public void Call(ResManager.Asset[] param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, assets).
        /// </summary>
        public void CallWithSelf(ResManager.Asset[] param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps an Action that takes an Asset array followed by a float. Lua receives them in that
    /// order, for example (assets, 0.5).
    /// </summary>
    class System_Action_ResManager_Assets_float_Event : LuaInterface.LuaDelegate
    {
        public System_Action_ResManager_Assets_float_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Action_ResManager_Assets_float_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Both values go through Push overloads, and the float reaches Lua as a number.
        /// </summary>
        public void Call(ResManager.Asset[] param0, float param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, assets, value). The float remains the last argument.
        /// </summary>
        public void CallWithSelf(ResManager.Asset[] param0, float param1)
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
    /// Wraps a System.Action&lt;float&gt;. The float is the only argument.
    /// </summary>
    class System_Action_float_Event : LuaInterface.LuaDelegate
    {
        public System_Action_float_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Action_float_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Calling with 0.25f gives Lua the single number 0.25.
        /// </summary>
        public void Call(float param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, 0.25) for the same input.
        /// </summary>
        public void CallWithSelf(float param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps an Action that takes a string array, passed to Lua as one argument.
    /// </summary>
    class System_Action_strings_Event : LuaInterface.LuaDelegate
    {
        public System_Action_strings_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Action_strings_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// One Push call for the whole array, so Lua's function sees a single parameter.
        /// </summary>
        public void Call(string[] param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, strings).
        /// </summary>
        public void CallWithSelf(string[] param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps an Action that takes a UnityEngine.Sprite, pushed with a typed Push overload.
    /// </summary>
    class System_Action_UnityEngine_Sprite_Event : LuaInterface.LuaDelegate
    {
        public System_Action_UnityEngine_Sprite_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Action_UnityEngine_Sprite_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the sprite as its only argument.
        /// </summary>
        public void Call(UnityEngine.Sprite param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, sprite).
        /// </summary>
        public void CallWithSelf(UnityEngine.Sprite param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps an Action that takes a UnityEngine.AssetBundle, pushed with a typed Push overload.
    /// </summary>
    class System_Action_UnityEngine_AssetBundle_Event : LuaInterface.LuaDelegate
    {
        public System_Action_UnityEngine_AssetBundle_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Action_UnityEngine_AssetBundle_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the bundle as its only argument.
        /// </summary>
        public void Call(UnityEngine.AssetBundle param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, bundle).
        /// </summary>
        public void CallWithSelf(UnityEngine.AssetBundle param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps an Action that takes a Bones2D.EventData, which goes through PushObject rather than
    /// Push.
    /// </summary>
    class System_Action_Bones2D_EventData_Event : LuaInterface.LuaDelegate
    {
        public System_Action_Bones2D_EventData_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public System_Action_Bones2D_EventData_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the event data as its only argument.
        /// </summary>
        public void Call(Bones2D.EventData param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, eventData).
        /// </summary>
        public void CallWithSelf(Bones2D.EventData param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a UnityAction&lt;bool&gt;. The bool is the only value handed to Lua.
    /// </summary>
    class UnityEngine_Events_UnityAction_bool_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Events_UnityAction_bool_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Events_UnityAction_bool_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the bool as its single argument and nothing is read back.
        /// </summary>
        public void Call(bool param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, flag).
        /// </summary>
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
    /// Wraps a UnityAction&lt;float&gt;. Its body matches System_Action_float_Event, but the two
    /// are separate classes, so changing one does not change the other.
    /// </summary>
    class UnityEngine_Events_UnityAction_float_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Events_UnityAction_float_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Events_UnityAction_float_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the float as a single number.
        /// </summary>
        public void Call(float param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, value).
        /// </summary>
        public void CallWithSelf(float param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a UnityAction that takes a Vector2, pushed as one value through a Push overload.
    /// </summary>
    class UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the vector as one argument, not as separate x and y numbers.
        /// </summary>
        public void Call(UnityEngine.Vector2 param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, vector).
        /// </summary>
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
    /// Wraps a UnityAction that takes a Scene. Scene values are pushed with PushGeneric rather than
    /// Push or PushObject.
    /// </summary>
    class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the scene as its only argument.
        /// </summary>
        public void Call(UnityEngine.SceneManagement.Scene param0)
        {
            func.BeginPCall();
            func.PushGeneric(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, scene).
        /// </summary>
        public void CallWithSelf(UnityEngine.SceneManagement.Scene param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushGeneric(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a UnityAction that takes a Scene and a LoadSceneMode. The scene goes through
    /// PushGeneric and the mode through Push, so the two arguments reach Lua by different routes.
    /// </summary>
    class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives (scene, mode) in that order.
        /// </summary>
        public void Call(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1)
        {
            func.BeginPCall();
            func.PushGeneric(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, scene, mode).
        /// </summary>
        public void CallWithSelf(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushGeneric(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a UnityAction that takes two Scene values, both pushed with PushGeneric.
    /// </summary>
    class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Push order follows parameter order, so Lua's first parameter is param0 and its second is
        /// param1. Swapping the two pushes would swap the scenes on the Lua side.
        /// </summary>
        public void Call(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1)
        {
            func.BeginPCall();
            func.PushGeneric(param0);
            func.PushGeneric(param1);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, first scene, second scene).
        /// </summary>
        public void CallWithSelf(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushGeneric(param0);
            func.PushGeneric(param1);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a callback with no arguments and no result.
    /// </summary>
    class UnityEngine_Application_LowMemoryCallback_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Application_LowMemoryCallback_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Application_LowMemoryCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// With nothing to push and nothing to read, the whole begin, invoke, end sequence is left
        /// to func.Call.
        /// </summary>
        public void Call()
        {
            func.Call();
        }

        /// <summary>
        /// func.Call cannot be used here because self must be pushed, so the sequence is written
        /// out with the table as the only argument.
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
    /// Wraps a callback that takes a string, a bool and a string, pushed in declaration order.
    /// </summary>
    class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives (param0, param1, param2) with the bool in the middle position.
        /// </summary>
        public void Call(string param0, bool param1, string param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives four values, with self ahead of the three callback arguments.
        /// </summary>
        public void CallWithSelf(string param0, bool param1, string param2)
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
    /// Wraps a log-style callback that takes two strings and a UnityEngine.LogType.
    /// </summary>
    class UnityEngine_Application_LogCallback_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Application_LogCallback_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Application_LogCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives (param0, param1, logType).
        /// </summary>
        public void Call(string param0, string param1, UnityEngine.LogType param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            // The LogType enum goes through a Push overload, so its Lua form is whatever that
            // overload produces.
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, param0, param1, logType).
        /// </summary>
        public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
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
    /// Wraps a callback that takes a float array and returns nothing.
    /// </summary>
    class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// The array is pushed as one value. This method does not read anything back after PCall,
        /// so it writes nothing into param0 itself.
        /// </summary>
        public void Call(float[] param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, samples).
        /// </summary>
        public void CallWithSelf(float[] param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a callback that takes a single int.
    /// </summary>
    class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the int as a number.
        /// </summary>
        public void Call(int param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, position).
        /// </summary>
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
    /// Wraps a callback that takes a UnityEngine.Camera, pushed with a typed Push overload.
    /// </summary>
    class UnityEngine_Camera_CameraCallback_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Camera_CameraCallback_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Camera_CameraCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the camera as its only argument.
        /// </summary>
        public void Call(UnityEngine.Camera param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, camera).
        /// </summary>
        public void CallWithSelf(UnityEngine.Camera param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Another callback with no arguments and no result, with the same split between func.Call and
    /// the explicit sequence as the low-memory wrapper.
    /// </summary>
    class UnityEngine_Canvas_WillRenderCanvases_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_Canvas_WillRenderCanvases_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public UnityEngine_Canvas_WillRenderCanvases_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Nothing to push or read, so the sequence is left to func.Call.
        /// </summary>
        public void Call()
        {
            func.Call();
        }

        /// <summary>
        /// The explicit sequence is needed only to push self, which becomes Lua's only argument.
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
    /// Wraps a callback that takes a UnityEngine.RectTransform.
    /// </summary>
    class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the RectTransform as its only argument.
        /// </summary>
        public void Call(UnityEngine.RectTransform param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, rectTransform).
        /// </summary>
        public void CallWithSelf(UnityEngine.RectTransform param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a validator that takes a string, an int and a char and returns a char. Characters
    /// cross into and out of Lua as numbers.
    /// </summary>
    class UnityEngine_UI_InputField_OnValidateInput_Event : LuaInterface.LuaDelegate
    {
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Pushes (text, index, code) and converts Lua's numeric result back to char.
        /// </summary>
        public char Call(string param0, int param1, char param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            // Casting to int pushes the UTF-16 code unit, for example 'a' becomes 97.
            func.Push((int)param2);
            func.PCall();
            // The number is cast back to char. A Lua return of 66 yields 'B', and 66.9 also yields
            // 'B' because the conversion drops the fraction.
            char ret = (char)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Same conversion as Call with self first, so Lua sees (self, text, index, code).
        /// </summary>
        public char CallWithSelf(string param0, int param1, char param2)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            // Same char-to-int cast as in Call: 'a' reaches Lua as 97.
            func.Push((int)param2);
            func.PCall();
            // Read before EndPCall, in the same position as in Call.
            char ret = (char)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }
    /// <summary>
    /// Wraps a float getter. The Lua function takes no arguments and its first result is returned.
    /// </summary>
    class DG_Tweening_Core_DOGetter_float_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_float_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOGetter_float_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Nothing is pushed, so the getter's value comes entirely from the Lua function's return.
        /// </summary>
        public float Call()
        {
            func.BeginPCall();
            func.PCall();
            // CheckNumber's value is narrowed to float, so a Lua 0.1 comes back as the nearest
            // float rather than the exact double.
            float ret = (float)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Lua receives only self, and the returned value is narrowed to float the same way.
        /// </summary>
        public float CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            float ret = (float)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }
    /// <summary>
    /// Wraps a float setter. The new value is pushed and nothing is read back.
    /// </summary>
    class DG_Tweening_Core_DOSetter_float_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_float_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOSetter_float_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the new value as a single number.
        /// </summary>
        public void Call(float param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, value).
        /// </summary>
        public void CallWithSelf(float param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a double getter. It reads through CheckValue&lt;double&gt; instead of casting
    /// CheckNumber, so this method applies no narrowing cast.
    /// </summary>
    class DG_Tweening_Core_DOGetter_double_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_double_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOGetter_double_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives no arguments, and its first result comes back as a double.
        /// </summary>
        public double Call()
        {
            func.BeginPCall();
            func.PCall();
            double ret = func.CheckValue<double>();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Lua receives only self.
        /// </summary>
        public double CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            double ret = func.CheckValue<double>();
            func.EndPCall();
            return ret;
        }
    }
    /// <summary>
    /// Wraps a double setter. The value is pushed with the double overload.
    /// </summary>
    class DG_Tweening_Core_DOSetter_double_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_double_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOSetter_double_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the value as one number.
        /// </summary>
        public void Call(double param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, value).
        /// </summary>
        public void CallWithSelf(double param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps an int getter. Conversion of the Lua result is left to CheckValue&lt;int&gt;, and this
    /// method adds no rounding of its own.
    /// </summary>
    class DG_Tweening_Core_DOGetter_int_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_int_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOGetter_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives no arguments.
        /// </summary>
        public int Call()
        {
            func.BeginPCall();
            func.PCall();
            int ret = func.CheckValue<int>();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Lua receives only self.
        /// </summary>
        public int CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            int ret = func.CheckValue<int>();
            func.EndPCall();
            return ret;
        }
    }
    /// <summary>
    /// Wraps an int setter.
    /// </summary>
    class DG_Tweening_Core_DOSetter_int_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_int_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOSetter_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the int as one number.
        /// </summary>
        public void Call(int param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, value).
        /// </summary>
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
    /// Wraps a uint getter. The result is converted by CheckValue&lt;uint&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_uint_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_uint_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOGetter_uint_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives no arguments.
        /// </summary>
        public uint Call()
        {
            func.BeginPCall();
            func.PCall();
            uint ret = func.CheckValue<uint>();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Lua receives only self.
        /// </summary>
        public uint CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            uint ret = func.CheckValue<uint>();
            func.EndPCall();
            return ret;
        }
    }
    /// <summary>
    /// Wraps a uint setter, pushed with the uint overload.
    /// </summary>
    class DG_Tweening_Core_DOSetter_uint_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_uint_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOSetter_uint_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the value as one argument.
        /// </summary>
        public void Call(uint param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, value).
        /// </summary>
        public void CallWithSelf(uint param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a long getter. The result is converted by CheckValue&lt;long&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_long_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_long_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOGetter_long_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives no arguments.
        /// </summary>
        public long Call()
        {
            func.BeginPCall();
            func.PCall();
            long ret = func.CheckValue<long>();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Lua receives only self.
        /// </summary>
        public long CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            long ret = func.CheckValue<long>();
            func.EndPCall();
            return ret;
        }
    }
    /// <summary>
    /// Wraps a long setter, pushed with the long overload.
    /// </summary>
    class DG_Tweening_Core_DOSetter_long_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_long_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOSetter_long_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the value as one argument.
        /// </summary>
        public void Call(long param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, value).
        /// </summary>
        public void CallWithSelf(long param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a ulong getter. The result is converted by CheckValue&lt;ulong&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_ulong_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_ulong_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOGetter_ulong_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives no arguments.
        /// </summary>
        public ulong Call()
        {
            func.BeginPCall();
            func.PCall();
            ulong ret = func.CheckValue<ulong>();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Lua receives only self.
        /// </summary>
        public ulong CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            ulong ret = func.CheckValue<ulong>();
            func.EndPCall();
            return ret;
        }
    }
    /// <summary>
    /// Wraps a ulong setter, pushed with the ulong overload.
    /// </summary>
    class DG_Tweening_Core_DOSetter_ulong_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_ulong_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOSetter_ulong_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the value as one argument.
        /// </summary>
        public void Call(ulong param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, value).
        /// </summary>
        public void CallWithSelf(ulong param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a string getter. The result is converted by CheckValue&lt;string&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_string_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_string_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOGetter_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives no arguments.
        /// </summary>
        public string Call()
        {
            func.BeginPCall();
            func.PCall();
            string ret = func.CheckValue<string>();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Lua receives only self.
        /// </summary>
        public string CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            string ret = func.CheckValue<string>();
            func.EndPCall();
            return ret;
        }
    }
    /// <summary>
    /// Wraps a string setter.
    /// </summary>
    class DG_Tweening_Core_DOSetter_string_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_string_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOSetter_string_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the string as its only argument.
        /// </summary>
        public void Call(string param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, text).
        /// </summary>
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
    /// Wraps a Vector2 getter. The Lua result is converted to a Vector2 by CheckValue.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives no arguments, and the whole vector comes from its first result.
        /// </summary>
        public UnityEngine.Vector2 Call()
        {
            func.BeginPCall();
            func.PCall();
            UnityEngine.Vector2 ret = func.CheckValue<UnityEngine.Vector2>();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Lua receives only self.
        /// </summary>
        public UnityEngine.Vector2 CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            UnityEngine.Vector2 ret = func.CheckValue<UnityEngine.Vector2>();
            func.EndPCall();
            return ret;
        }
    }
    /// <summary>
    /// Wraps a Vector2 setter. The vector is pushed as one value.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the vector as a single argument.
        /// </summary>
        public void Call(UnityEngine.Vector2 param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, vector).
        /// </summary>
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
    /// Wraps a Vector3 getter, converted with CheckValue&lt;Vector3&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives no arguments.
        /// </summary>
        public UnityEngine.Vector3 Call()
        {
            func.BeginPCall();
            func.PCall();
            UnityEngine.Vector3 ret = func.CheckValue<UnityEngine.Vector3>();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Lua receives only self.
        /// </summary>
        public UnityEngine.Vector3 CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            UnityEngine.Vector3 ret = func.CheckValue<UnityEngine.Vector3>();
            func.EndPCall();
            return ret;
        }
    }
    /// <summary>
    /// Wraps a Vector3 setter.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the vector as one argument.
        /// </summary>
        public void Call(UnityEngine.Vector3 param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, vector).
        /// </summary>
        public void CallWithSelf(UnityEngine.Vector3 param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a Vector4 getter, converted with CheckValue&lt;Vector4&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives no arguments.
        /// </summary>
        public UnityEngine.Vector4 Call()
        {
            func.BeginPCall();
            func.PCall();
            UnityEngine.Vector4 ret = func.CheckValue<UnityEngine.Vector4>();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Lua receives only self.
        /// </summary>
        public UnityEngine.Vector4 CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            UnityEngine.Vector4 ret = func.CheckValue<UnityEngine.Vector4>();
            func.EndPCall();
            return ret;
        }
    }
    /// <summary>
    /// Wraps a Vector4 setter.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the vector as one argument.
        /// </summary>
        public void Call(UnityEngine.Vector4 param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, vector).
        /// </summary>
        public void CallWithSelf(UnityEngine.Vector4 param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a Quaternion getter, converted with CheckValue&lt;Quaternion&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives no arguments.
        /// </summary>
        public UnityEngine.Quaternion Call()
        {
            func.BeginPCall();
            func.PCall();
            UnityEngine.Quaternion ret = func.CheckValue<UnityEngine.Quaternion>();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Lua receives only self.
        /// </summary>
        public UnityEngine.Quaternion CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            UnityEngine.Quaternion ret = func.CheckValue<UnityEngine.Quaternion>();
            func.EndPCall();
            return ret;
        }
    }
    /// <summary>
    /// Wraps a Quaternion setter.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the rotation as one argument.
        /// </summary>
        public void Call(UnityEngine.Quaternion param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, rotation).
        /// </summary>
        public void CallWithSelf(UnityEngine.Quaternion param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a Color getter, converted with CheckValue&lt;Color&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Color_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives no arguments.
        /// </summary>
        public UnityEngine.Color Call()
        {
            func.BeginPCall();
            func.PCall();
            UnityEngine.Color ret = func.CheckValue<UnityEngine.Color>();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Lua receives only self.
        /// </summary>
        public UnityEngine.Color CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            UnityEngine.Color ret = func.CheckValue<UnityEngine.Color>();
            func.EndPCall();
            return ret;
        }
    }
    /// <summary>
    /// Wraps a Color setter.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Color_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the colour as one argument.
        /// </summary>
        public void Call(UnityEngine.Color param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, colour).
        /// </summary>
        public void CallWithSelf(UnityEngine.Color param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a Rect getter, converted with CheckValue&lt;Rect&gt;.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives no arguments.
        /// </summary>
        public UnityEngine.Rect Call()
        {
            func.BeginPCall();
            func.PCall();
            UnityEngine.Rect ret = func.CheckValue<UnityEngine.Rect>();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Lua receives only self.
        /// </summary>
        public UnityEngine.Rect CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            UnityEngine.Rect ret = func.CheckValue<UnityEngine.Rect>();
            func.EndPCall();
            return ret;
        }
    }
    /// <summary>
    /// Wraps a Rect setter.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the rectangle as one argument.
        /// </summary>
        public void Call(UnityEngine.Rect param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, rect).
        /// </summary>
        public void CallWithSelf(UnityEngine.Rect param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a RectOffset getter. RectOffset is read with CheckValue, while the matching setter
    /// pushes it with PushObject.
    /// </summary>
    class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives no arguments.
        /// </summary>
        public UnityEngine.RectOffset Call()
        {
            func.BeginPCall();
            func.PCall();
            UnityEngine.RectOffset ret = func.CheckValue<UnityEngine.RectOffset>();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Lua receives only self.
        /// </summary>
        public UnityEngine.RectOffset CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            UnityEngine.RectOffset ret = func.CheckValue<UnityEngine.RectOffset>();
            func.EndPCall();
            return ret;
        }
    }
    /// <summary>
    /// Wraps a RectOffset setter. Unlike the struct setters above, the value goes through
    /// PushObject.
    /// </summary>
    class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the offset as one argument.
        /// </summary>
        public void Call(UnityEngine.RectOffset param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, offset).
        /// </summary>
        public void CallWithSelf(UnityEngine.RectOffset param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a tween callback that takes an int and returns nothing.
    /// </summary>
    class DG_Tweening_TweenCallback_int_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_TweenCallback_int_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_TweenCallback_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the int as one number.
        /// </summary>
        public void Call(int param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, value).
        /// </summary>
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
    /// Wraps a tween callback that takes a float and returns nothing.
    /// </summary>
    class DG_Tweening_TweenCallback_float_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_TweenCallback_float_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_TweenCallback_float_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the float as one number.
        /// </summary>
        public void Call(float param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, value).
        /// </summary>
        public void CallWithSelf(float param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps an easing function: four floats in, one float out. It is the only wrapper here that
    /// takes more than one numeric input and also returns a number.
    /// </summary>
    class DG_Tweening_EaseFunction_Event : LuaInterface.LuaDelegate
    {
        public DG_Tweening_EaseFunction_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DG_Tweening_EaseFunction_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Arguments are pushed in parameter order, and the result is narrowed from CheckNumber to
        /// float. Call(0.5f, 1f, 2f, 0f) pushes 0.5, 1, 2, 0, and a Lua return of 0.25 comes back
        /// as 0.25f.
        /// </summary>
        public float Call(float param0, float param1, float param2, float param3)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.Push(param3);
            func.PCall();
            // The cast to float happens while the call is still open, before EndPCall runs.
            float ret = (float)func.CheckNumber();
            func.EndPCall();
            return ret;
        }

        /// <summary>
        /// Lua receives five values, with self before the four floats, so a colon-style Lua method
        /// keeps its four named parameters.
        /// </summary>
        public float CallWithSelf(float param0, float param1, float param2, float param3)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.Push(param3);
            func.PCall();
            float ret = (float)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }
    /// <summary>
    /// Wraps a Spine delegate that takes a SkeletonRenderer, pushed with a typed Push overload.
    /// </summary>
    class Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event : LuaInterface.LuaDelegate
    {
        public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the renderer as its only argument.
        /// </summary>
        public void Call(Spine.Unity.SkeletonRenderer param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, renderer).
        /// </summary>
        public void CallWithSelf(Spine.Unity.SkeletonRenderer param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a Spine delegate that takes MeshGeneratorBuffers. The buffers go through PushGeneric.
    /// </summary>
    class Spine_Unity_MeshGeneratorDelegate_Event : LuaInterface.LuaDelegate
    {
        public Spine_Unity_MeshGeneratorDelegate_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public Spine_Unity_MeshGeneratorDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the buffers value as its only argument.
        /// </summary>
        public void Call(Spine.Unity.MeshGeneratorBuffers param0)
        {
            func.BeginPCall();
            func.PushGeneric(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, buffers).
        /// </summary>
        public void CallWithSelf(Spine.Unity.MeshGeneratorBuffers param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushGeneric(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a Spine delegate that takes a SkeletonRendererInstruction, pushed with PushObject.
    /// </summary>
    class Spine_Unity_SkeletonRenderer_InstructionDelegate_Event : LuaInterface.LuaDelegate
    {
        public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the instruction as its only argument.
        /// </summary>
        public void Call(Spine.Unity.SkeletonRendererInstruction param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, instruction).
        /// </summary>
        public void CallWithSelf(Spine.Unity.SkeletonRendererInstruction param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a Spine delegate whose parameter is typed as the ISkeletonAnimation interface. It is
    /// pushed with PushGeneric, so the conversion is chosen for the interface type rather than
    /// through a typed overload.
    /// </summary>
    class Spine_Unity_UpdateBonesDelegate_Event : LuaInterface.LuaDelegate
    {
        public Spine_Unity_UpdateBonesDelegate_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public Spine_Unity_UpdateBonesDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives the animation object as its only argument.
        /// </summary>
        public void Call(Spine.Unity.ISkeletonAnimation param0)
        {
            func.BeginPCall();
            func.PushGeneric(param0);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, animation).
        /// </summary>
        public void CallWithSelf(Spine.Unity.ISkeletonAnimation param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushGeneric(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Wraps a DragonBones listener that takes an event-type string and an EventObject. The string
    /// goes through Push and the object through PushObject.
    /// </summary>
    class DragonBones_ListenerDelegate_DragonBones_EventObject_Event : LuaInterface.LuaDelegate
    {
        public DragonBones_ListenerDelegate_DragonBones_EventObject_Event(LuaInterface.LuaFunction func) : base(func)
        {
        }
        public DragonBones_ListenerDelegate_DragonBones_EventObject_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Lua receives (type, eventObject) in that order.
        /// </summary>
        public void Call(string param0, DragonBones.EventObject param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, type, eventObject).
        /// </summary>
        public void CallWithSelf(string param0, DragonBones.EventObject param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }
    }
    partial class Spine_AnimationState_TrackEntryEventDelegate_Event : LuaInterface.LuaDelegate
    {
        /// <summary>
        /// Unlike the classes above, this one is declared partial, and its body here has only the
        /// constructor that takes both a function and a table.
        /// </summary>
        public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self)
        {
        }

        /// <summary>
        /// Both Spine values go through PushObject, so Lua receives (trackEntry, event).
        /// </summary>
        public void Call(Spine.TrackEntry param0, Spine.Event param1)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }

        /// <summary>
        /// Lua receives (self, trackEntry, event). The table comes first, so colon-style Lua
        /// handlers keep their two named parameters.
        /// </summary>
        public void CallWithSelf(Spine.TrackEntry param0, Spine.Event param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushObject(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }
    }
}
