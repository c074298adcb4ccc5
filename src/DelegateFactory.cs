/*
 * Holds one private static field per delegate signature used with Unity, DOTween, Spine,
 * DragonBones and the game's own drag, input and resource classes, and offers Init as the entry
 * point that runs Register. Because every field is static, all instances share a single value per
 * field, and only DelegateFactory's own members can reach them. No field is assigned in these
 * lines, so each starts as null. The regions sort the fields by kind: plain actions, DOTween
 * getter and setter pairs, tween callbacks with a parameter, engine callbacks, and callbacks tied
 * to the game's own types.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;
using DG.Tweening.Core;
using UnityEngine.Events;
using System;

public partial class DelegateFactory
{
    /// <summary>
    /// The constructor does nothing, and since every field is static, creating an instance neither
    /// sets nor resets any of them.
    /// </summary>
    public DelegateFactory()
    {
    }


    #region Action

    /// <summary>
    /// Each field holds at most one delegate of its exact signature; until something assigns it,
    /// reading it gives null, and invoking that null value directly throws a
    /// NullReferenceException.
    /// </summary>
    private static Action emptyAction;
    private static UnityAction emptyUnityAction;
    private static Predicate<int> intPredicate;
    private static Action<int> intAction;
    private static Action<bool> boolAction;
    private static Action<string> stringAction;
    private static Action<bool, string> boolStringAction;
    private static Action<string, int, bool> stringIntBoolAction;
    private static Action<Vector2> vector2Action;
    private static Action<AdType> adTypeAction;
    private static Action<Texture2D> textureAction;
    private static Comparison<int> intComparison;
    private static Func<int, int> intFunc;
    private static TweenCallback tweenCallback;
    private static Spine.AnimationState.TrackEntryDelegate trackEntryDelegate;
    private static Spine.AnimationState.TrackEntryEventDelegate trackEntryEventDelegate;
    private static Action<UGUIDrag, Collider2D[]> uguiDragCollidersAction;
    private static Action<SpriteDrag, Collider2D[]> spriteDragCollidersAction;
	private static UnityAction<Vector2> vector2UnityAction;
	private static UnityAction<bool> boolUnityAction;
	private static Action<SpriteLayerInputManager.TouchEvent> touchEventAction;
	private static DragonBones.ListenerDelegate<DragonBones.EventObject> dragonBonesListener;
    #endregion

    #region DOGetter

    /// <summary>
    /// Getters and setters come in matched pairs for each value type, in the DOGetter and DOSetter
    /// shapes DOTween uses to read and write the value it tweens; reference types such as string
    /// and RectOffset sit beside structs like Vector3, Quaternion and Color.
    /// </summary>
    private static DOGetter<float> floatGetter;
    private static DOSetter<float> floatSetter;
    private static DOGetter<double> doubleGetter;
    private static DOSetter<double> doubleSetter;
    private static DOGetter<int> intGetter;
    private static DOSetter<int> intSetter;
    private static DOGetter<uint> uintGetter;
    private static DOSetter<uint> uintSetter;
    private static DOGetter<long> longGetter;
    private static DOSetter<long> longSetter;
    private static DOGetter<ulong> ulongGetter;
    private static DOSetter<ulong> ulongSetter;
    private static DOGetter<string> stringGetter;
    private static DOSetter<string> stringSetter;
    private static DOGetter<Vector2> vector2Getter;
    private static DOSetter<Vector2> vector2Setter;
    private static DOGetter<Vector3> vector3Getter;
    private static DOSetter<Vector3> vector3Setter;
    private static DOGetter<Vector4> vector4Getter;
    private static DOSetter<Vector4> vector4Setter;
    private static DOGetter<Quaternion> quaternionGetter;
    private static DOSetter<Quaternion> quaternionSetter;
    private static DOGetter<Color> colorGetter;
    private static DOSetter<Color> colorSetter;
    private static DOGetter<Rect> rectGetter;
    private static DOSetter<Rect> rectSetter;
    private static DOGetter<RectOffset> rectOffsetGetter;
    private static DOSetter<RectOffset> rectOffsetSetter;
	#endregion

	#region param Action
	/// <summary>
	/// TweenCallback&lt;T&gt; is DOTween's callback that takes one argument, here an int or a
	/// float, unlike the parameterless TweenCallback field above.
	/// </summary>
	private static TweenCallback<int> intTweenCallback;
    private static TweenCallback<float> floatTweenCallback;
    #endregion

    #region static method

    /// <summary>
    /// These match delegate types that Unity nests in Camera, Application and AudioClip, the scene
    /// event signatures of SceneManager, DOTween's EaseFunction and the hooks Spine's
    /// SkeletonRenderer exposes.
    /// </summary>
    private static EaseFunction easeFunction;
    private static Camera.CameraCallback cameraCallback;
	private static UnityAction<Scene, LoadSceneMode> sceneLoadedAction;
	private static UnityAction<Scene> sceneUnloadedAction;
	private static UnityAction<Scene, Scene> activeSceneChangedAction;
	private static Application.LowMemoryCallback lowMemoryCallback;
	private static Application.AdvertisingIdentifierCallback advertisingIdentifierCallback;
	private static Application.LogCallback logCallback;
	private static AudioClip.PCMReaderCallback pcmReaderCallback;
	private static AudioClip.PCMSetPositionCallback pcmSetPositionCallback;
    private static Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate skeletonRendererDelegate;
    private static Spine.Unity.MeshGeneratorDelegate meshGeneratorDelegate;
    private static Spine.Unity.SkeletonRenderer.InstructionDelegate instructionDelegate;
    private static Spine.Unity.UpdateBonesDelegate updateBonesDelegate;

    #endregion
    
    #region local method

    /// <summary>
    /// These signatures use the game's own types such as SpriteDrag, UGUIDrag, ResManager and
    /// EventTriggerListener, alongside UI callbacks nested in RectTransform, InputField and Canvas.
    /// </summary>
    private static Action<string[]> stringArrayAction;
    private static Action<Bones2D.EventData> bonesEventAction;
    private static Action<SpriteDrag> spriteDragAction;
    private static SpriteDrag.DragValidCheck spriteDragValidCheck;
    private static RectTransform.ReapplyDrivenProperties reapplyDrivenProperties;
    private static UnityEngine.UI.InputField.OnValidateInput onValidateInput;
    private static Canvas.WillRenderCanvases willRenderCanvases;
    private static EventTriggerListener.VoidDelegate1 voidDelegate;
    private static UnityAction<float> floatUnityAction;
    private static Action<UGUIDrag, UnityEngine.EventSystems.PointerEventData> uguiDragPointerAction;
    private static Action<UGUIDrag> uguiDragAction;
    private static UGUIDrag.DragValidCheck uguiDragValidCheck;
    private static Action<float> floatAction;
    private static Action<ResManager.Asset[]> assetsAction;
    private static Action<ResManager.Asset[], float> assetsProgressAction;
    private static Action<ResManager.Asset> assetAction;
    private static Action<Sprite> spriteAction;
    private static Action<AssetBundle> assetBundleAction;

    #endregion

    /// <summary>
    /// Static, so callers need no instance; its only step is Register, so every call to Init runs
    /// Register again.
    /// </summary>
    public static void Init()
    {
        Register();
    }
}
