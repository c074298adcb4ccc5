// Stand-in for DragonBones.ArmatureData: an armature's bones, slots, skins and animations by name.
using System.Collections.Generic;

namespace DragonBones
{
	public class ArmatureData : BaseObject
	{
		public ArmatureType type;
		public uint frameRate, cacheFrameRate;
		public float scale = 1f;
		public string name;
		public SkinData defaultSkin;
		public AnimationData defaultAnimation;
		public CanvasData canvas;
		public UserData userData;
		public DragonBonesData parent;
		public readonly Rectangle aabb = new Rectangle();
		public readonly List<string> animationNames = new List<string>();
		public readonly List<BoneData> sortedBones = new List<BoneData>();
		public readonly List<SlotData> sortedSlots = new List<SlotData>();
		public readonly List<ActionData> defaultActions = new List<ActionData>();
		public readonly List<ActionData> actions = new List<ActionData>();
		public readonly Dictionary<string, BoneData> bones = new Dictionary<string, BoneData>();
		public readonly Dictionary<string, SlotData> slots = new Dictionary<string, SlotData>();
		public readonly Dictionary<string, ConstraintData> constraints = new Dictionary<string, ConstraintData>();
		public readonly Dictionary<string, SkinData> skins = new Dictionary<string, SkinData>();
		public readonly Dictionary<string, AnimationData> animations = new Dictionary<string, AnimationData>();

		// Orders sortedBones so every parent comes before its children.
		public void SortBones()
		{
			List<BoneData> sorted = new List<BoneData>();
			while (sorted.Count < sortedBones.Count)
			{
				foreach (BoneData b in sortedBones)
				{
					// Constraints play no part in this order here, unlike DragonBones, which also
					// holds back a constraint's root bone until that constraint's target bone is
					// placed.
					if (!sorted.Contains(b) && (b.parent == null || !sortedBones.Contains(b.parent) || sorted.Contains(b.parent))) sorted.Add(b);
				}
			}
			sortedBones.Clear();
			sortedBones.AddRange(sorted);
		}

		public void CacheFrames(uint frameRate)
		{
			if (cacheFrameRate > 0) return;
			cacheFrameRate = frameRate;
			foreach (AnimationData a in animations.Values) a.CacheFrames(cacheFrameRate);
		}

		// Appends the matrix and transform to the data's cachedFrames and returns where they start.
		public int SetCacheFrame(Matrix globalTransformMatrix, Transform transform)
		{
			List<float> frames = parent.cachedFrames;
			int offset = frames.Count;
			Matrix m = globalTransformMatrix;
			frames.AddRange(new[] { m.a, m.b, m.c, m.d, m.tx, m.ty, transform.rotation, transform.skew, transform.scaleX, transform.scaleY });
			return offset;
		}

		public void GetCacheFrame(Matrix globalTransformMatrix, Transform transform, int arrayOffset)
		{
			List<float> f = parent.cachedFrames;
			Matrix m = globalTransformMatrix;
			m.a = f[arrayOffset];
			m.b = f[arrayOffset + 1];
			m.c = f[arrayOffset + 2];
			m.d = f[arrayOffset + 3];
			m.tx = transform.x = f[arrayOffset + 4];
			m.ty = transform.y = f[arrayOffset + 5];
			transform.rotation = f[arrayOffset + 6];
			transform.skew = f[arrayOffset + 7];
			transform.scaleX = f[arrayOffset + 8];
			transform.scaleY = f[arrayOffset + 9];
		}

		public void AddBone(BoneData value)
		{
			bones[value.name] = value;
			sortedBones.Add(value);
		}

		public void AddSlot(SlotData value)
		{
			slots[value.name] = value;
			sortedSlots.Add(value);
		}

		public void AddConstraint(ConstraintData value)
		{
			constraints[value.name] = value;
		}

		// The first skin added, or the one named "default", is the default skin.
		public void AddSkin(SkinData value)
		{
			skins[value.name] = value;
			value.parent = this;
			if (defaultSkin == null || value.name == "default") defaultSkin = value;
		}

		// The first animation added is the default one.
		public void AddAnimation(AnimationData value)
		{
			animations[value.name] = value;
			if (!animationNames.Contains(value.name)) animationNames.Add(value.name);
			value.parent = this;
			if (defaultAnimation == null) defaultAnimation = value;
		}

		public BoneData GetBone(string boneName)
		{
			return Get(bones, boneName);
		}

		public SlotData GetSlot(string slotName)
		{
			return Get(slots, slotName);
		}

		public ConstraintData GetConstraint(string constraintName)
		{
			return Get(constraints, constraintName);
		}

		public SkinData GetSkin(string skinName)
		{
			return Get(skins, skinName);
		}

		public MeshDisplayData GetMesh(string skinName, string slotName, string meshName)
		{
			SkinData skin = GetSkin(skinName);
			return skin == null ? null : skin.GetDisplay(slotName, meshName) as MeshDisplayData;
		}

		public AnimationData GetAnimation(string animationName)
		{
			return Get(animations, animationName);
		}

		static T Get<T>(Dictionary<string, T> map, string key) where T : class
		{
			T v;
			return key != null && map.TryGetValue(key, out v) ? v : null;
		}
	}
}
