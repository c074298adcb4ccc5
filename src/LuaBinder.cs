/*
 * Builds the Lua-visible namespace tree for the game at startup and supplies the native callbacks
 * behind it. Bind walks a fixed sequence of nested BeginModule/EndModule scopes on one LuaState
 * and calls each wrapper's Register inside the scope whose dotted path the Lua name must have.
 * RegFunction adds delegate factories that turn a Lua function, optionally bound to a self table,
 * into a typed C# delegate. Types in the preload section are not registered during Bind; their
 * LuaOpen_ loaders run on first request and register into the same namespace. Module scopes must
 * stay balanced, and Bind must finish before scripts use these names.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds one entry point, Bind, plus private static callbacks that the Lua runtime calls through
/// native function pointers. None of them keep state between calls, so each result depends only on
/// the Lua stack passed in through the IntPtr argument.
/// </summary>
public static class LuaBinder
{
	/// <summary>
	/// Must run before any Lua code that names these types; a script that runs earlier finds
	/// nothing under those names. Every BeginModule here is closed by exactly one EndModule, and
	/// that pairing alone decides each registration's dotted path. One added or missing EndModule
	/// moves every later registration into a different table, so nested scopes should be edited as
	/// matched pairs.
	/// </summary>
	public static void Bind(LuaState L)
	{
		// Records real time since startup so the closing log line can report how long registration
		// took. realtimeSinceStartup keeps advancing when Time.timeScale is zero, so the
		// measurement holds even if the game is paused.
		float realtimeSinceStartup = UnityEngine.Time.realtimeSinceStartup;
		
		// Passing null opens the root scope, the Lua global table. Classes registered directly at
		// this level are reached by bare names such as Messenger or ResManager. Everything up to
		// the final EndModule near the preload section hangs off this root.
		L.BeginModule(null);
		// The debugger and profiler helpers are registered first at root level, before the game
		// classes.
		LuaInterface_DebuggerWrap.Register(L);
		LuaProfilerWrap.Register(L);
		// Plugin, manager and SDK bridge classes with no C# namespace become plain globals, so Lua
		// calls them directly by these names.
		PluginManagerWrap.Register(L);
		GlobalManagerWrap.Register(L);
		ModuleManagerWrap.Register(L);
		InternalSDKManagerScriptWrap.Register(L);
		AdsManagerScriptWrap.Register(L);
		NewsBlastScriptWrap.Register(L);
		ShareControllerScriptWrap.Register(L);
		RuntimePermissionScriptWrap.Register(L);
		PERMISSIONWrap.Register(L);
		AnalyticsSDKScriptWrap.Register(L);
		RateToolScriptWrap.Register(L);
		// Messenger and MessengerBehaviour are exposed side by side at root level under their own
		// names.
		MessengerWrap.Register(L);
		MessengerBehaviourWrap.Register(L);
		// Painting and paint-check classes. RenderTexturePainter and Painter each get a same-named
		// module later in Bind, which adds their nested PaintType enum so Lua reads it as
		// Painter.PaintType.
		RenderTexturePainterWrap.Register(L);
		PaintCompleteCheckerWrap.Register(L);
		ScribbleCheckDataWrap.Register(L);
		Paint3DWrap.Register(L);
		PainterWrap.Register(L);
		PainterCheckDataWrap.Register(L);
		PainterProgressCheckerWrap.Register(L);
		ResizePainterQuadWrap.Register(L);
		// The Particle2D classes are registered eagerly. Particle2DConfig is left to the preload
		// list, so its wrapper loads only when first requested.
		Particle2DWrap.Register(L);
		Particle2DSystemWrap.Register(L);
		Particle2DUGUIWrap.Register(L);
		// The names keep their mixed spellings, Native2d and Native2D. Lua lookups are
		// case-sensitive, so scripts must use exactly these forms.
		Native2dAnchorWrap.Register(L);
		Native2dCamera2DSettingWrap.Register(L);
		Native2DLayerScalerWrap.Register(L);
		Native2dScreenUtilWrap.Register(L);
		// SpriteDrag and SpriteLayerInputManager also get modules of their own further down. Those
		// modules hold their nested enums, touch event type and drag check delegate.
		SpriteDragWrap.Register(L);
		SpriteMaskWrap.Register(L);
		SpriteMask2Wrap.Register(L);
		SpriteTouchWrap.Register(L);
		SpriteLayerInputManagerWrap.Register(L);
		// EventTriggerListener is registered here as a class. Its VoidDelegate1 factory is added
		// later in a scope of the same name, reached as EventTriggerListener.VoidDelegate1.
		EventTriggerListenerWrap.Register(L);
		UGUIDragWrap.Register(L);
		UIMaskWrap.Register(L);
		USpriteWrap.Register(L);
		// Utility and service classes, still at root level. ResManager's nested Asset, AssetPath
		// and AssetType are added later inside a ResManager module.
		AppUpdateAndDownloaderWrap.Register(L);
		AudioManagerWrap.Register(L);
		BesizerUtilWrap.Register(L);
		CSVWrap.Register(L);
		DynamicAssetWrap.Register(L);
		InputUtilWrap.Register(L);
		MathUtilWrap.Register(L);
		Matrix2DWrap.Register(L);
		ResManagerWrap.Register(L);
		
		// A nested LuaInterface scope under root, so these two wrappers appear as
		// LuaInterface.LuaInjectionStation and LuaInterface.InjectType.
		L.BeginModule("LuaInterface");
		LuaInterface_LuaInjectionStationWrap.Register(L);
		LuaInterface_InjectTypeWrap.Register(L);
		L.EndModule();
		
		// Opens UnityEngine, which stays open across many nested scopes until its EndModule after
		// the Canvas delegate scope. Every nested module in between (Events, SceneManagement, UI,
		// ParticleSystem, EventSystems and the per-class delegate scopes) becomes a child of
		// UnityEngine.
		L.BeginModule("UnityEngine");
		UnityEngine_GLWrap.Register(L);
		// Core engine classes become UnityEngine.Component, UnityEngine.Transform,
		// UnityEngine.GameObject and so on in Lua.
		UnityEngine_ComponentWrap.Register(L);
		UnityEngine_TransformWrap.Register(L);
		UnityEngine_MaterialWrap.Register(L);
		UnityEngine_Rigidbody2DWrap.Register(L);
		UnityEngine_CameraWrap.Register(L);
		UnityEngine_AudioSourceWrap.Register(L);
		UnityEngine_LineRendererWrap.Register(L);
		UnityEngine_TrailRendererWrap.Register(L);
		UnityEngine_BehaviourWrap.Register(L);
		UnityEngine_MonoBehaviourWrap.Register(L);
		UnityEngine_GameObjectWrap.Register(L);
		UnityEngine_TrackedReferenceWrap.Register(L);
		UnityEngine_ApplicationWrap.Register(L);
		// RuntimePlatform is exposed as an enum, so Lua can compare Application.platform against
		// named values instead of raw numbers.
		UnityEngine_RuntimePlatformWrap.Register(L);
		UnityEngine_PhysicsWrap.Register(L);
		UnityEngine_Physics2DWrap.Register(L);
		UnityEngine_ColliderWrap.Register(L);
		UnityEngine_Collider2DWrap.Register(L);
		// Time is registered here as well; the elapsed-time log at the end of Bind reads the same
		// engine clock from C#.
		UnityEngine_TimeWrap.Register(L);
		UnityEngine_TextureWrap.Register(L);
		UnityEngine_TextureFormatWrap.Register(L);
		UnityEngine_Texture2DWrap.Register(L);
		UnityEngine_ShaderWrap.Register(L);
		UnityEngine_RendererWrap.Register(L);
		// Loading-related types, WWW, AssetBundle and AsyncOperation, let Lua drive and poll
		// asynchronous loads.
		UnityEngine_WWWWrap.Register(L);
		UnityEngine_ScreenWrap.Register(L);
		UnityEngine_CameraClearFlagsWrap.Register(L);
		UnityEngine_AudioClipWrap.Register(L);
		UnityEngine_AssetBundleWrap.Register(L);
		UnityEngine_ParticleSystemWrap.Register(L);
		UnityEngine_AsyncOperationWrap.Register(L);
		UnityEngine_SleepTimeoutWrap.Register(L);
		UnityEngine_RectWrap.Register(L);
		UnityEngine_TextAssetWrap.Register(L);
		UnityEngine_AnimatorWrap.Register(L);
		UnityEngine_RuntimeAnimatorControllerWrap.Register(L);
		// Input and the KeyCode enum together let Lua poll keys by name.
		UnityEngine_InputWrap.Register(L);
		UnityEngine_KeyCodeWrap.Register(L);
		UnityEngine_SkinnedMeshRendererWrap.Register(L);
		UnityEngine_SpaceWrap.Register(L);
		UnityEngine_MeshRendererWrap.Register(L);
		UnityEngine_ContactPointWrap.Register(L);
		UnityEngine_CollisionWrap.Register(L);
		// The 2D collider family, together with Collision2D and Joint2D. The 3D colliders other
		// than the Collider base are not registered here; they load lazily through the preload
		// list.
		UnityEngine_BoxCollider2DWrap.Register(L);
		UnityEngine_PolygonCollider2DWrap.Register(L);
		UnityEngine_CircleCollider2DWrap.Register(L);
		UnityEngine_EdgeCollider2DWrap.Register(L);
		UnityEngine_CapsuleCollider2DWrap.Register(L);
		UnityEngine_Collision2DWrap.Register(L);
		UnityEngine_Joint2DWrap.Register(L);
		// Legacy Animation types, registered next to the Animator types above.
		UnityEngine_AnimationWrap.Register(L);
		UnityEngine_AnimationClipWrap.Register(L);
		UnityEngine_AnimationStateWrap.Register(L);
		UnityEngine_AnimationBlendModeWrap.Register(L);
		UnityEngine_QualitySettingsWrap.Register(L);
		UnityEngine_RenderSettingsWrap.Register(L);
		// RenderTexture is registered together with its format and read-write enums, so Lua can
		// name the settings it passes.
		UnityEngine_RenderTextureWrap.Register(L);
		UnityEngine_RenderTextureReadWriteWrap.Register(L);
		UnityEngine_RenderTextureFormatWrap.Register(L);
		// Sprite, its mesh-type and alignment enums, and SpriteRenderer, the types Lua needs to
		// create or assign sprites.
		UnityEngine_SpriteWrap.Register(L);
		UnityEngine_SpriteMeshTypeWrap.Register(L);
		UnityEngine_SpriteAlignmentWrap.Register(L);
		UnityEngine_SpriteRendererWrap.Register(L);
		// RectTransformUtility and RectTransform cover screen-to-UI coordinate conversion and UI
		// layout.
		UnityEngine_RectTransformUtilityWrap.Register(L);
		UnityEngine_RectTransformWrap.Register(L);
		UnityEngine_CanvasGroupWrap.Register(L);
		UnityEngine_GraphicsWrap.Register(L);
		UnityEngine_TextAnchorWrap.Register(L);
		UnityEngine_CanvasWrap.Register(L);
		UnityEngine_PropertyAttributeWrap.Register(L);
		UnityEngine_ScriptableObjectWrap.Register(L);
		// Opens UnityEngine.Events as a child of the still-open UnityEngine scope.
		L.BeginModule("Events");
		// UnityEvent and its closed generic forms. Each wrapper name encodes its type argument,
		// and each form takes the matching UnityAction delegate built below as a listener.
		UnityEngine_Events_UnityEventWrap.Register(L);
		UnityEngine_Events_UnityEventBaseWrap.Register(L);
		UnityEngine_Events_UnityEvent_UnityEngine_Vector2Wrap.Register(L);
		UnityEngine_Events_UnityEvent_boolWrap.Register(L);
		UnityEngine_Events_UnityEvent_floatWrap.Register(L);
		// Adds a plain function, not a class, to UnityEngine.Events. Lua calls
		// UnityEngine.Events.UnityAction(fn) and receives a C# UnityAction it can pass to
		// UnityEvent.AddListener.
		L.RegFunction("UnityAction", new LuaCSFunction(UnityEngine_Events_UnityAction));
		L.RegFunction("UnityAction_UnityEngine_Vector2", new LuaCSFunction(UnityEngine_Events_UnityAction_UnityEngine_Vector2));
		L.RegFunction("UnityAction_bool", new LuaCSFunction(UnityEngine_Events_UnityAction_bool));
		// The Lua name is the delegate name followed by each generic argument with its full
		// namespace, joined by underscores. That is why UnityAction<Scene, LoadSceneMode> gets
		// this long name.
		L.RegFunction("UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode", new LuaCSFunction(UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
		L.RegFunction("UnityAction_UnityEngine_SceneManagement_Scene", new LuaCSFunction(UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
		L.RegFunction("UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene", new LuaCSFunction(UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
		L.RegFunction("UnityAction_float", new LuaCSFunction(UnityEngine_Events_UnityAction_float));
		// Closes Events; registrations resume directly under UnityEngine.
		L.EndModule();
		
		// SceneManagement nests under UnityEngine, so SceneManager is reached as
		// UnityEngine.SceneManagement.SceneManager. The Scene-typed UnityAction factories in
		// Events build listeners for its scene events.
		L.BeginModule("SceneManagement");
		UnityEngine_SceneManagement_SceneManagerWrap.Register(L);
		UnityEngine_SceneManagement_LoadSceneModeWrap.Register(L);
		UnityEngine_SceneManagement_SceneWrap.Register(L);
		L.EndModule();
		
		// Opens UnityEngine.UI. It stays open through the per-component scopes below and is closed
		// by the second of the two consecutive EndModule calls after InputField.
		L.BeginModule("UI");
		UnityEngine_UI_GraphicRaycasterWrap.Register(L);
		UnityEngine_UI_TextWrap.Register(L);
		UnityEngine_UI_ImageWrap.Register(L);
		// RoundedImage, PageView, CenterView, LoopScrollView, UIPolygon, ExtendImage and
		// USpriteUGUI sit in the same UnityEngine.UI table as the built-in UI components, so Lua
		// reaches them by the same dotted prefix.
		UnityEngine_UI_RoundedImageWrap.Register(L);
		UnityEngine_UI_RawImageWrap.Register(L);
		UnityEngine_UI_ScrollRectWrap.Register(L);
		UnityEngine_UI_ButtonWrap.Register(L);
		UnityEngine_UI_ToggleWrap.Register(L);
		UnityEngine_UI_SliderWrap.Register(L);
		UnityEngine_UI_InputFieldWrap.Register(L);
		UnityEngine_UI_CanvasScalerWrap.Register(L);
		UnityEngine_UI_ToggleGroupWrap.Register(L);
		UnityEngine_UI_VerticalLayoutGroupWrap.Register(L);
		UnityEngine_UI_HorizontalLayoutGroupWrap.Register(L);
		UnityEngine_UI_GridLayoutGroupWrap.Register(L);
		UnityEngine_UI_ContentSizeFitterWrap.Register(L);
		UnityEngine_UI_AspectRatioFitterWrap.Register(L);
		UnityEngine_UI_PageViewWrap.Register(L);
		UnityEngine_UI_PageIndicatorWrap.Register(L);
		UnityEngine_UI_CenterViewWrap.Register(L);
		UnityEngine_UI_CenterViewItemWrap.Register(L);
		UnityEngine_UI_LoopScrollViewWrap.Register(L);
		UnityEngine_UI_UIPolygonWrap.Register(L);
		UnityEngine_UI_ExtendImageWrap.Register(L);
		UnityEngine_UI_USpriteUGUIWrap.Register(L);
		// Base classes of the components above, registered as classes in their own right under
		// UnityEngine.UI.
		UnityEngine_UI_MaskableGraphicWrap.Register(L);
		UnityEngine_UI_GraphicWrap.Register(L);
		UnityEngine_UI_SelectableWrap.Register(L);
		UnityEngine_UI_HorizontalOrVerticalLayoutGroupWrap.Register(L);
		UnityEngine_UI_LayoutGroupWrap.Register(L);
		
		// A scope named after the class, so the nested enums read as
		// UnityEngine.UI.CanvasScaler.ScaleMode and UnityEngine.UI.CanvasScaler.ScreenMatchMode.
		L.BeginModule("CanvasScaler");
		UnityEngine_UI_CanvasScaler_ScaleModeWrap.Register(L);
		UnityEngine_UI_CanvasScaler_ScreenMatchModeWrap.Register(L);
		L.EndModule();
		
		// ScrollRectEvent is the event type behind ScrollRect.onValueChanged. Its listeners are
		// built with UnityEngine.Events.UnityAction_UnityEngine_Vector2.
		L.BeginModule("ScrollRect");
		UnityEngine_UI_ScrollRect_ScrollRectEventWrap.Register(L);
		L.EndModule();
		
		// ButtonClickedEvent is the event type behind Button.onClick. It takes the parameterless
		// UnityAction built in Events.
		L.BeginModule("Button");
		UnityEngine_UI_Button_ButtonClickedEventWrap.Register(L);
		L.EndModule();
		
		// ToggleEvent is the event type behind Toggle.onValueChanged. Its listeners are built with
		// UnityAction_bool.
		L.BeginModule("Toggle");
		UnityEngine_UI_Toggle_ToggleEventWrap.Register(L);
		L.EndModule();
		
		// SliderEvent is the event type behind Slider.onValueChanged. Its listeners are built with
		// UnityAction_float.
		L.BeginModule("Slider");
		UnityEngine_UI_Slider_SliderEventWrap.Register(L);
		L.EndModule();
		
		// Nested enums reached as UnityEngine.UI.ContentSizeFitter.FitMode and, in the next scope,
		// UnityEngine.UI.AspectRatioFitter.AspectMode.
		L.BeginModule("ContentSizeFitter");
		UnityEngine_UI_ContentSizeFitter_FitModeWrap.Register(L);
		L.EndModule();
		
		L.BeginModule("AspectRatioFitter");
		UnityEngine_UI_AspectRatioFitter_AspectModeWrap.Register(L);
		L.EndModule();
		
		// Gives Lua UnityEngine.UI.InputField.OnValidateInput for building a per-character
		// validator for InputField.onValidateInput.
		L.BeginModule("InputField");
		L.RegFunction("OnValidateInput", new LuaCSFunction(UnityEngine_UI_InputField_OnValidateInput));
		// Closes the InputField scope; the following EndModule closes UI and returns to
		// UnityEngine.
		L.EndModule();
		L.EndModule();
		
		// Opens and closes UnityEngine.ParticleSystem without registering anything. The preloaded
		// MainModule and MinMaxGradient loaders later open this same dotted path to add their
		// types.
		L.BeginModule("ParticleSystem");
		L.EndModule();
		
		// EventSystems types. PointerEventData is the argument type of the UGUIDrag pointer
		// callback built under System.
		L.BeginModule("EventSystems");
		UnityEngine_EventSystems_PointerEventDataWrap.Register(L);
		UnityEngine_EventSystems_BaseRaycasterWrap.Register(L);
		UnityEngine_EventSystems_UIBehaviourWrap.Register(L);
		UnityEngine_EventSystems_BaseEventDataWrap.Register(L);
		UnityEngine_EventSystems_AbstractEventDataWrap.Register(L);
		L.EndModule();
		
		// Per-class delegate scopes reuse the class name, so a factory reads like a nested type,
		// for example UnityEngine.Camera.CameraCallback.
		L.BeginModule("Camera");
		L.RegFunction("CameraCallback", new LuaCSFunction(UnityEngine_Camera_CameraCallback));
		L.EndModule();
		
		L.BeginModule("Application");
		// Three Application delegate factories sit in one scope, for the low-memory,
		// advertising-identifier and log-message callbacks.
		L.RegFunction("LowMemoryCallback", new LuaCSFunction(UnityEngine_Application_LowMemoryCallback));
		L.RegFunction("AdvertisingIdentifierCallback", new LuaCSFunction(UnityEngine_Application_AdvertisingIdentifierCallback));
		L.RegFunction("LogCallback", new LuaCSFunction(UnityEngine_Application_LogCallback));
		L.EndModule();
		
		// PCM callbacks for procedurally filled AudioClips: one fills sample buffers and the other
		// reacts to playback position changes.
		L.BeginModule("AudioClip");
		L.RegFunction("PCMReaderCallback", new LuaCSFunction(UnityEngine_AudioClip_PCMReaderCallback));
		L.RegFunction("PCMSetPositionCallback", new LuaCSFunction(UnityEngine_AudioClip_PCMSetPositionCallback));
		L.EndModule();
		
		L.BeginModule("RectTransform");
		L.RegFunction("ReapplyDrivenProperties", new LuaCSFunction(UnityEngine_RectTransform_ReapplyDrivenProperties));
		L.EndModule();
		
		L.BeginModule("Canvas");
		L.RegFunction("WillRenderCanvases", new LuaCSFunction(UnityEngine_Canvas_WillRenderCanvases));
		L.EndModule();
		// Closes UnityEngine; registrations are back in the global scope.
		L.EndModule();
		
		// Opens DG and then Tweening inside it. The last two of the three consecutive EndModule
		// calls after Core close these two scopes.
		L.BeginModule("DG");
		L.BeginModule("Tweening");
		// DOTween enums such as Ease, LoopType and UpdateType, so Lua passes named values to calls
		// like SetEase and SetLoops.
		DG_Tweening_AutoPlayWrap.Register(L);
		DG_Tweening_AxisConstraintWrap.Register(L);
		DG_Tweening_EaseWrap.Register(L);
		DG_Tweening_ScrambleModeWrap.Register(L);
		DG_Tweening_TweenTypeWrap.Register(L);
		DG_Tweening_UpdateTypeWrap.Register(L);
		// The DOTween static entry class and the Tween, Sequence and Tweener classes whose methods
		// Lua chains to configure tweens.
		DG_Tweening_DOTweenWrap.Register(L);
		DG_Tweening_TweenWrap.Register(L);
		DG_Tweening_SequenceWrap.Register(L);
		DG_Tweening_TweenerWrap.Register(L);
		DG_Tweening_LoopTypeWrap.Register(L);
		DG_Tweening_PathModeWrap.Register(L);
		DG_Tweening_PathTypeWrap.Register(L);
		DG_Tweening_RotateModeWrap.Register(L);
		// DOVirtual is registered here; its Float method reports each value through the
		// TweenCallback_float factory below.
		DG_Tweening_DOVirtualWrap.Register(L);
		DG_Tweening_EaseFactoryWrap.Register(L);
		DG_Tweening_TweenParamsWrap.Register(L);
		DG_Tweening_DOTweenAnimationWrap.Register(L);
		DG_Tweening_DOTweenPathWrap.Register(L);
		DG_Tweening_DOTweenVisualManagerWrap.Register(L);
		// Delegate factories in DG.Tweening. TweenCallback is what OnComplete, OnUpdate and
		// similar hooks take, and the int and float forms carry one typed argument.
		L.RegFunction("TweenCallback", new LuaCSFunction(DG_Tweening_TweenCallback));
		L.RegFunction("TweenCallback_int", new LuaCSFunction(DG_Tweening_TweenCallback_int));
		L.RegFunction("TweenCallback_float", new LuaCSFunction(DG_Tweening_TweenCallback_float));
		// EaseFunction lets a Lua function serve as a custom ease curve through SetEase.
		L.RegFunction("EaseFunction", new LuaCSFunction(DG_Tweening_EaseFunction));
		
		// Opens DG.Tweening.Core, the innermost of the three scopes opened for DOTween.
		L.BeginModule("Core");
		DG_Tweening_Core_ABSSequentiableWrap.Register(L);
		// Closed TweenerCore types, named with all three type arguments. Two are registered under
		// the short names TweenerCoreV3V3VO and TweenerCoreV2V2VO, and Lua must use those exact
		// names.
		DG_Tweening_Core_TweenerCore_UnityEngine_Vector3_DG_Tweening_Plugins_Core_PathCore_Path_DG_Tweening_Plugins_Options_PathOptionsWrap.Register(L);
		DG_Tweening_Core_TweenerCore_UnityEngine_Color_UnityEngine_Color_DG_Tweening_Plugins_Options_ColorOptionsWrap.Register(L);
		DG_Tweening_Core_TweenerCore_float_float_DG_Tweening_Plugins_Options_FloatOptionsWrap.Register(L);
		DG_Tweening_Core_TweenerCore_string_string_DG_Tweening_Plugins_Options_StringOptionsWrap.Register(L);
		TweenerCoreV3V3VOWrap.Register(L);
		TweenerCoreV2V2VOWrap.Register(L);
		DG_Tweening_Core_TweenerCore_UnityEngine_Quaternion_UnityEngine_Vector3_DG_Tweening_Plugins_Options_QuaternionOptionsWrap.Register(L);
		DG_Tweening_Core_ABSAnimationComponentWrap.Register(L);
		// Getter/setter factories come in pairs of one value type each, matching
		// DOTween.To(getter, setter, endValue, duration). A float getter must be paired with a
		// float setter for the same To call.
		L.RegFunction("DOGetter_float", new LuaCSFunction(DG_Tweening_Core_DOGetter_float));
		L.RegFunction("DOSetter_float", new LuaCSFunction(DG_Tweening_Core_DOSetter_float));
		L.RegFunction("DOGetter_double", new LuaCSFunction(DG_Tweening_Core_DOGetter_double));
		L.RegFunction("DOSetter_double", new LuaCSFunction(DG_Tweening_Core_DOSetter_double));
		L.RegFunction("DOGetter_int", new LuaCSFunction(DG_Tweening_Core_DOGetter_int));
		L.RegFunction("DOSetter_int", new LuaCSFunction(DG_Tweening_Core_DOSetter_int));
		L.RegFunction("DOGetter_uint", new LuaCSFunction(DG_Tweening_Core_DOGetter_uint));
		L.RegFunction("DOSetter_uint", new LuaCSFunction(DG_Tweening_Core_DOSetter_uint));
		L.RegFunction("DOGetter_long", new LuaCSFunction(DG_Tweening_Core_DOGetter_long));
		L.RegFunction("DOSetter_long", new LuaCSFunction(DG_Tweening_Core_DOSetter_long));
		L.RegFunction("DOGetter_ulong", new LuaCSFunction(DG_Tweening_Core_DOGetter_ulong));
		L.RegFunction("DOSetter_ulong", new LuaCSFunction(DG_Tweening_Core_DOSetter_ulong));
		L.RegFunction("DOGetter_string", new LuaCSFunction(DG_Tweening_Core_DOGetter_string));
		L.RegFunction("DOSetter_string", new LuaCSFunction(DG_Tweening_Core_DOSetter_string));
		L.RegFunction("DOGetter_UnityEngine_Vector2", new LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
		L.RegFunction("DOSetter_UnityEngine_Vector2", new LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
		L.RegFunction("DOGetter_UnityEngine_Vector3", new LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
		L.RegFunction("DOSetter_UnityEngine_Vector3", new LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
		L.RegFunction("DOGetter_UnityEngine_Vector4", new LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
		L.RegFunction("DOSetter_UnityEngine_Vector4", new LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
		L.RegFunction("DOGetter_UnityEngine_Quaternion", new LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
		L.RegFunction("DOSetter_UnityEngine_Quaternion", new LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
		L.RegFunction("DOGetter_UnityEngine_Color", new LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Color));
		L.RegFunction("DOSetter_UnityEngine_Color", new LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Color));
		L.RegFunction("DOGetter_UnityEngine_Rect", new LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_Rect));
		L.RegFunction("DOSetter_UnityEngine_Rect", new LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_Rect));
		L.RegFunction("DOGetter_UnityEngine_RectOffset", new LuaCSFunction(DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
		L.RegFunction("DOSetter_UnityEngine_RectOffset", new LuaCSFunction(DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
		// The three EndModule calls close Core, then Tweening, then DG, returning to the global
		// scope.
		L.EndModule();
		L.EndModule();
		L.EndModule();
		
		// Opens Spine. Core runtime types are registered here directly; the Unity integration goes
		// in the nested Unity scope below.
		L.BeginModule("Spine");
		Spine_AtlasWrap.Register(L);
		Spine_AnimationStateWrap.Register(L);
		Spine_AnimationStateDataWrap.Register(L);
		Spine_AnimationWrap.Register(L);
		Spine_SkeletonWrap.Register(L);
		Spine_SlotWrap.Register(L);
		Spine_SlotDataWrap.Register(L);
		Spine_SkinWrap.Register(L);
		Spine_EventWrap.Register(L);
		Spine_EventDataWrap.Register(L);
		Spine_BoneWrap.Register(L);
		Spine_RegionAttachmentWrap.Register(L);
		Spine_MeshAttachmentWrap.Register(L);
		Spine_AtlasRegionWrap.Register(L);
		Spine_AtlasPageWrap.Register(L);
		Spine_TextureWrapWrap.Register(L);
		Spine_SpineUtilWrap.Register(L);
		Spine_TrackEntryWrap.Register(L);
		Spine_AttachmentWrap.Register(L);
		Spine_VertexAttachmentWrap.Register(L);
		
		// Opens Spine.Unity for the component and asset types, so Lua reaches them as
		// Spine.Unity.SkeletonAnimation and so on.
		L.BeginModule("Unity");
		Spine_Unity_SkeletonRendererWrap.Register(L);
		Spine_Unity_SpineAnimationWrap.Register(L);
		Spine_Unity_SkeletonGraphicWrap.Register(L);
		Spine_Unity_SkeletonAnimatorWrap.Register(L);
		Spine_Unity_SpineAttachmentWrap.Register(L);
		Spine_Unity_SpineBoneWrap.Register(L);
		Spine_Unity_SpineSlotWrap.Register(L);
		Spine_Unity_SpineSkinWrap.Register(L);
		Spine_Unity_SpineEventWrap.Register(L);
		Spine_Unity_SkeletonAnimationWrap.Register(L);
		Spine_Unity_AtlasAssetWrap.Register(L);
		Spine_Unity_SkeletonDataAssetWrap.Register(L);
		Spine_Unity_SpineAttributeBaseWrap.Register(L);
		// These two delegate factories live in Spine.Unity itself, not in a class scope.
		L.RegFunction("MeshGeneratorDelegate", new LuaCSFunction(Spine_Unity_MeshGeneratorDelegate));
		L.RegFunction("UpdateBonesDelegate", new LuaCSFunction(Spine_Unity_UpdateBonesDelegate));
		
		// A SkeletonRenderer scope nested in Spine.Unity, reached as
		// Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate.
		L.BeginModule("SkeletonRenderer");
		L.RegFunction("SkeletonRendererDelegate", new LuaCSFunction(Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate));
		L.RegFunction("InstructionDelegate", new LuaCSFunction(Spine_Unity_SkeletonRenderer_InstructionDelegate));
		// Closes SkeletonRenderer; the next EndModule closes Spine.Unity. The AnimationState scope
		// that follows therefore lands in Spine, not in Spine.Unity.
		L.EndModule();
		L.EndModule();
		
		// Adds TrackEntry delegate factories under Spine.AnimationState, the name of the class
		// registered earlier in Spine.
		L.BeginModule("AnimationState");
		L.RegFunction("TrackEntryDelegate", new LuaCSFunction(Spine_AnimationState_TrackEntryDelegate));
		L.RegFunction("TrackEntryEventDelegate", new LuaCSFunction(Spine_AnimationState_TrackEntryEventDelegate));
		L.EndModule();
		// Closes Spine and returns to the global scope.
		L.EndModule();
		
		// DragonBones runtime and Unity-side classes, all under the single DragonBones table.
		L.BeginModule("DragonBones");
		DragonBones_UnityArmatureComponentWrap.Register(L);
		DragonBones_UnityFactoryWrap.Register(L);
		DragonBones_UnityUGUIDisplayWrap.Register(L);
		DragonBones_EventObjectWrap.Register(L);
		DragonBones_UnitySlotWrap.Register(L);
		DragonBones_UnityTextureAtlasDataWrap.Register(L);
		DragonBones_UnityCombineMeshsWrap.Register(L);
		DragonBones_ArmatureWrap.Register(L);
		DragonBones_BoneWrap.Register(L);
		DragonBones_SlotWrap.Register(L);
		DragonBones_WorldClockWrap.Register(L);
		DragonBones_AnimationWrap.Register(L);
		DragonBones_AnimationStateWrap.Register(L);
		DragonBones_DragonBoneEventDispatcherWrap.Register(L);
		// A closed generic dispatcher type, named with its EventObject type argument, registered
		// beside the non-generic DragonBoneEventDispatcher.
		DragonBones_UnityEventDispatcher_DragonBones_EventObjectWrap.Register(L);
		DragonBones_BaseFactoryWrap.Register(L);
		DragonBones_BaseObjectWrap.Register(L);
		DragonBones_TransformObjectWrap.Register(L);
		// Builds DragonBones.ListenerDelegate<EventObject> values from Lua functions, for
		// subscribing to armature events.
		L.RegFunction("ListenerDelegate_DragonBones_EventObject", new LuaCSFunction(DragonBones_ListenerDelegate_DragonBones_EventObject));
		L.EndModule();
		
		// Bones2D types. Bones2D.EventData has no wrapper here, but callbacks taking it are built
		// with System.Action_Bones2D_EventData.
		L.BeginModule("Bones2D");
		Bones2D_AnimEventWrap.Register(L);
		Bones2D_ArmatureWrap.Register(L);
		Bones2D_ArmatureMeshWrap.Register(L);
		Bones2D_BoneWrap.Register(L);
		Bones2D_PoseDataWrap.Register(L);
		Bones2D_SlotWrap.Register(L);
		Bones2D_SpriteFrameWrap.Register(L);
		Bones2D_SpriteMeshWrap.Register(L);
		Bones2D_TextureFrameWrap.Register(L);
		Bones2D_TextureFramesWrap.Register(L);
		Bones2D_UIFrameWrap.Register(L);
		Bones2D_UIMeshWrap.Register(L);
		L.EndModule();
		
		// Same-named scopes hold nested enums. RenderTexturePainter.PaintType and
		// Painter.PaintType are different enums kept apart by their parent tables.
		L.BeginModule("RenderTexturePainter");
		RenderTexturePainter_PaintTypeWrap.Register(L);
		L.EndModule();
		
		L.BeginModule("Painter");
		Painter_PaintTypeWrap.Register(L);
		L.EndModule();
		
		// SpriteDrag's nested enums and its DragValidCheck factory. UGUIDrag below uses the same
		// member names, which do not clash because each lives in its own table.
		L.BeginModule("SpriteDrag");
		SpriteDrag_DragBackEffectWrap.Register(L);
		SpriteDrag_TriggerTypeWrap.Register(L);
		L.RegFunction("DragValidCheck", new LuaCSFunction(SpriteDrag_DragValidCheck));
		L.EndModule();
		
		// SpriteLayerInputManager.TouchEvent, the payload type of the
		// System.Action_SpriteLayerInputManager_TouchEvent callbacks.
		L.BeginModule("SpriteLayerInputManager");
		SpriteLayerInputManager_TouchEventWrap.Register(L);
		L.EndModule();
		
		L.BeginModule("UGUIDrag");
		UGUIDrag_DragBackEffectWrap.Register(L);
		UGUIDrag_TriggerTypeWrap.Register(L);
		L.RegFunction("DragValidCheck", new LuaCSFunction(UGUIDrag_DragValidCheck));
		L.EndModule();
		
		// Nested ResManager types. Asset is the element type of the Action_ResManager_Assets
		// callbacks registered under System.
		L.BeginModule("ResManager");
		ResManager_AssetWrap.Register(L);
		ResManager_AssetPathWrap.Register(L);
		ResManager_AssetTypeWrap.Register(L);
		L.EndModule();
		
		// The SQLite wrapper is reached as SQLiteExtension.SQLite.
		L.BeginModule("SQLiteExtension");
		SQLiteExtension_SQLiteWrap.Register(L);
		L.EndModule();
		
		// LuaFramework classes: helpers, the Lua component bridges for collisions, rendering,
		// animator and UI, and the asset bundle managers.
		L.BeginModule("LuaFramework");
		LuaFramework_LuaHelperWrap.Register(L);
		LuaFramework_UtilWrap.Register(L);
		LuaFramework_LuaBehaviourWrap.Register(L);
		LuaFramework_LuaComponentWrap.Register(L);
		LuaFramework_LuaCollision3DComponentWrap.Register(L);
		LuaFramework_LuaCollision2DComponentWrap.Register(L);
		LuaFramework_LuaRenderComponentWrap.Register(L);
		LuaFramework_LuaAnimatorComponentWrap.Register(L);
		LuaFramework_LuaUGUIComponentWrap.Register(L);
		LuaFramework_LuaUGUIDragerComponentWrap.Register(L);
		LuaFramework_LuaManagerWrap.Register(L);
		LuaFramework_AppConstWrap.Register(L);
		LuaFramework_AssetBundleManagerWrap.Register(L);
		LuaFramework_AssetsRefWrap.Register(L);
		L.EndModule();
		
		// Opens a System table in Lua that holds only System.Attribute and delegate factories, not
		// the whole .NET System namespace.
		L.BeginModule("System");
		System_AttributeWrap.Register(L);
		// System.Action builds a parameterless callback. The factories below cover each closed
		// generic Action, Func, Predicate and Comparison that the bound APIs take.
		L.RegFunction("Action", new LuaCSFunction(System_Action));
		L.RegFunction("Predicate_int", new LuaCSFunction(System_Predicate_int));
		L.RegFunction("Action_int", new LuaCSFunction(System_Action_int));
		L.RegFunction("Action_bool", new LuaCSFunction(System_Action_bool));
		L.RegFunction("Action_string", new LuaCSFunction(System_Action_string));
		L.RegFunction("Action_bool_string", new LuaCSFunction(System_Action_bool_string));
		L.RegFunction("Action_string_int_bool", new LuaCSFunction(System_Action_string_int_bool));
		L.RegFunction("Action_UnityEngine_Vector2", new LuaCSFunction(System_Action_UnityEngine_Vector2));
		L.RegFunction("Action_AdType", new LuaCSFunction(System_Action_AdType));
		L.RegFunction("Action_UnityEngine_Texture2D", new LuaCSFunction(System_Action_UnityEngine_Texture2D));
		// Comparison_int and Func_int_int build delegates whose Lua function must return a number,
		// because the C# side reads an int result.
		L.RegFunction("Comparison_int", new LuaCSFunction(System_Comparison_int));
		L.RegFunction("Func_int_int", new LuaCSFunction(System_Func_int_int));
		// A trailing "s" in a Lua name marks an array argument: Collider2Ds is Collider2D[],
		// strings is string[], and ResManager_Assets is ResManager.Asset[].
		L.RegFunction("Action_UGUIDrag_UnityEngine_Collider2Ds", new LuaCSFunction(System_Action_UGUIDrag_UnityEngine_Collider2Ds));
		L.RegFunction("Action_SpriteDrag_UnityEngine_Collider2Ds", new LuaCSFunction(System_Action_SpriteDrag_UnityEngine_Collider2Ds));
		L.RegFunction("Action_SpriteLayerInputManager_TouchEvent", new LuaCSFunction(System_Action_SpriteLayerInputManager_TouchEvent));
		L.RegFunction("Action_strings", new LuaCSFunction(System_Action_strings));
		L.RegFunction("Action_Bones2D_EventData", new LuaCSFunction(System_Action_Bones2D_EventData));
		L.RegFunction("Action_SpriteDrag", new LuaCSFunction(System_Action_SpriteDrag));
		L.RegFunction("Action_UGUIDrag_UnityEngine_EventSystems_PointerEventData", new LuaCSFunction(System_Action_UGUIDrag_UnityEngine_EventSystems_PointerEventData));
		L.RegFunction("Action_UGUIDrag", new LuaCSFunction(System_Action_UGUIDrag));
		L.RegFunction("Action_float", new LuaCSFunction(System_Action_float));
		L.RegFunction("Action_ResManager_Assets", new LuaCSFunction(System_Action_ResManager_Assets));
		L.RegFunction("Action_ResManager_Assets_float", new LuaCSFunction(System_Action_ResManager_Assets_float));
		L.RegFunction("Action_ResManager_Asset", new LuaCSFunction(System_Action_ResManager_Asset));
		L.RegFunction("Action_UnityEngine_Sprite", new LuaCSFunction(System_Action_UnityEngine_Sprite));
		L.RegFunction("Action_UnityEngine_AssetBundle", new LuaCSFunction(System_Action_UnityEngine_AssetBundle));
		L.EndModule();
		
		// EventTriggerListener.VoidDelegate1 is built the same way as the System delegates, under
		// the class's own scope.
		L.BeginModule("EventTriggerListener");
		L.RegFunction("VoidDelegate1", new LuaCSFunction(EventTriggerListener_VoidDelegate1));
		L.EndModule();
		// Closes the root scope opened with null. After this every BeginModule in Bind has been
		// matched.
		L.EndModule();
		
		// Preload entries only record loaders. No wrapper below is registered now, which keeps
		// these types off the startup cost measured by the log line.
		L.BeginPreLoad();
		// Each entry pairs the dotted Lua name, the loader that registers the type on demand, and
		// the C# type. The loader can then be reached from the type as well as from the Lua name.
		L.AddPreLoad("UnityEngine.RaycastHit2D", new LuaCSFunction(LuaOpen_UnityEngine_RaycastHit2D), typeof(UnityEngine.RaycastHit2D));
		L.AddPreLoad("UnityEngine.Ray2D", new LuaCSFunction(LuaOpen_UnityEngine_Ray2D), typeof(UnityEngine.Ray2D));
		L.AddPreLoad("UnityEngine.BoxCollider", new LuaCSFunction(LuaOpen_UnityEngine_BoxCollider), typeof(UnityEngine.BoxCollider));
		L.AddPreLoad("UnityEngine.MeshCollider", new LuaCSFunction(LuaOpen_UnityEngine_MeshCollider), typeof(UnityEngine.MeshCollider));
		L.AddPreLoad("UnityEngine.SphereCollider", new LuaCSFunction(LuaOpen_UnityEngine_SphereCollider), typeof(UnityEngine.SphereCollider));
		L.AddPreLoad("UnityEngine.CharacterController", new LuaCSFunction(LuaOpen_UnityEngine_CharacterController), typeof(UnityEngine.CharacterController));
		L.AddPreLoad("UnityEngine.CapsuleCollider", new LuaCSFunction(LuaOpen_UnityEngine_CapsuleCollider), typeof(UnityEngine.CapsuleCollider));
		L.AddPreLoad("UnityEngine.BlendWeights", new LuaCSFunction(LuaOpen_UnityEngine_BlendWeights), typeof(UnityEngine.BlendWeights));
		L.AddPreLoad("UnityEngine.Rigidbody", new LuaCSFunction(LuaOpen_UnityEngine_Rigidbody), typeof(UnityEngine.Rigidbody));
		L.AddPreLoad("UnityEngine.AnimatorClipInfo", new LuaCSFunction(LuaOpen_UnityEngine_AnimatorClipInfo), typeof(UnityEngine.AnimatorClipInfo));
		L.AddPreLoad("UnityEngine.AnimatorTransitionInfo", new LuaCSFunction(LuaOpen_UnityEngine_AnimatorTransitionInfo), typeof(UnityEngine.AnimatorTransitionInfo));
		L.AddPreLoad("UnityEngine.AnimatorStateInfo", new LuaCSFunction(LuaOpen_UnityEngine_AnimatorStateInfo), typeof(UnityEngine.AnimatorStateInfo));
		L.AddPreLoad("UnityEngine.Light", new LuaCSFunction(LuaOpen_UnityEngine_Light), typeof(UnityEngine.Light));
		L.AddPreLoad("UnityEngine.LightType", new LuaCSFunction(LuaOpen_UnityEngine_LightType), typeof(UnityEngine.LightType));
		// Nested types use the full dotted path through ParticleSystem. Their loaders open that
		// path with BeginPreModule.
		L.AddPreLoad("UnityEngine.ParticleSystem.MainModule", new LuaCSFunction(LuaOpen_UnityEngine_ParticleSystem_MainModule), typeof(UnityEngine.ParticleSystem.MainModule));
		L.AddPreLoad("UnityEngine.Gradient", new LuaCSFunction(LuaOpen_UnityEngine_Gradient), typeof(UnityEngine.Gradient));
		L.AddPreLoad("UnityEngine.ParticleSystem.MinMaxGradient", new LuaCSFunction(LuaOpen_UnityEngine_ParticleSystem_MinMaxGradient), typeof(UnityEngine.ParticleSystem.MinMaxGradient));
		// DragonBones data classes are loaded lazily, while the DragonBones runtime classes are
		// registered eagerly in Bind.
		L.AddPreLoad("DragonBones.SkinData", new LuaCSFunction(LuaOpen_DragonBones_SkinData), typeof(DragonBones.SkinData));
		L.AddPreLoad("DragonBones.TextureAtlasData", new LuaCSFunction(LuaOpen_DragonBones_TextureAtlasData), typeof(DragonBones.TextureAtlasData));
		L.AddPreLoad("DragonBones.DragonBonesData", new LuaCSFunction(LuaOpen_DragonBones_DragonBonesData), typeof(DragonBones.DragonBonesData));
		L.AddPreLoad("DragonBones.AnimationData", new LuaCSFunction(LuaOpen_DragonBones_AnimationData), typeof(DragonBones.AnimationData));
		L.AddPreLoad("DragonBones.ArmatureData", new LuaCSFunction(LuaOpen_DragonBones_ArmatureData), typeof(DragonBones.ArmatureData));
		L.AddPreLoad("DragonBones.BoundingBoxData", new LuaCSFunction(LuaOpen_DragonBones_BoundingBoxData), typeof(DragonBones.BoundingBoxData));
		L.AddPreLoad("DragonBones.CanvasData", new LuaCSFunction(LuaOpen_DragonBones_CanvasData), typeof(DragonBones.CanvasData));
		L.AddPreLoad("DragonBones.DisplayData", new LuaCSFunction(LuaOpen_DragonBones_DisplayData), typeof(DragonBones.DisplayData));
		L.AddPreLoad("DragonBones.UserData", new LuaCSFunction(LuaOpen_DragonBones_UserData), typeof(DragonBones.UserData));
		// The only preload name with no namespace prefix, matching Particle2DConfig's registration
		// without a namespace.
		L.AddPreLoad("Particle2DConfig", new LuaCSFunction(LuaOpen_Particle2DConfig), typeof(Particle2DConfig));
		L.EndPreLoad();
		
		// Logs elapsed seconds since the start of Bind. For example, a start of 2.10 and an end of
		// 2.35 logs 0.25. Lazy loaders have not run yet and are not counted.
		LuaInterface.Debugger.Log("Register lua type cost time: {0}", UnityEngine.Time.realtimeSinceStartup - realtimeSinceStartup);
	}
	
	/// <summary>
	/// Lua-callable factory for UnityEngine.Events.UnityAction. It takes a Lua function, and
	/// optionally a self table, and returns one C# delegate that calls the Lua function when
	/// invoked. MonoPInvokeCallback lets ahead-of-time platforms marshal this static method as a
	/// native function pointer. Every delegate factory below has the same shape and differs only in
	/// the delegate type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_Events_UnityAction(System.IntPtr L)
	{
		// Any C# exception must be converted before control returns to native Lua; letting it
		// unwind through Lua's C frames would corrupt the interpreter state.
		try
		{
			// Reads how many arguments Lua passed, which picks the plain or the self-bound branch.
			int count = LuaDLL.lua_gettop(L);
			
			// UnityAction(OnClick) gives a top of 1 and takes this branch. Zero arguments, or
			// three or more, fall through to the else branch.
			if (count == 1)
			{
				// Raises a Lua argument error when the first argument is not a function, so
				// nothing is built for a wrong type.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				// Create wraps the Lua function in a UnityAction that calls it with no extra
				// leading argument.
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction>.Create(func);
				// Leaves the delegate as userdata on the Lua stack, where the caller receives it
				// as the call's result.
				ToLua.Push(L, o);
			}
			else
			{
				// A call with no arguments reaches this line and fails the function check at index
				// 1.
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				// UnityAction(Panel.OnClick, Panel) gives a top of 2 and lands here. A non-table
				// second argument raises a Lua argument error, and a third argument is ignored.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// The self-bound delegate passes the table as the first argument on every call, so
				// the Lua function runs as Panel.OnClick(Panel), method-style.
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			// Both branches leave exactly one value, the delegate, so one result is reported to
			// Lua.
			return 1;
		}
		catch(System.Exception e)
		{
			// Turns the exception into a Lua error at the calling script. The returned count only
			// satisfies the signature.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for UnityAction&lt;Vector2&gt;, the listener type taken by
	/// UnityEvent&lt;Vector2&gt;, such as ScrollRect.onValueChanged. The Lua function receives the
	/// Vector2 value on each invocation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_UnityEngine_Vector2(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// With a self table, the Lua function receives the table first and the Vector2
				// second.
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for UnityAction&lt;bool&gt;, the listener type of Toggle.onValueChanged. The Lua
	/// function receives the new on/off state.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_bool(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction<bool>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction<bool>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for UnityAction&lt;Scene, LoadSceneMode&gt;, the listener type of
	/// SceneManager.sceneLoaded. The Lua function receives the loaded scene and the mode it was
	/// loaded with.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for UnityAction&lt;Scene&gt;, the single-scene listener shape, used by
	/// SceneManager.sceneUnloaded.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for UnityAction&lt;Scene, Scene&gt;, the two-scene shape of
	/// SceneManager.activeSceneChanged. The Lua function receives the previous and the new active
	/// scene, in that order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for UnityAction&lt;float&gt;, the listener type of Slider.onValueChanged. The Lua
	/// function receives the slider's new value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_Events_UnityAction_float(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction<float>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.Events.UnityAction<float>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for InputField.OnValidateInput. The resulting delegate expects the Lua function to
	/// return a character, which the input field inserts in place of the typed one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_UI_InputField_OnValidateInput(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Camera.CameraCallback, the shape of the camera render-stage events. The Lua
	/// function receives the camera being processed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_Camera_CameraCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.Camera.CameraCallback>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.Camera.CameraCallback>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Application.LowMemoryCallback, a parameterless delegate for the low-memory
	/// notification.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_Application_LowMemoryCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Application.AdvertisingIdentifierCallback. The Lua function receives the results
	/// of an advertising-identifier request as its arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Application.LogCallback, the shape used by log-message events. The Lua function
	/// receives the message, the stack trace and the log type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_Application_LogCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.Application.LogCallback>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.Application.LogCallback>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for AudioClip.PCMReaderCallback. The resulting delegate hands the Lua function the
	/// sample buffer to fill for a procedurally generated clip.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for AudioClip.PCMSetPositionCallback. The Lua function receives the new playback
	/// position of a generated clip.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for RectTransform.ReapplyDrivenProperties, the delegate shape of the RectTransform
	/// event fired when driven layout properties need reapplying.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_RectTransform_ReapplyDrivenProperties(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Canvas.WillRenderCanvases, a parameterless delegate for the event raised before
	/// canvases render.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnityEngine_Canvas_WillRenderCanvases(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for DOTween's parameterless TweenCallback, the type taken by lifecycle hooks such as
	/// OnComplete and OnStepComplete.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_TweenCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.TweenCallback>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// Binding a self table keeps the callback tied to one Lua object, so a tween that
				// completes later still calls that object's method.
				System.Delegate o = DelegateTraits<DG.Tweening.TweenCallback>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for TweenCallback&lt;int&gt;, used where DOTween reports an index, such as a path
	/// tween's waypoint change.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_TweenCallback_int(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.TweenCallback<int>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.TweenCallback<int>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for TweenCallback&lt;float&gt;. DOVirtual.Float reports each interpolated value to
	/// Lua through this shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_TweenCallback_float(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.TweenCallback<float>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.TweenCallback<float>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for EaseFunction. The Lua function receives the elapsed time, the duration and the
	/// two ease parameters, and returns the eased progress as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_EaseFunction(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.EaseFunction>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.EaseFunction>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for DOGetter&lt;float&gt;. DOTween calls it to read the current value when the tween
	/// starts, so the Lua function must return a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_float(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<float>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<float>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for DOSetter&lt;float&gt;. DOTween calls it every update with the interpolated
	/// value; halfway through a tween from 0 to 10 with linear ease, it receives 5.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_float(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<float>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<float>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Double getter for DOTween.To; the Lua number it returns is read as a C# double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_double(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<double>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<double>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Double setter, the counterpart of the getter above, called with each interpolated double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_double(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<double>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<double>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Int getter. The Lua function's return value is read as a C# int before tweening starts.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_int(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<int>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<int>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Int setter. It receives whole-number values as DOTween interpolates toward the end value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_int(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<int>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<int>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Unsigned int getter, for tweening a uint property from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_uint(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<uint>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<uint>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Unsigned int setter, paired with the uint getter in one To call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_uint(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<uint>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<uint>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Long getter, for tweening 64-bit counters from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_long(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<long>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<long>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Long setter, paired with the long getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_long(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<long>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<long>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Unsigned long getter, for tweening unsigned 64-bit values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_ulong(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<ulong>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<ulong>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Unsigned long setter, paired with the ulong getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_ulong(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<ulong>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<ulong>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// String getter. DOTween's string tweens reveal text character by character between start and
	/// end strings, and this returns the starting text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_string(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<string>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<string>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// String setter. It receives each intermediate string, such as a partially revealed line, on
	/// every update.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_string(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<string>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<string>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Vector2 getter; the Lua function must return a Vector2, as read through ToLua's value-type
	/// conversion.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Vector2(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Vector2 setter. It receives each interpolated 2D vector, for example a UI anchored position.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Vector2(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Vector3 getter, for tweening positions, scales or any custom Vector3 value that Lua can
	/// read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Vector3(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Vector3 setter. It receives the interpolated vector; from (0,0,0) toward (10,0,0) at the
	/// linear midpoint, that is (5,0,0).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Vector3(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Vector4 getter for tweening four-component values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Vector4(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Vector4 setter, paired with the Vector4 getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Vector4(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Quaternion getter; the Lua function returns the starting rotation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Quaternion setter. It receives each interpolated rotation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Color getter; the Lua function returns the starting color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Color(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Color setter. It receives each blended color, including alpha when a fade is tweened.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Color(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Rect getter for tweening rectangle values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_Rect(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Rect setter, paired with the Rect getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_Rect(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// RectOffset getter. RectOffset is a class, not a struct, so the Lua function returns an
	/// object reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// RectOffset setter, completing the last getter/setter pair under DG.Tweening.Core.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Spine.Unity.MeshGeneratorDelegate, registered directly under Spine.Unity.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Spine_Unity_MeshGeneratorDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<Spine.Unity.MeshGeneratorDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<Spine.Unity.MeshGeneratorDelegate>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Spine.Unity.UpdateBonesDelegate, which lets Lua hook into the bone-update stages
	/// of Spine components.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Spine_Unity_UpdateBonesDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<Spine.Unity.UpdateBonesDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<Spine.Unity.UpdateBonesDelegate>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for SkeletonRenderer.SkeletonRendererDelegate, reached from Lua as
	/// Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for SkeletonRenderer.InstructionDelegate, registered in the same SkeletonRenderer
	/// scope as the delegate above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Spine_Unity_SkeletonRenderer_InstructionDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for AnimationState.TrackEntryDelegate. Track start, end and completion listeners
	/// take this shape, and the Lua function receives the track entry.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Spine_AnimationState_TrackEntryDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<Spine.AnimationState.TrackEntryDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<Spine.AnimationState.TrackEntryDelegate>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for AnimationState.TrackEntryEventDelegate. The Lua function receives the track
	/// entry and the animation event that fired.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Spine_AnimationState_TrackEntryEventDelegate(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<Spine.AnimationState.TrackEntryEventDelegate>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<Spine.AnimationState.TrackEntryEventDelegate>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for DragonBones.ListenerDelegate&lt;EventObject&gt;, the shape DragonBones event
	/// listeners take. The Lua function receives the event type and the EventObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DragonBones_ListenerDelegate_DragonBones_EventObject(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<DragonBones.ListenerDelegate<DragonBones.EventObject>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<DragonBones.ListenerDelegate<DragonBones.EventObject>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for SpriteDrag.DragValidCheck, reached from Lua as SpriteDrag.DragValidCheck.
	/// Because the delegate returns a value, the Lua function's result is read back into C#.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SpriteDrag_DragValidCheck(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<SpriteDrag.DragValidCheck>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<SpriteDrag.DragValidCheck>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for UGUIDrag.DragValidCheck, the same Lua name as the SpriteDrag one but in the
	/// UGUIDrag table, building a different delegate type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UGUIDrag_DragValidCheck(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<UGUIDrag.DragValidCheck>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<UGUIDrag.DragValidCheck>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for System.Action, the general parameterless callback, reached from Lua as
	/// System.Action.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Predicate&lt;int&gt;. The Lua function must return a boolean; for example, a
	/// check for x &gt; 3 returns true for 5 and false for 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Predicate_int(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Predicate<int>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Predicate<int>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Action&lt;int&gt;, a callback that receives one integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_int(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<int>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<int>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Action&lt;bool&gt;, a callback that receives one on/off result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_bool(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<bool>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<bool>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Action&lt;string&gt;, a callback that receives one string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_string(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<string>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<string>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Action&lt;bool, string&gt;. The Lua function receives the boolean first and the
	/// string second, in the declared argument order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_bool_string(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<bool, string>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<bool, string>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Action&lt;string, int, bool&gt;, with the three arguments delivered to Lua in
	/// that order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_string_int_bool(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<string, int, bool>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<string, int, bool>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Action&lt;Vector2&gt;. Unlike UnityAction_UnityEngine_Vector2 in
	/// UnityEngine.Events, this builds a System.Action, and the two are not interchangeable where a
	/// specific delegate type is expected.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_UnityEngine_Vector2(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<UnityEngine.Vector2>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<UnityEngine.Vector2>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Action&lt;AdType&gt;. The Lua function receives an AdType value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_AdType(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<AdType>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<AdType>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Action&lt;Texture2D&gt;, a callback that receives a texture.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_UnityEngine_Texture2D(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<UnityEngine.Texture2D>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<UnityEngine.Texture2D>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Comparison&lt;int&gt;. The Lua function returns negative, zero or positive;
	/// returning a - b for a = 3, b = 5 gives -2, so 3 sorts before 5.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Comparison_int(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Comparison<int>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Comparison<int>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Func&lt;int, int&gt;. The Lua function receives one integer and must return an
	/// integer; a doubling function turns 4 into 8.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Func_int_int(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Func<int, int>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Func<int, int>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Action&lt;UGUIDrag, Collider2D[]&gt;. The Lua function receives the drag
	/// component and an array of 2D colliders.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_UGUIDrag_UnityEngine_Collider2Ds(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<UGUIDrag, UnityEngine.Collider2D[]>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<UGUIDrag, UnityEngine.Collider2D[]>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Action&lt;SpriteDrag, Collider2D[]&gt;, the sprite-side counterpart of the
	/// UGUIDrag collider callback above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_SpriteDrag_UnityEngine_Collider2Ds(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<SpriteDrag, UnityEngine.Collider2D[]>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<SpriteDrag, UnityEngine.Collider2D[]>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Action&lt;SpriteLayerInputManager.TouchEvent&gt;. The Lua function receives a
	/// TouchEvent value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_SpriteLayerInputManager_TouchEvent(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<SpriteLayerInputManager.TouchEvent>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<SpriteLayerInputManager.TouchEvent>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Action&lt;string[]&gt;. The Lua function receives a C# string array, not a Lua
	/// table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_strings(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<string[]>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<string[]>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Action&lt;Bones2D.EventData&gt;. The Lua function receives a Bones2D EventData
	/// object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_Bones2D_EventData(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<Bones2D.EventData>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<Bones2D.EventData>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Action&lt;SpriteDrag&gt;. The Lua function receives the SpriteDrag instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_SpriteDrag(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<SpriteDrag>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<SpriteDrag>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Action&lt;UGUIDrag, PointerEventData&gt;. The Lua function receives the drag
	/// component and the pointer event data.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_UGUIDrag_UnityEngine_EventSystems_PointerEventData(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Action&lt;UGUIDrag&gt;. The Lua function receives only the UGUIDrag instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_UGUIDrag(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<UGUIDrag>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<UGUIDrag>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Action&lt;float&gt;, distinct from DOTween's TweenCallback_float even though
	/// both carry one float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_float(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<float>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<float>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Action&lt;ResManager.Asset[]&gt;. The Lua function receives an array of
	/// ResManager.Asset objects.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_ResManager_Assets(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<ResManager.Asset[]>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<ResManager.Asset[]>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Action&lt;ResManager.Asset[], float&gt;. The Lua function receives the asset
	/// array and a float, in that order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_ResManager_Assets_float(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<ResManager.Asset[], float>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<ResManager.Asset[], float>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Action&lt;ResManager.Asset&gt;, the single-asset form of the callbacks above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_ResManager_Asset(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<ResManager.Asset>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<ResManager.Asset>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Action&lt;Sprite&gt;. The Lua function receives one sprite.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_UnityEngine_Sprite(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<UnityEngine.Sprite>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<UnityEngine.Sprite>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for Action&lt;AssetBundle&gt;. The Lua function receives one asset bundle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int System_Action_UnityEngine_AssetBundle(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<System.Action<UnityEngine.AssetBundle>>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<System.Action<UnityEngine.AssetBundle>>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Factory for EventTriggerListener.VoidDelegate1, the last delegate factory; it lives under
	/// EventTriggerListener rather than System.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EventTriggerListener_VoidDelegate1(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 1)
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = DelegateTraits<EventTriggerListener.VoidDelegate1>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaFunction func = ToLua.CheckLuaFunction(L, 1);
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				System.Delegate o = DelegateTraits<EventTriggerListener.VoidDelegate1>.Create(func, self);
				ToLua.Push(L, o);
			}
			
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Loader for the preload entry "UnityEngine.RaycastHit2D". It runs the first time Lua requests
	/// that name, registers the wrapper then, and returns the type's table as the single result.
	/// Every LuaOpen_ method below follows the same steps with a different namespace and wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_RaycastHit2D(System.IntPtr L)
	{
		// A failure during lazy registration becomes a Lua error for whichever script first asked
		// for the type, not a C# exception crossing native frames.
		try
		{
			// The callback receives only the native pointer, so the managed LuaState that Bind
			// configured is looked up from it.
			LuaState luaState = LuaState.Get(L);
			// Opens UnityEngine as the target namespace, so the wrapper registers under the same
			// dotted path it would have had if registered eagerly in Bind.
			luaState.BeginPreModule("UnityEngine");
			// Register runs only now, so this type never adds to the startup time that Bind logs.
			UnityEngine_RaycastHit2DWrap.Register(luaState);
			// Fetches the reference to the metatable that Register just created for the type.
			// EndPreModule needs it to hand back the right table.
			int metaReference = luaState.GetMetaReference(typeof(UnityEngine.RaycastHit2D));
			// Closes the namespace opened by BeginPreModule and leaves the type's table on the
			// stack as the load result.
			luaState.EndPreModule(L, metaReference);
			// One result, the type table, is returned, which is what require expects from a
			// loader.
			return 1;
		}
		catch (System.Exception e)
		{
			// Reports the failure as a Lua error, matching the delegate factories' exception
			// handling.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for UnityEngine.Ray2D, with the same open, register, metatable and close steps
	/// in the UnityEngine namespace.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_Ray2D(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_Ray2DWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(UnityEngine.Ray2D));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for UnityEngine.BoxCollider. The 3D colliders load on first request, while the
	/// 2D ones are registered eagerly in Bind.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_BoxCollider(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_BoxColliderWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(UnityEngine.BoxCollider));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for UnityEngine.MeshCollider, registered under UnityEngine on first request.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_MeshCollider(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_MeshColliderWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(UnityEngine.MeshCollider));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for UnityEngine.SphereCollider.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_SphereCollider(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_SphereColliderWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(UnityEngine.SphereCollider));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for UnityEngine.CharacterController.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_CharacterController(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_CharacterControllerWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(UnityEngine.CharacterController));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for UnityEngine.CapsuleCollider. The 2D CapsuleCollider2D, by contrast, is
	/// registered eagerly in Bind.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_CapsuleCollider(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_CapsuleColliderWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(UnityEngine.CapsuleCollider));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for the UnityEngine.BlendWeights enum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_BlendWeights(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_BlendWeightsWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(UnityEngine.BlendWeights));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for UnityEngine.Rigidbody. The 2D Rigidbody2D is registered eagerly in Bind.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_Rigidbody(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_RigidbodyWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(UnityEngine.Rigidbody));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for UnityEngine.AnimatorClipInfo, a value type read from an Animator.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_AnimatorClipInfo(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_AnimatorClipInfoWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(UnityEngine.AnimatorClipInfo));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for UnityEngine.AnimatorTransitionInfo.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_AnimatorTransitionInfo(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_AnimatorTransitionInfoWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(UnityEngine.AnimatorTransitionInfo));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for UnityEngine.AnimatorStateInfo, the value type returned when Lua queries an
	/// Animator's current state.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_AnimatorStateInfo(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_AnimatorStateInfoWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(UnityEngine.AnimatorStateInfo));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for UnityEngine.Light.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_Light(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_LightWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(UnityEngine.Light));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for the UnityEngine.LightType enum, kept separate from the Light loader so
	/// either can load without the other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_LightType(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_LightTypeWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(UnityEngine.LightType));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for ParticleSystem.MainModule. It opens the dotted path
	/// "UnityEngine.ParticleSystem", the scope Bind opened empty, so the struct lands under
	/// UnityEngine.ParticleSystem.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_ParticleSystem_MainModule(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine.ParticleSystem");
			UnityEngine_ParticleSystem_MainModuleWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(UnityEngine.ParticleSystem.MainModule));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for UnityEngine.Gradient.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_Gradient(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine");
			UnityEngine_GradientWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(UnityEngine.Gradient));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for ParticleSystem.MinMaxGradient, which also opens "UnityEngine.ParticleSystem"
	/// so it sits beside MainModule.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_UnityEngine_ParticleSystem_MinMaxGradient(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("UnityEngine.ParticleSystem");
			UnityEngine_ParticleSystem_MinMaxGradientWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(UnityEngine.ParticleSystem.MinMaxGradient));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for DragonBones.SkinData. It opens the DragonBones namespace, where Bind
	/// registered the runtime classes eagerly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_DragonBones_SkinData(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("DragonBones");
			DragonBones_SkinDataWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(DragonBones.SkinData));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for DragonBones.TextureAtlasData, the base data type beside the eagerly
	/// registered UnityTextureAtlasData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_DragonBones_TextureAtlasData(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("DragonBones");
			DragonBones_TextureAtlasDataWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(DragonBones.TextureAtlasData));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for DragonBones.DragonBonesData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_DragonBones_DragonBonesData(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("DragonBones");
			DragonBones_DragonBonesDataWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(DragonBones.DragonBonesData));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for DragonBones.AnimationData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_DragonBones_AnimationData(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("DragonBones");
			DragonBones_AnimationDataWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(DragonBones.AnimationData));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for DragonBones.ArmatureData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_DragonBones_ArmatureData(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("DragonBones");
			DragonBones_ArmatureDataWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(DragonBones.ArmatureData));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for DragonBones.BoundingBoxData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_DragonBones_BoundingBoxData(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("DragonBones");
			DragonBones_BoundingBoxDataWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(DragonBones.BoundingBoxData));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for DragonBones.CanvasData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_DragonBones_CanvasData(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("DragonBones");
			DragonBones_CanvasDataWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(DragonBones.CanvasData));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for DragonBones.DisplayData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_DragonBones_DisplayData(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("DragonBones");
			DragonBones_DisplayDataWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(DragonBones.DisplayData));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for DragonBones.UserData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_DragonBones_UserData(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule("DragonBones");
			DragonBones_UserDataWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(DragonBones.UserData));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Lazy loader for Particle2DConfig, the only preloaded type without a namespace. Its
	/// BeginPreModule argument matches the unprefixed name "Particle2DConfig" given in the preload
	/// list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LuaOpen_Particle2DConfig(System.IntPtr L)
	{
		try
		{
			LuaState luaState = LuaState.Get(L);
			luaState.BeginPreModule(string.Empty);
			Particle2DConfigWrap.Register(luaState);
			int metaReference = luaState.GetMetaReference(typeof(Particle2DConfig));
			luaState.EndPreModule(L, metaReference);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
