// Stand-in for DragonBones.AnimationData: an animation's length, play count and timelines by bone and slot name.
using System;
using System.Collections.Generic;

namespace DragonBones
{
	public class AnimationData : BaseObject
	{
		public uint frameIntOffset, frameFloatOffset, frameOffset, frameCount, playTimes;
		// duration in seconds
		public float duration, scale = 1f, fadeInTime, cacheFrameRate;
		public string name;
		public TimelineData actionTimeline, zOrderTimeline;
		public ArmatureData parent;
		public readonly List<bool> cachedFrames = new List<bool>();
		public readonly Dictionary<string, List<TimelineData>> boneTimelines = new Dictionary<string, List<TimelineData>>();
		public readonly Dictionary<string, List<TimelineData>> slotTimelines = new Dictionary<string, List<TimelineData>>();
		public readonly Dictionary<string, List<TimelineData>> constraintTimelines = new Dictionary<string, List<TimelineData>>();
		public readonly Dictionary<string, List<int>> boneCachedFrameIndices = new Dictionary<string, List<int>>();
		public readonly Dictionary<string, List<int>> slotCachedFrameIndices = new Dictionary<string, List<int>>();

		// Makes the per-frame cache tables (one entry per cached frame, for every bone and slot of the armature).
		public void CacheFrames(float frameRate)
		{
			if (cacheFrameRate > 0f) return;
			cacheFrameRate = Math.Max((float)Math.Ceiling(frameRate * scale), 1f);
			int count = (int)Math.Ceiling(cacheFrameRate * duration) + 1;
			cachedFrames.Clear();
			for (int i = 0; i < count; i++) cachedFrames.Add(false);
			if (parent == null) return;
			foreach (BoneData b in parent.sortedBones) boneCachedFrameIndices[b.name] = Unset(count);
			foreach (SlotData s in parent.sortedSlots) slotCachedFrameIndices[s.name] = Unset(count);
		}

		static List<int> Unset(int count)
		{
			List<int> l = new List<int>();
			for (int i = 0; i < count; i++) l.Add(-1);
			return l;
		}

		public void AddBoneTimeline(BoneData bone, TimelineData timeline)
		{
			Add(boneTimelines, bone.name, timeline);
		}

		public void AddSlotTimeline(SlotData slot, TimelineData timeline)
		{
			Add(slotTimelines, slot.name, timeline);
		}

		public void AddConstraintTimeline(ConstraintData constraint, TimelineData timeline)
		{
			Add(constraintTimelines, constraint.name, timeline);
		}

		/// <summary>
		/// A timeline added twice under one name is listed twice in this stub, whereas DragonBones
		/// adds a given timeline to a name's list only once.
		/// </summary>
		static void Add(Dictionary<string, List<TimelineData>> map, string key, TimelineData timeline)
		{
			if (!map.ContainsKey(key)) map[key] = new List<TimelineData>();
			map[key].Add(timeline);
		}

		public List<TimelineData> GetBoneTimelines(string timelineName)
		{
			return Get(boneTimelines, timelineName);
		}

		public List<TimelineData> GetSlotTimelines(string timelineName)
		{
			return Get(slotTimelines, timelineName);
		}

		public List<TimelineData> GetConstraintTimelines(string timelineName)
		{
			return Get(constraintTimelines, timelineName);
		}

		public List<int> GetBoneCachedFrameIndices(string name)
		{
			return Get(boneCachedFrameIndices, name);
		}

		public List<int> GetSlotCachedFrameIndices(string name)
		{
			return Get(slotCachedFrameIndices, name);
		}

		static List<T> Get<T>(Dictionary<string, List<T>> map, string key)
		{
			List<T> l;
			return map.TryGetValue(key, out l) ? l : null;
		}
	}
}
