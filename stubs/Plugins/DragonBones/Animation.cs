// Stand-in for DragonBones.Animation: an armature's animations by name.
using System.Collections.Generic;

namespace DragonBones
{
	public class Animation : BaseObject
	{
		public readonly Dictionary<string, AnimationData> animations = new Dictionary<string, AnimationData>();
	}
}
