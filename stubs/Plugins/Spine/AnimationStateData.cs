// Stand-in for Spine.AnimationStateData: the mix (crossfade) times between pairs of animations.
using System;
using System.Collections.Generic;

namespace Spine
{
	public class AnimationStateData
	{
		readonly Dictionary<KeyValuePair<Animation, Animation>, float> mixes = new Dictionary<KeyValuePair<Animation, Animation>, float>();

		public float DefaultMix;

		public SkeletonData SkeletonData { get; private set; }

		public AnimationStateData(SkeletonData skeletonData)
		{
			SkeletonData = skeletonData;
		}

		public void SetMix(string fromName, string toName, float duration)
		{
			Animation from = SkeletonData.FindAnimation(fromName);
			if (from == null) throw new ArgumentException("Animation not found: " + fromName, "fromName");
			Animation to = SkeletonData.FindAnimation(toName);
			if (to == null) throw new ArgumentException("Animation not found: " + toName, "toName");
			SetMix(from, to, duration);
		}

		/// <summary>
		/// Null animations are simply stored as part of the key here. Spine throws
		/// ArgumentNullException for a null from or to, and GetMix does the same.
		/// </summary>
		public void SetMix(Animation from, Animation to, float duration)
		{
			mixes[new KeyValuePair<Animation, Animation>(from, to)] = duration;
		}

		// The mix set for the pair, else DefaultMix.
		public float GetMix(Animation from, Animation to)
		{
			float d;
			return mixes.TryGetValue(new KeyValuePair<Animation, Animation>(from, to), out d) ? d : DefaultMix;
		}
	}
}
