/*
 * Fills the delegate-conversion tables with one entry for each of 84 delegate types, binding each
 * type to methods reached through factory. First it empties the Type-keyed map dict and refills it
 * with DelegateCreate wrappers. Then it sets the generic DelegateTraits<T>, TypeTraits<T> and
 * StackTraits<T> hooks for the same types, in the same order. DelegateTraits gets the same creator
 * method that dict holds, TypeTraits gets a Check_ method and StackTraits gets a Push_ method. The
 * map and the three traits are separate stores, so a type is covered everywhere only when it
 * appears in every block.
 */
using System;
using LuaInterface;
public partial class DelegateFactory {
    /// <summary>
    /// Static and without parameters, so it can run before any DelegateFactory instance exists;
    /// every value it installs comes from factory. It works in three passes: dict, then
    /// DelegateTraits, then TypeTraits paired with StackTraits. Only the first pass clears
    /// anything. The traits hooks are set type by type and never reset here, so hooks for delegate
    /// types not listed in this method keep whatever they held before. Calling Register again
    /// returns all 84 listed types to these methods.
    /// </summary>
    public static void Register() {
        // Emptying first means dict holds exactly the 84 entries below once Register returns,
        // whatever it held before. Anything another caller added beforehand is dropped, and a
        // second call to Register does not Add keys that are already present.
        dict.Clear();
        // Keys are exact Type objects, not signatures. System.Action and
        // UnityEngine.Events.UnityAction both take nothing and return nothing, yet each needs its
        // own entry. The same holds for Action<bool> and UnityAction<bool>, Action<float> and
        // UnityAction<float>, and Action<Vector2> and UnityAction<Vector2>. Each method group is
        // wrapped in an explicit DelegateCreate bound to factory.
        dict.Add(typeof(System.Action), new DelegateFactory.DelegateCreate(factory.System_Action));
        // Method names come from the type's full name, with dots and generic brackets turned into
        // underscores: UnityEngine.Events.UnityAction gives UnityEngine_Events_UnityAction. The
        // DelegateTraits call reuses that exact name, and the Check_ and Push_ methods for the
        // same type add their prefix to it.
        dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction));
        // Primitive type arguments are named by their C# keyword, not their CLR name, so
        // Predicate<System.Int32> gives System_Predicate_int. A Predicate returns a bool, unlike
        // the Action entries around it.
        dict.Add(typeof(System.Predicate<System.Int32>), new DelegateFactory.DelegateCreate(factory.System_Predicate_int));
        // Action<int> and TweenCallback<int>, further down, have the same shape but are different
        // types, so each is its own key bound to its own method.
        dict.Add(typeof(System.Action<System.Int32>), new DelegateFactory.DelegateCreate(factory.System_Action_int));
        // System.Boolean appears as bool in the method name, following the keyword rule.
        dict.Add(typeof(System.Action<System.Boolean>), new DelegateFactory.DelegateCreate(factory.System_Action_bool));
        // System.String appears as string; Action<string[]>, registered later, differs from this
        // name only by a trailing s.
        dict.Add(typeof(System.Action<System.String>), new DelegateFactory.DelegateCreate(factory.System_Action_string));
        // Several type arguments are joined in declared order: Action<bool, string> gives
        // System_Action_bool_string. Action<string, bool> would be a different key with a
        // different name.
        dict.Add(typeof(System.Action<System.Boolean, System.String>), new DelegateFactory.DelegateCreate(factory.System_Action_bool_string));
        // The three-argument case follows the same rule: string, int, bool gives
        // System_Action_string_int_bool.
        dict.Add(typeof(System.Action<System.String, System.Int32, System.Boolean>), new DelegateFactory.DelegateCreate(factory.System_Action_string_int_bool));
        // Unity types keep their namespace in the name: Vector2 becomes UnityEngine_Vector2, which
        // yields System_Action_UnityEngine_Vector2.
        dict.Add(typeof(System.Action<UnityEngine.Vector2>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Vector2));
        // AdType is written without a namespace, so only its bare name follows System_Action_.
        dict.Add(typeof(System.Action<AdType>), new DelegateFactory.DelegateCreate(factory.System_Action_AdType));
        // A reference-type argument is named like a struct one: full name with underscores,
        // System_Action_UnityEngine_Texture2D.
        dict.Add(typeof(System.Action<UnityEngine.Texture2D>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Texture2D));
        // A Comparison<int> returns a negative, zero or positive int to order two values. It is a
        // separate key from Func<int, int> even though both return int.
        dict.Add(typeof(System.Comparison<System.Int32>), new DelegateFactory.DelegateCreate(factory.System_Comparison_int));
        // For Func the return type is the last type argument and is named like the rest: Func<int,
        // int> gives System_Func_int_int, argument first, then result.
        dict.Add(typeof(System.Func<System.Int32, System.Int32>), new DelegateFactory.DelegateCreate(factory.System_Func_int_int));
        // The non-generic TweenCallback and the TweenCallback<int> and TweenCallback<float>
        // registered later are three distinct keys, each with its own method.
        dict.Add(typeof(DG.Tweening.TweenCallback), new DelegateFactory.DelegateCreate(factory.DG_Tweening_TweenCallback));
        // The nested delegate AnimationState.TrackEntryDelegate is written with a dot in C#, and
        // that dot also becomes an underscore in the method name.
        dict.Add(typeof(Spine.AnimationState.TrackEntryDelegate), new DelegateFactory.DelegateCreate(factory.Spine_AnimationState_TrackEntryDelegate));
        // The event variant is a different nested type of AnimationState, so it gets its own key
        // and its own method, not a shared one.
        dict.Add(typeof(Spine.AnimationState.TrackEntryEventDelegate), new DelegateFactory.DelegateCreate(factory.Spine_AnimationState_TrackEntryEventDelegate));
        // An array argument is marked by a trailing s on the element name: Collider2D[] becomes
        // UnityEngine_Collider2Ds, giving System_Action_UGUIDrag_UnityEngine_Collider2Ds.
        dict.Add(typeof(System.Action<UGUIDrag, UnityEngine.Collider2D[]>), new DelegateFactory.DelegateCreate(factory.System_Action_UGUIDrag_UnityEngine_Collider2Ds));
        // SpriteDrag has the same set as UGUIDrag here: a two-argument Action with Collider2D[], a
        // one-argument Action and its own DragValidCheck. UGUIDrag also has a PointerEventData
        // variant.
        dict.Add(typeof(System.Action<SpriteDrag, UnityEngine.Collider2D[]>), new DelegateFactory.DelegateCreate(factory.System_Action_SpriteDrag_UnityEngine_Collider2Ds));
        // UnityAction<Vector2> is a separate key from Action<Vector2> and from
        // DOGetter/DOSetter<Vector2>, so Vector2 appears in four distinct keys in this table.
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_Vector2));
        // UnityAction<bool> and Action<bool> take the same argument but are different Type keys,
        // so both are listed.
        dict.Add(typeof(UnityEngine.Events.UnityAction<System.Boolean>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_bool));
        // A nested type used as an argument is flattened with underscores:
        // SpriteLayerInputManager.TouchEvent gives SpriteLayerInputManager_TouchEvent.
        dict.Add(typeof(System.Action<SpriteLayerInputManager.TouchEvent>), new DelegateFactory.DelegateCreate(factory.System_Action_SpriteLayerInputManager_TouchEvent));
        // The namespace appears twice in the name because both the generic delegate and its
        // argument are named in full: DragonBones_ListenerDelegate_DragonBones_EventObject.
        dict.Add(typeof(DragonBones.ListenerDelegate<DragonBones.EventObject>), new DelegateFactory.DelegateCreate(factory.DragonBones_ListenerDelegate_DragonBones_EventObject));
        // The next 28 entries are 14 getter/setter pairs. Every T in this run has both a
        // DOGetter<T> and a DOSetter<T>, getter first. A DOGetter returns a T and a DOSetter takes
        // one, so a DOTween To call that tweens a T has both available.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Single>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_float));
        // Setter half of the float pair; float stands for System.Single in the name, as elsewhere.
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Single>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_float));
        // System.Double appears as double, following the same keyword rule as float and int.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Double>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_double));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Double>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_double));
        // Int32 pair; the int in its name matches the int used in System_Action_int and
        // System_Predicate_int.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Int32>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_int));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Int32>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_int));
        // System.UInt32 becomes uint in the name.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.UInt32>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_uint));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.UInt32>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_uint));
        // System.Int64 becomes long in the name.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Int64>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_long));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Int64>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_long));
        // System.UInt64 becomes ulong in the name.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.UInt64>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_ulong));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.UInt64>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_ulong));
        // String pair; uses the same keyword spelling as System_Action_string.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.String>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_string));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.String>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_string));
        // From here the pairs use Unity types, named in full with the UnityEngine_ prefix.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
        // Vector3 pair, named the same way as Vector2.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
        // Vector4 pair, same naming.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
        // Quaternion pair, same naming.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
        // Color pair, same naming.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color));
        // Rect pair, same naming.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect));
        // RectOffset closes the run; after it every one of the 14 types has both its getter and
        // its setter.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
        // The generic TweenCallback<int> gets its own key, separate from the non-generic
        // TweenCallback and from Action<int>.
        dict.Add(typeof(DG.Tweening.TweenCallback<System.Int32>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_TweenCallback_int));
        // TweenCallback<float> is likewise separate from Action<float> and UnityAction<float>.
        dict.Add(typeof(DG.Tweening.TweenCallback<System.Single>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_TweenCallback_float));
        // An EaseFunction returns a float, so it cannot share an entry with any of the void
        // callbacks around it.
        dict.Add(typeof(DG.Tweening.EaseFunction), new DelegateFactory.DelegateCreate(factory.DG_Tweening_EaseFunction));
        // A delegate nested in a class keeps the outer class in its name: Camera.CameraCallback
        // gives UnityEngine_Camera_CameraCallback.
        dict.Add(typeof(UnityEngine.Camera.CameraCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
        // With two fully named arguments the method name repeats UnityEngine_SceneManagement_ for
        // each one; the arguments are joined in declared order, Scene then LoadSceneMode.
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
        // The one-argument UnityAction<Scene> is a separate key from the two two-argument Scene
        // variants on either side.
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
        // Two arguments of the same type simply repeat the type in the name: Scene_..._Scene.
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
        // Application's nested callbacks follow the Camera pattern: UnityEngine_Application_ then
        // the nested name.
        dict.Add(typeof(UnityEngine.Application.LowMemoryCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));
        // Separate nested type of Application, so it gets its own key and method.
        dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
        // Same nesting rule, giving UnityEngine_Application_LogCallback.
        dict.Add(typeof(UnityEngine.Application.LogCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LogCallback));
        // AudioClip has two nested callbacks, registered as separate keys here and in the same
        // order in every traits block.
        dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
        // Second AudioClip callback, named UnityEngine_AudioClip_PCMSetPositionCallback.
        dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
        // Spine.Unity delegates come in two kinds: nested in SkeletonRenderer, or declared
        // directly in the namespace. The names show which: this one carries SkeletonRenderer_.
        dict.Add(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), new DelegateFactory.DelegateCreate(factory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate));
        // Declared in the namespace, so no outer class appears between Spine_Unity_ and the
        // delegate name.
        dict.Add(typeof(Spine.Unity.MeshGeneratorDelegate), new DelegateFactory.DelegateCreate(factory.Spine_Unity_MeshGeneratorDelegate));
        // Nested in SkeletonRenderer like SkeletonRendererDelegate, so its name carries the same
        // SkeletonRenderer_ part.
        dict.Add(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), new DelegateFactory.DelegateCreate(factory.Spine_Unity_SkeletonRenderer_InstructionDelegate));
        // Namespace-level, like MeshGeneratorDelegate, so it has no outer class in its name.
        dict.Add(typeof(Spine.Unity.UpdateBonesDelegate), new DelegateFactory.DelegateCreate(factory.Spine_Unity_UpdateBonesDelegate));
        // String[] is written strings, so System_Action_strings and System_Action_string differ by
        // one letter and are easy to swap by mistake.
        dict.Add(typeof(System.Action<System.String[]>), new DelegateFactory.DelegateCreate(factory.System_Action_strings));
        // Bones2D.EventData keeps its namespace as Bones2D_EventData in the name.
        dict.Add(typeof(System.Action<Bones2D.EventData>), new DelegateFactory.DelegateCreate(factory.System_Action_Bones2D_EventData));
        // The one-argument SpriteDrag Action is separate from the two-argument SpriteDrag plus
        // Collider2D[] key.
        dict.Add(typeof(System.Action<SpriteDrag>), new DelegateFactory.DelegateCreate(factory.System_Action_SpriteDrag));
        // SpriteDrag and UGUIDrag both declare a nested DragValidCheck; only the outer type in the
        // name keeps SpriteDrag_DragValidCheck and UGUIDrag_DragValidCheck apart.
        dict.Add(typeof(SpriteDrag.DragValidCheck), new DelegateFactory.DelegateCreate(factory.SpriteDrag_DragValidCheck));
        // Nested in RectTransform, so the name carries UnityEngine_RectTransform_ before the
        // delegate name.
        dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), new DelegateFactory.DelegateCreate(factory.UnityEngine_RectTransform_ReapplyDrivenProperties));
        // An OnValidateInput returns a char, and its name spans the UI namespace:
        // UnityEngine_UI_InputField_OnValidateInput.
        dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), new DelegateFactory.DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));
        // Nested in Canvas; follows the same nesting rule.
        dict.Add(typeof(UnityEngine.Canvas.WillRenderCanvases), new DelegateFactory.DelegateCreate(factory.UnityEngine_Canvas_WillRenderCanvases));
        // EventTriggerListener has no namespace here, so its name starts directly with
        // EventTriggerListener_.
        dict.Add(typeof(EventTriggerListener.VoidDelegate1), new DelegateFactory.DelegateCreate(factory.EventTriggerListener_VoidDelegate1));
        // UnityAction<float> is separate from Action<float> and TweenCallback<float>, although all
        // three take a single float.
        dict.Add(typeof(UnityEngine.Events.UnityAction<System.Single>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_float));
        // The second UGUIDrag two-argument variant, distinct from the Collider2D[] one by its
        // second argument.
        dict.Add(typeof(System.Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData>), new DelegateFactory.DelegateCreate(factory.System_Action_UGUIDrag_UnityEngine_EventSystems_PointerEventData));
        // The one-argument UGUIDrag Action, paired with the one-argument SpriteDrag Action above.
        dict.Add(typeof(System.Action<UGUIDrag>), new DelegateFactory.DelegateCreate(factory.System_Action_UGUIDrag));
        // Same simple name as SpriteDrag.DragValidCheck; the outer type keeps the keys and method
        // names apart.
        dict.Add(typeof(UGUIDrag.DragValidCheck), new DelegateFactory.DelegateCreate(factory.UGUIDrag_DragValidCheck));
        // Action<float> is named System_Action_float, while UnityAction<float> is named
        // UnityEngine_Events_UnityAction_float.
        dict.Add(typeof(System.Action<System.Single>), new DelegateFactory.DelegateCreate(factory.System_Action_float));
        // The nested ResManager.Asset array becomes ResManager_Assets; the trailing s marks the
        // array.
        dict.Add(typeof(System.Action<ResManager.Asset[]>), new DelegateFactory.DelegateCreate(factory.System_Action_ResManager_Assets));
        // Same array argument followed by a float, giving System_Action_ResManager_Assets_float.
        dict.Add(typeof(System.Action<ResManager.Asset[], System.Single>), new DelegateFactory.DelegateCreate(factory.System_Action_ResManager_Assets_float));
        // The single Asset variant differs from the array one only by the missing s:
        // System_Action_ResManager_Asset against System_Action_ResManager_Assets.
        dict.Add(typeof(System.Action<ResManager.Asset>), new DelegateFactory.DelegateCreate(factory.System_Action_ResManager_Asset));
        // Sprite follows the plain UnityEngine_ naming.
        dict.Add(typeof(System.Action<UnityEngine.Sprite>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Sprite));
        // Last entry, so dict now holds 84 keys. To support another delegate type the same way,
        // add it here and at the matching place in each traits block so the four lists stay in
        // step.
        dict.Add(typeof(System.Action<UnityEngine.AssetBundle>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_AssetBundle));
        // delegate push && check
        //System.Action
        LuaInterface.DelegateTraits<System.Action>.Init(factory.System_Action);
        // UnityEngine.Events.UnityAction
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Init(factory.UnityEngine_Events_UnityAction);
        // System.Predicate`1[System.Int32]
        LuaInterface.DelegateTraits<System.Predicate<System.Int32>>.Init(factory.System_Predicate_int);
        // System.Action`1[System.Int32]
        LuaInterface.DelegateTraits<System.Action<System.Int32>>.Init(factory.System_Action_int);
        // System.Action`1[System.Boolean]
        LuaInterface.DelegateTraits<System.Action<System.Boolean>>.Init(factory.System_Action_bool);
        // System.Action`1[System.String]
        LuaInterface.DelegateTraits<System.Action<System.String>>.Init(factory.System_Action_string);
        // System.Action`2[System.Boolean,System.String]
        LuaInterface.DelegateTraits<System.Action<System.Boolean, System.String>>.Init(factory.System_Action_bool_string);
        // System.Action`3[System.String,System.Int32,System.Boolean]
        LuaInterface.DelegateTraits<System.Action<System.String, System.Int32, System.Boolean>>.Init(factory.System_Action_string_int_bool);
        // System.Action`1[UnityEngine.Vector2]
        LuaInterface.DelegateTraits<System.Action<UnityEngine.Vector2>>.Init(factory.System_Action_UnityEngine_Vector2);
        // System.Action`1[$]`AdType'
        LuaInterface.DelegateTraits<System.Action<AdType>>.Init(factory.System_Action_AdType);
        // System.Action`1[UnityEngine.Texture2D]
        LuaInterface.DelegateTraits<System.Action<UnityEngine.Texture2D>>.Init(factory.System_Action_UnityEngine_Texture2D);
        // System.Comparison`1[System.Int32]
        LuaInterface.DelegateTraits<System.Comparison<System.Int32>>.Init(factory.System_Comparison_int);
        // System.Func`2[System.Int32,System.Int32]
        LuaInterface.DelegateTraits<System.Func<System.Int32, System.Int32>>.Init(factory.System_Func_int_int);
        // DG.Tweening.TweenCallback
        LuaInterface.DelegateTraits<DG.Tweening.TweenCallback>.Init(factory.DG_Tweening_TweenCallback);
        // Spine.AnimationState.TrackEntryDelegate
        LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryDelegate>.Init(factory.Spine_AnimationState_TrackEntryDelegate);
        // Spine.AnimationState.TrackEntryEventDelegate
        LuaInterface.DelegateTraits<Spine.AnimationState.TrackEntryEventDelegate>.Init(factory.Spine_AnimationState_TrackEntryEventDelegate);
        // System.Action`2[UGUIDrag,UnityEngine.Collider2D[]]
        LuaInterface.DelegateTraits<System.Action<UGUIDrag, UnityEngine.Collider2D[]>>.Init(factory.System_Action_UGUIDrag_UnityEngine_Collider2Ds);
        // System.Action`2[SpriteDrag,UnityEngine.Collider2D[]]
        LuaInterface.DelegateTraits<System.Action<SpriteDrag, UnityEngine.Collider2D[]>>.Init(factory.System_Action_SpriteDrag_UnityEngine_Collider2Ds);
        // UnityEngine.Events.UnityAction`1[UnityEngine.Vector2]
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_Vector2);
        // UnityEngine.Events.UnityAction`1[System.Boolean]
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<System.Boolean>>.Init(factory.UnityEngine_Events_UnityAction_bool);
        // System.Action`1[$]`SpriteLayerInputManager/TouchEvent'
        LuaInterface.DelegateTraits<System.Action<SpriteLayerInputManager.TouchEvent>>.Init(factory.System_Action_SpriteLayerInputManager_TouchEvent);
        // DragonBones.ListenerDelegate`1[DragonBones.EventObject]
        LuaInterface.DelegateTraits<DragonBones.ListenerDelegate<DragonBones.EventObject>>.Init(factory.DragonBones_ListenerDelegate_DragonBones_EventObject);
        // DG.Tweening.Core.DOGetter`1[System.Single]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Single>>.Init(factory.DG_Tweening_Core_DOGetter_float);
        // DG.Tweening.Core.DOSetter`1[System.Single]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Single>>.Init(factory.DG_Tweening_Core_DOSetter_float);
        // DG.Tweening.Core.DOGetter`1[System.Double]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Double>>.Init(factory.DG_Tweening_Core_DOGetter_double);
        // DG.Tweening.Core.DOSetter`1[System.Double]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Double>>.Init(factory.DG_Tweening_Core_DOSetter_double);
        // DG.Tweening.Core.DOGetter`1[System.Int32]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Init(factory.DG_Tweening_Core_DOGetter_int);
        // DG.Tweening.Core.DOSetter`1[System.Int32]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Init(factory.DG_Tweening_Core_DOSetter_int);
        // DG.Tweening.Core.DOGetter`1[System.UInt32]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Init(factory.DG_Tweening_Core_DOGetter_uint);
        // DG.Tweening.Core.DOSetter`1[System.UInt32]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Init(factory.DG_Tweening_Core_DOSetter_uint);
        // DG.Tweening.Core.DOGetter`1[System.Int64]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Init(factory.DG_Tweening_Core_DOGetter_long);
        // DG.Tweening.Core.DOSetter`1[System.Int64]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Init(factory.DG_Tweening_Core_DOSetter_long);
        // DG.Tweening.Core.DOGetter`1[System.UInt64]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Init(factory.DG_Tweening_Core_DOGetter_ulong);
        // DG.Tweening.Core.DOSetter`1[System.UInt64]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Init(factory.DG_Tweening_Core_DOSetter_ulong);
        // DG.Tweening.Core.DOGetter`1[System.String]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.String>>.Init(factory.DG_Tweening_Core_DOGetter_string);
        // DG.Tweening.Core.DOSetter`1[System.String]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.String>>.Init(factory.DG_Tweening_Core_DOSetter_string);
        // DG.Tweening.Core.DOGetter`1[UnityEngine.Vector2]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
        // DG.Tweening.Core.DOSetter`1[UnityEngine.Vector2]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
        // DG.Tweening.Core.DOGetter`1[UnityEngine.Vector3]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        // DG.Tweening.Core.DOSetter`1[UnityEngine.Vector3]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        // DG.Tweening.Core.DOGetter`1[UnityEngine.Vector4]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
        // DG.Tweening.Core.DOSetter`1[UnityEngine.Vector4]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
        // DG.Tweening.Core.DOGetter`1[UnityEngine.Quaternion]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
        // DG.Tweening.Core.DOSetter`1[UnityEngine.Quaternion]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
        // DG.Tweening.Core.DOGetter`1[UnityEngine.Color]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color);
        // DG.Tweening.Core.DOSetter`1[UnityEngine.Color]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color);
        // DG.Tweening.Core.DOGetter`1[UnityEngine.Rect]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        // DG.Tweening.Core.DOSetter`1[UnityEngine.Rect]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        // DG.Tweening.Core.DOGetter`1[UnityEngine.RectOffset]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        // DG.Tweening.Core.DOSetter`1[UnityEngine.RectOffset]
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        // DG.Tweening.TweenCallback`1[System.Int32]
        LuaInterface.DelegateTraits<DG.Tweening.TweenCallback<System.Int32>>.Init(factory.DG_Tweening_TweenCallback_int);
        // DG.Tweening.TweenCallback`1[System.Single]
        LuaInterface.DelegateTraits<DG.Tweening.TweenCallback<System.Single>>.Init(factory.DG_Tweening_TweenCallback_float);
        // DG.Tweening.EaseFunction
        LuaInterface.DelegateTraits<DG.Tweening.EaseFunction>.Init(factory.DG_Tweening_EaseFunction);
        // UnityEngine.Camera/CameraCallback
        LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.Init(factory.UnityEngine_Camera_CameraCallback);
        // UnityEngine.Events.UnityAction`2[UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode]
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
        // UnityEngine.Events.UnityAction`1[UnityEngine.SceneManagement.Scene]
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
        // UnityEngine.Events.UnityAction`2[UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene]
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
        // UnityEngine.Application/LowMemoryCallback
        LuaInterface.DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.UnityEngine_Application_LowMemoryCallback);
        // UnityEngine.Application/AdvertisingIdentifierCallback
        LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.UnityEngine_Application_AdvertisingIdentifierCallback);
        // UnityEngine.Application/LogCallback
        LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Init(factory.UnityEngine_Application_LogCallback);
        // UnityEngine.AudioClip/PCMReaderCallback
        LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.UnityEngine_AudioClip_PCMReaderCallback);
        // UnityEngine.AudioClip/PCMSetPositionCallback
        LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.UnityEngine_AudioClip_PCMSetPositionCallback);
        // Spine.Unity.SkeletonRenderer/SkeletonRendererDelegate
        LuaInterface.DelegateTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Init(factory.Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate);
        // Spine.Unity.MeshGeneratorDelegate
        LuaInterface.DelegateTraits<Spine.Unity.MeshGeneratorDelegate>.Init(factory.Spine_Unity_MeshGeneratorDelegate);
        // Spine.Unity.SkeletonRenderer/InstructionDelegate
        LuaInterface.DelegateTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Init(factory.Spine_Unity_SkeletonRenderer_InstructionDelegate);
        // Spine.Unity.UpdateBonesDelegate
        LuaInterface.DelegateTraits<Spine.Unity.UpdateBonesDelegate>.Init(factory.Spine_Unity_UpdateBonesDelegate);
        // System.Action`1[System.String[]]
        LuaInterface.DelegateTraits<System.Action<System.String[]>>.Init(factory.System_Action_strings);
        // System.Action`1[Bones2D.EventData]
        LuaInterface.DelegateTraits<System.Action<Bones2D.EventData>>.Init(factory.System_Action_Bones2D_EventData);
        // System.Action`1[SpriteDrag]
        LuaInterface.DelegateTraits<System.Action<SpriteDrag>>.Init(factory.System_Action_SpriteDrag);
        // SpriteDrag/DragValidCheck
        LuaInterface.DelegateTraits<SpriteDrag.DragValidCheck>.Init(factory.SpriteDrag_DragValidCheck);
        // UnityEngine.RectTransform/ReapplyDrivenProperties
        LuaInterface.DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.UnityEngine_RectTransform_ReapplyDrivenProperties);
        // UnityEngine.UI.InputField/OnValidateInput
        LuaInterface.DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.UnityEngine_UI_InputField_OnValidateInput);
        // UnityEngine.Canvas/WillRenderCanvases
        LuaInterface.DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(factory.UnityEngine_Canvas_WillRenderCanvases);
        // EventTriggerListener/VoidDelegate1
        LuaInterface.DelegateTraits<EventTriggerListener.VoidDelegate1>.Init(factory.EventTriggerListener_VoidDelegate1);
        // UnityEngine.Events.UnityAction`1[System.Single]
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<System.Single>>.Init(factory.UnityEngine_Events_UnityAction_float);
        // System.Action`2[UGUIDrag,UnityEngine.EventSystems.PointerEventData]
        LuaInterface.DelegateTraits<System.Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData>>.Init(factory.System_Action_UGUIDrag_UnityEngine_EventSystems_PointerEventData);
        // System.Action`1[UGUIDrag]
        LuaInterface.DelegateTraits<System.Action<UGUIDrag>>.Init(factory.System_Action_UGUIDrag);
        // UGUIDrag/DragValidCheck
        LuaInterface.DelegateTraits<UGUIDrag.DragValidCheck>.Init(factory.UGUIDrag_DragValidCheck);
        // System.Action`1[System.Single]
        LuaInterface.DelegateTraits<System.Action<System.Single>>.Init(factory.System_Action_float);
        // System.Action`1[ResManager/Asset[]]
        LuaInterface.DelegateTraits<System.Action<ResManager.Asset[]>>.Init(factory.System_Action_ResManager_Assets);
        // System.Action`2[ResManager/Asset[],System.Single]
        LuaInterface.DelegateTraits<System.Action<ResManager.Asset[], System.Single>>.Init(factory.System_Action_ResManager_Assets_float);
        // System.Action`1[ResManager/Asset]
        LuaInterface.DelegateTraits<System.Action<ResManager.Asset>>.Init(factory.System_Action_ResManager_Asset);
        // System.Action`1[UnityEngine.Sprite]
        LuaInterface.DelegateTraits<System.Action<UnityEngine.Sprite>>.Init(factory.System_Action_UnityEngine_Sprite);
        // System.Action`1[UnityEngine.AssetBundle]
        LuaInterface.DelegateTraits<System.Action<UnityEngine.AssetBundle>>.Init(factory.System_Action_UnityEngine_AssetBundle);
        //System.Action
        LuaInterface.TypeTraits<System.Action>.Init(factory.Check_System_Action);
        // Each Push assignment follows the TypeTraits Init for the same T. With the DelegateTraits
        // call above, every type has three factory methods: the creator shared with dict, Check_
        // plus that name, and Push_ plus that name. Push is set with plain assignment, not +=, so
        // for a given T the last assignment is the one kept.
        LuaInterface.StackTraits<System.Action>.Push = factory.Push_System_Action;
        // UnityEngine.Events.UnityAction
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction>.Init(factory.Check_UnityEngine_Events_UnityAction);
        // TypeTraits<T> and StackTraits<T> are generic classes, and each closed type has its own
        // statics. The UnityAction hooks therefore do not touch the System.Action ones set just
        // above, even though the signatures match.
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction>.Push = factory.Push_UnityEngine_Events_UnityAction;
        // System.Predicate`1[System.Int32]
        LuaInterface.TypeTraits<System.Predicate<System.Int32>>.Init(factory.Check_System_Predicate_int);
        // The Predicate<int> pair is kept apart from Comparison<int> and Func<int, int>, which
        // also work on int but are different closed types.
        LuaInterface.StackTraits<System.Predicate<System.Int32>>.Push = factory.Push_System_Predicate_int;
        // System.Action`1[System.Int32]
        LuaInterface.TypeTraits<System.Action<System.Int32>>.Init(factory.Check_System_Action_int);
        // Push_System_Action_int and Check_System_Action_int both reuse the creator name
        // System_Action_int with a prefix added.
        LuaInterface.StackTraits<System.Action<System.Int32>>.Push = factory.Push_System_Action_int;
        // System.Action`1[System.Boolean]
        LuaInterface.TypeTraits<System.Action<System.Boolean>>.Init(factory.Check_System_Action_bool);
        // Boolean pair; the prefixes are added to the same System_Action_bool name used in dict.
        LuaInterface.StackTraits<System.Action<System.Boolean>>.Push = factory.Push_System_Action_bool;
        // System.Action`1[System.String]
        LuaInterface.TypeTraits<System.Action<System.String>>.Init(factory.Check_System_Action_string);
        // String pair, named the same way as the creator System_Action_string.
        LuaInterface.StackTraits<System.Action<System.String>>.Push = factory.Push_System_Action_string;
        // System.Action`2[System.Boolean,System.String]
        LuaInterface.TypeTraits<System.Action<System.Boolean, System.String>>.Init(factory.Check_System_Action_bool_string);
        // Two-argument pair; the prefixed names keep the argument order bool then string.
        LuaInterface.StackTraits<System.Action<System.Boolean, System.String>>.Push = factory.Push_System_Action_bool_string;
        // System.Action`3[System.String,System.Int32,System.Boolean]
        LuaInterface.TypeTraits<System.Action<System.String, System.Int32, System.Boolean>>.Init(factory.Check_System_Action_string_int_bool);
        // Three-argument pair, keeping the order string, int, bool.
        LuaInterface.StackTraits<System.Action<System.String, System.Int32, System.Boolean>>.Push = factory.Push_System_Action_string_int_bool;
        // System.Action`1[UnityEngine.Vector2]
        LuaInterface.TypeTraits<System.Action<UnityEngine.Vector2>>.Init(factory.Check_System_Action_UnityEngine_Vector2);
        // Vector2 Action pair, one of four Vector2 families that each get their own hooks.
        LuaInterface.StackTraits<System.Action<UnityEngine.Vector2>>.Push = factory.Push_System_Action_UnityEngine_Vector2;
        // System.Action`1[$]`AdType'
        LuaInterface.TypeTraits<System.Action<AdType>>.Init(factory.Check_System_Action_AdType);
        // AdType pair, with no namespace in the name, matching the dict entry.
        LuaInterface.StackTraits<System.Action<AdType>>.Push = factory.Push_System_Action_AdType;
        // System.Action`1[UnityEngine.Texture2D]
        LuaInterface.TypeTraits<System.Action<UnityEngine.Texture2D>>.Init(factory.Check_System_Action_UnityEngine_Texture2D);
        // Texture2D pair, named in full like the creator.
        LuaInterface.StackTraits<System.Action<UnityEngine.Texture2D>>.Push = factory.Push_System_Action_UnityEngine_Texture2D;
        // System.Comparison`1[System.Int32]
        LuaInterface.TypeTraits<System.Comparison<System.Int32>>.Init(factory.Check_System_Comparison_int);
        // Comparison<int> gets hooks separate from the Predicate and Func entries.
        LuaInterface.StackTraits<System.Comparison<System.Int32>>.Push = factory.Push_System_Comparison_int;
        // System.Func`2[System.Int32,System.Int32]
        LuaInterface.TypeTraits<System.Func<System.Int32, System.Int32>>.Init(factory.Check_System_Func_int_int);
        // Func<int, int> pair; both int arguments stay in the prefixed names.
        LuaInterface.StackTraits<System.Func<System.Int32, System.Int32>>.Push = factory.Push_System_Func_int_int;
        // DG.Tweening.TweenCallback
        LuaInterface.TypeTraits<DG.Tweening.TweenCallback>.Init(factory.Check_DG_Tweening_TweenCallback);
        // Non-generic TweenCallback; the generic TweenCallback<int> and TweenCallback<float> get
        // their own hooks later.
        LuaInterface.StackTraits<DG.Tweening.TweenCallback>.Push = factory.Push_DG_Tweening_TweenCallback;
        // Spine.AnimationState.TrackEntryDelegate
        LuaInterface.TypeTraits<Spine.AnimationState.TrackEntryDelegate>.Init(factory.Check_Spine_AnimationState_TrackEntryDelegate);
        // Spine TrackEntryDelegate pair, named with the nested AnimationState_ part.
        LuaInterface.StackTraits<Spine.AnimationState.TrackEntryDelegate>.Push = factory.Push_Spine_AnimationState_TrackEntryDelegate;
        // Spine.AnimationState.TrackEntryEventDelegate
        LuaInterface.TypeTraits<Spine.AnimationState.TrackEntryEventDelegate>.Init(factory.Check_Spine_AnimationState_TrackEntryEventDelegate);
        // Event variant of the Spine delegate, with hooks separate from TrackEntryDelegate.
        LuaInterface.StackTraits<Spine.AnimationState.TrackEntryEventDelegate>.Push = factory.Push_Spine_AnimationState_TrackEntryEventDelegate;
        // System.Action`2[UGUIDrag,UnityEngine.Collider2D[]]
        LuaInterface.TypeTraits<System.Action<UGUIDrag, UnityEngine.Collider2D[]>>.Init(factory.Check_System_Action_UGUIDrag_UnityEngine_Collider2Ds);
        // Array-argument pair; Collider2Ds with the trailing s carries over into both prefixed
        // names.
        LuaInterface.StackTraits<System.Action<UGUIDrag, UnityEngine.Collider2D[]>>.Push = factory.Push_System_Action_UGUIDrag_UnityEngine_Collider2Ds;
        // System.Action`2[SpriteDrag,UnityEngine.Collider2D[]]
        LuaInterface.TypeTraits<System.Action<SpriteDrag, UnityEngine.Collider2D[]>>.Init(factory.Check_System_Action_SpriteDrag_UnityEngine_Collider2Ds);
        // The SpriteDrag counterpart of the UGUIDrag array pair.
        LuaInterface.StackTraits<System.Action<SpriteDrag, UnityEngine.Collider2D[]>>.Push = factory.Push_System_Action_SpriteDrag_UnityEngine_Collider2Ds;
        // UnityEngine.Events.UnityAction`1[UnityEngine.Vector2]
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_Vector2);
        // UnityAction<Vector2> hooks, separate from Action<Vector2>.
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_Vector2;
        // UnityEngine.Events.UnityAction`1[System.Boolean]
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<System.Boolean>>.Init(factory.Check_UnityEngine_Events_UnityAction_bool);
        // UnityAction<bool> hooks, separate from Action<bool>.
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<System.Boolean>>.Push = factory.Push_UnityEngine_Events_UnityAction_bool;
        // System.Action`1[$]`SpriteLayerInputManager/TouchEvent'
        LuaInterface.TypeTraits<System.Action<SpriteLayerInputManager.TouchEvent>>.Init(factory.Check_System_Action_SpriteLayerInputManager_TouchEvent);
        // TouchEvent pair, named with SpriteLayerInputManager_TouchEvent.
        LuaInterface.StackTraits<System.Action<SpriteLayerInputManager.TouchEvent>>.Push = factory.Push_System_Action_SpriteLayerInputManager_TouchEvent;
        // DragonBones.ListenerDelegate`1[DragonBones.EventObject]
        LuaInterface.TypeTraits<DragonBones.ListenerDelegate<DragonBones.EventObject>>.Init(factory.Check_DragonBones_ListenerDelegate_DragonBones_EventObject);
        // DragonBones listener pair, with the DragonBones namespace repeated in the name.
        LuaInterface.StackTraits<DragonBones.ListenerDelegate<DragonBones.EventObject>>.Push = factory.Push_DragonBones_ListenerDelegate_DragonBones_EventObject;
        // DG.Tweening.Core.DOGetter`1[System.Single]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.Single>>.Init(factory.Check_DG_Tweening_Core_DOGetter_float);
        // Start of the getter/setter run, matching the dict order: for each T the DOGetter hooks
        // come first, then the DOSetter hooks.
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.Single>>.Push = factory.Push_DG_Tweening_Core_DOGetter_float;
        // DG.Tweening.Core.DOSetter`1[System.Single]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.Single>>.Init(factory.Check_DG_Tweening_Core_DOSetter_float);
        // Setter half for float; both halves of each pair get their own hooks.
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.Single>>.Push = factory.Push_DG_Tweening_Core_DOSetter_float;
        // DG.Tweening.Core.DOGetter`1[System.Double]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.Double>>.Init(factory.Check_DG_Tweening_Core_DOGetter_double);
        // Double getter hooks.
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.Double>>.Push = factory.Push_DG_Tweening_Core_DOGetter_double;
        // DG.Tweening.Core.DOSetter`1[System.Double]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.Double>>.Init(factory.Check_DG_Tweening_Core_DOSetter_double);
        // Double setter hooks.
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.Double>>.Push = factory.Push_DG_Tweening_Core_DOSetter_double;
        // DG.Tweening.Core.DOGetter`1[System.Int32]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Init(factory.Check_DG_Tweening_Core_DOGetter_int);
        // Int getter hooks.
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Push = factory.Push_DG_Tweening_Core_DOGetter_int;
        // DG.Tweening.Core.DOSetter`1[System.Int32]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Init(factory.Check_DG_Tweening_Core_DOSetter_int);
        // Int setter hooks.
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Push = factory.Push_DG_Tweening_Core_DOSetter_int;
        // DG.Tweening.Core.DOGetter`1[System.UInt32]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Init(factory.Check_DG_Tweening_Core_DOGetter_uint);
        // UInt32 getter, named uint.
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Push = factory.Push_DG_Tweening_Core_DOGetter_uint;
        // DG.Tweening.Core.DOSetter`1[System.UInt32]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Init(factory.Check_DG_Tweening_Core_DOSetter_uint);
        // UInt32 setter, named uint.
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Push = factory.Push_DG_Tweening_Core_DOSetter_uint;
        // DG.Tweening.Core.DOGetter`1[System.Int64]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Init(factory.Check_DG_Tweening_Core_DOGetter_long);
        // Int64 getter, named long.
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Push = factory.Push_DG_Tweening_Core_DOGetter_long;
        // DG.Tweening.Core.DOSetter`1[System.Int64]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Init(factory.Check_DG_Tweening_Core_DOSetter_long);
        // Int64 setter, named long.
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Push = factory.Push_DG_Tweening_Core_DOSetter_long;
        // DG.Tweening.Core.DOGetter`1[System.UInt64]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Init(factory.Check_DG_Tweening_Core_DOGetter_ulong);
        // UInt64 getter, named ulong.
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Push = factory.Push_DG_Tweening_Core_DOGetter_ulong;
        // DG.Tweening.Core.DOSetter`1[System.UInt64]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Init(factory.Check_DG_Tweening_Core_DOSetter_ulong);
        // UInt64 setter, named ulong; this ends the numeric pairs.
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Push = factory.Push_DG_Tweening_Core_DOSetter_ulong;
        // DG.Tweening.Core.DOGetter`1[System.String]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.String>>.Init(factory.Check_DG_Tweening_Core_DOGetter_string);
        // String getter hooks.
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.String>>.Push = factory.Push_DG_Tweening_Core_DOGetter_string;
        // DG.Tweening.Core.DOSetter`1[System.String]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.String>>.Init(factory.Check_DG_Tweening_Core_DOSetter_string);
        // String setter hooks; the Unity-type pairs follow.
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.String>>.Push = factory.Push_DG_Tweening_Core_DOSetter_string;
        // DG.Tweening.Core.DOGetter`1[UnityEngine.Vector2]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
        // Vector2 getter hooks.
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2;
        // DG.Tweening.Core.DOSetter`1[UnityEngine.Vector2]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
        // Vector2 setter hooks.
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2;
        // DG.Tweening.Core.DOGetter`1[UnityEngine.Vector3]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        // Vector3 getter hooks.
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3;
        // DG.Tweening.Core.DOSetter`1[UnityEngine.Vector3]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        // Vector3 setter hooks.
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3;
        // DG.Tweening.Core.DOGetter`1[UnityEngine.Vector4]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
        // Vector4 getter hooks.
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4;
        // DG.Tweening.Core.DOSetter`1[UnityEngine.Vector4]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
        // Vector4 setter hooks.
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4;
        // DG.Tweening.Core.DOGetter`1[UnityEngine.Quaternion]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
        // Quaternion getter hooks.
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion;
        // DG.Tweening.Core.DOSetter`1[UnityEngine.Quaternion]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
        // Quaternion setter hooks.
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion;
        // DG.Tweening.Core.DOGetter`1[UnityEngine.Color]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Color);
        // Color getter hooks.
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Color;
        // DG.Tweening.Core.DOSetter`1[UnityEngine.Color]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Color);
        // Color setter hooks.
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Color;
        // DG.Tweening.Core.DOGetter`1[UnityEngine.Rect]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        // Rect getter hooks.
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect;
        // DG.Tweening.Core.DOSetter`1[UnityEngine.Rect]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        // Rect setter hooks.
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect;
        // DG.Tweening.Core.DOGetter`1[UnityEngine.RectOffset]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        // RectOffset getter hooks.
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset;
        // DG.Tweening.Core.DOSetter`1[UnityEngine.RectOffset]
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        // RectOffset setter, the last of the 14 pairs, so every T in the run has both halves
        // hooked.
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset;
        // DG.Tweening.TweenCallback`1[System.Int32]
        LuaInterface.TypeTraits<DG.Tweening.TweenCallback<System.Int32>>.Init(factory.Check_DG_Tweening_TweenCallback_int);
        // Generic TweenCallback<int> hooks, separate from the non-generic TweenCallback.
        LuaInterface.StackTraits<DG.Tweening.TweenCallback<System.Int32>>.Push = factory.Push_DG_Tweening_TweenCallback_int;
        // DG.Tweening.TweenCallback`1[System.Single]
        LuaInterface.TypeTraits<DG.Tweening.TweenCallback<System.Single>>.Init(factory.Check_DG_Tweening_TweenCallback_float);
        // Generic TweenCallback<float> hooks, also distinct from Action<float>.
        LuaInterface.StackTraits<DG.Tweening.TweenCallback<System.Single>>.Push = factory.Push_DG_Tweening_TweenCallback_float;
        // DG.Tweening.EaseFunction
        LuaInterface.TypeTraits<DG.Tweening.EaseFunction>.Init(factory.Check_DG_Tweening_EaseFunction);
        // EaseFunction hooks; this is one of the few listed delegates that returns a value.
        LuaInterface.StackTraits<DG.Tweening.EaseFunction>.Push = factory.Push_DG_Tweening_EaseFunction;
        // UnityEngine.Camera/CameraCallback
        LuaInterface.TypeTraits<UnityEngine.Camera.CameraCallback>.Init(factory.Check_UnityEngine_Camera_CameraCallback);
        // Camera.CameraCallback hooks, named with the outer class Camera.
        LuaInterface.StackTraits<UnityEngine.Camera.CameraCallback>.Push = factory.Push_UnityEngine_Camera_CameraCallback;
        // UnityEngine.Events.UnityAction`2[UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode]
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
        // Scene plus LoadSceneMode pair; the long prefixed names repeat the namespace for each
        // argument.
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode;
        // UnityEngine.Events.UnityAction`1[UnityEngine.SceneManagement.Scene]
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
        // One-argument Scene pair.
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene;
        // UnityEngine.Events.UnityAction`2[UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene]
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
        // Scene plus Scene pair, the third distinct Scene-based key.
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene;
        // UnityEngine.Application/LowMemoryCallback
        LuaInterface.TypeTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.Check_UnityEngine_Application_LowMemoryCallback);
        // Application.LowMemoryCallback hooks.
        LuaInterface.StackTraits<UnityEngine.Application.LowMemoryCallback>.Push = factory.Push_UnityEngine_Application_LowMemoryCallback;
        // UnityEngine.Application/AdvertisingIdentifierCallback
        LuaInterface.TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback);
        // Application.AdvertisingIdentifierCallback hooks.
        LuaInterface.StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback;
        // UnityEngine.Application/LogCallback
        LuaInterface.TypeTraits<UnityEngine.Application.LogCallback>.Init(factory.Check_UnityEngine_Application_LogCallback);
        // Application.LogCallback hooks.
        LuaInterface.StackTraits<UnityEngine.Application.LogCallback>.Push = factory.Push_UnityEngine_Application_LogCallback;
        // UnityEngine.AudioClip/PCMReaderCallback
        LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMReaderCallback);
        // AudioClip.PCMReaderCallback hooks.
        LuaInterface.StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMReaderCallback;
        // UnityEngine.AudioClip/PCMSetPositionCallback
        LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback);
        // AudioClip.PCMSetPositionCallback hooks, in the same order as in dict.
        LuaInterface.StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback;
        // Spine.Unity.SkeletonRenderer/SkeletonRendererDelegate
        LuaInterface.TypeTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Init(factory.Check_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate);
        // SkeletonRenderer-nested Spine delegate hooks.
        LuaInterface.StackTraits<Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate>.Push = factory.Push_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate;
        // Spine.Unity.MeshGeneratorDelegate
        LuaInterface.TypeTraits<Spine.Unity.MeshGeneratorDelegate>.Init(factory.Check_Spine_Unity_MeshGeneratorDelegate);
        // Namespace-level Spine delegate hooks, with no outer class in the name.
        LuaInterface.StackTraits<Spine.Unity.MeshGeneratorDelegate>.Push = factory.Push_Spine_Unity_MeshGeneratorDelegate;
        // Spine.Unity.SkeletonRenderer/InstructionDelegate
        LuaInterface.TypeTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Init(factory.Check_Spine_Unity_SkeletonRenderer_InstructionDelegate);
        // Second SkeletonRenderer-nested Spine delegate.
        LuaInterface.StackTraits<Spine.Unity.SkeletonRenderer.InstructionDelegate>.Push = factory.Push_Spine_Unity_SkeletonRenderer_InstructionDelegate;
        // Spine.Unity.UpdateBonesDelegate
        LuaInterface.TypeTraits<Spine.Unity.UpdateBonesDelegate>.Init(factory.Check_Spine_Unity_UpdateBonesDelegate);
        // Second namespace-level Spine delegate.
        LuaInterface.StackTraits<Spine.Unity.UpdateBonesDelegate>.Push = factory.Push_Spine_Unity_UpdateBonesDelegate;
        // System.Action`1[System.String[]]
        LuaInterface.TypeTraits<System.Action<System.String[]>>.Init(factory.Check_System_Action_strings);
        // String-array pair; Check_System_Action_strings and Push_System_Action_strings differ
        // from the single-string hooks by one letter.
        LuaInterface.StackTraits<System.Action<System.String[]>>.Push = factory.Push_System_Action_strings;
        // System.Action`1[Bones2D.EventData]
        LuaInterface.TypeTraits<System.Action<Bones2D.EventData>>.Init(factory.Check_System_Action_Bones2D_EventData);
        // Bones2D.EventData hooks.
        LuaInterface.StackTraits<System.Action<Bones2D.EventData>>.Push = factory.Push_System_Action_Bones2D_EventData;
        // System.Action`1[SpriteDrag]
        LuaInterface.TypeTraits<System.Action<SpriteDrag>>.Init(factory.Check_System_Action_SpriteDrag);
        // One-argument SpriteDrag Action hooks.
        LuaInterface.StackTraits<System.Action<SpriteDrag>>.Push = factory.Push_System_Action_SpriteDrag;
        // SpriteDrag/DragValidCheck
        LuaInterface.TypeTraits<SpriteDrag.DragValidCheck>.Init(factory.Check_SpriteDrag_DragValidCheck);
        // SpriteDrag.DragValidCheck hooks, kept apart from UGUIDrag's by the outer type in the
        // name.
        LuaInterface.StackTraits<SpriteDrag.DragValidCheck>.Push = factory.Push_SpriteDrag_DragValidCheck;
        // UnityEngine.RectTransform/ReapplyDrivenProperties
        LuaInterface.TypeTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.Check_UnityEngine_RectTransform_ReapplyDrivenProperties);
        // RectTransform.ReapplyDrivenProperties hooks.
        LuaInterface.StackTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Push = factory.Push_UnityEngine_RectTransform_ReapplyDrivenProperties;
        // UnityEngine.UI.InputField/OnValidateInput
        LuaInterface.TypeTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.Check_UnityEngine_UI_InputField_OnValidateInput);
        // InputField.OnValidateInput hooks, named with the UI namespace.
        LuaInterface.StackTraits<UnityEngine.UI.InputField.OnValidateInput>.Push = factory.Push_UnityEngine_UI_InputField_OnValidateInput;
        // UnityEngine.Canvas/WillRenderCanvases
        LuaInterface.TypeTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(factory.Check_UnityEngine_Canvas_WillRenderCanvases);
        // Canvas.WillRenderCanvases hooks.
        LuaInterface.StackTraits<UnityEngine.Canvas.WillRenderCanvases>.Push = factory.Push_UnityEngine_Canvas_WillRenderCanvases;
        // EventTriggerListener/VoidDelegate1
        LuaInterface.TypeTraits<EventTriggerListener.VoidDelegate1>.Init(factory.Check_EventTriggerListener_VoidDelegate1);
        // EventTriggerListener.VoidDelegate1 hooks.
        LuaInterface.StackTraits<EventTriggerListener.VoidDelegate1>.Push = factory.Push_EventTriggerListener_VoidDelegate1;
        // UnityEngine.Events.UnityAction`1[System.Single]
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<System.Single>>.Init(factory.Check_UnityEngine_Events_UnityAction_float);
        // UnityAction<float> hooks, separate from the Action<float> hooks set later.
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<System.Single>>.Push = factory.Push_UnityEngine_Events_UnityAction_float;
        // System.Action`2[UGUIDrag,UnityEngine.EventSystems.PointerEventData]
        LuaInterface.TypeTraits<System.Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData>>.Init(factory.Check_System_Action_UGUIDrag_UnityEngine_EventSystems_PointerEventData);
        // UGUIDrag with PointerEventData, the only UGUIDrag two-argument variant with no
        // SpriteDrag counterpart.
        LuaInterface.StackTraits<System.Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData>>.Push = factory.Push_System_Action_UGUIDrag_UnityEngine_EventSystems_PointerEventData;
        // System.Action`1[UGUIDrag]
        LuaInterface.TypeTraits<System.Action<UGUIDrag>>.Init(factory.Check_System_Action_UGUIDrag);
        // One-argument UGUIDrag Action hooks.
        LuaInterface.StackTraits<System.Action<UGUIDrag>>.Push = factory.Push_System_Action_UGUIDrag;
        // UGUIDrag/DragValidCheck
        LuaInterface.TypeTraits<UGUIDrag.DragValidCheck>.Init(factory.Check_UGUIDrag_DragValidCheck);
        // UGUIDrag.DragValidCheck hooks, the counterpart of the SpriteDrag ones.
        LuaInterface.StackTraits<UGUIDrag.DragValidCheck>.Push = factory.Push_UGUIDrag_DragValidCheck;
        // System.Action`1[System.Single]
        LuaInterface.TypeTraits<System.Action<System.Single>>.Init(factory.Check_System_Action_float);
        // Action<float> hooks, a distinct closed type from UnityAction<float>.
        LuaInterface.StackTraits<System.Action<System.Single>>.Push = factory.Push_System_Action_float;
        // System.Action`1[ResManager/Asset[]]
        LuaInterface.TypeTraits<System.Action<ResManager.Asset[]>>.Init(factory.Check_System_Action_ResManager_Assets);
        // Asset-array hooks; Assets with a trailing s names the array.
        LuaInterface.StackTraits<System.Action<ResManager.Asset[]>>.Push = factory.Push_System_Action_ResManager_Assets;
        // System.Action`2[ResManager/Asset[],System.Single]
        LuaInterface.TypeTraits<System.Action<ResManager.Asset[], System.Single>>.Init(factory.Check_System_Action_ResManager_Assets_float);
        // Asset array plus float hooks, with the argument order kept in the name.
        LuaInterface.StackTraits<System.Action<ResManager.Asset[], System.Single>>.Push = factory.Push_System_Action_ResManager_Assets_float;
        // System.Action`1[ResManager/Asset]
        LuaInterface.TypeTraits<System.Action<ResManager.Asset>>.Init(factory.Check_System_Action_ResManager_Asset);
        // Single-Asset hooks, one letter away from the array hooks above.
        LuaInterface.StackTraits<System.Action<ResManager.Asset>>.Push = factory.Push_System_Action_ResManager_Asset;
        // System.Action`1[UnityEngine.Sprite]
        LuaInterface.TypeTraits<System.Action<UnityEngine.Sprite>>.Init(factory.Check_System_Action_UnityEngine_Sprite);
        // Sprite hooks.
        LuaInterface.StackTraits<System.Action<UnityEngine.Sprite>>.Push = factory.Push_System_Action_UnityEngine_Sprite;
        // System.Action`1[UnityEngine.AssetBundle]
        LuaInterface.TypeTraits<System.Action<UnityEngine.AssetBundle>>.Init(factory.Check_System_Action_UnityEngine_AssetBundle);
        // Last of the 84 types; after this every type registered in dict also has DelegateTraits,
        // TypeTraits and StackTraits set to its factory methods.
        LuaInterface.StackTraits<System.Action<UnityEngine.AssetBundle>>.Push = factory.Push_System_Action_UnityEngine_AssetBundle;
    }
}
