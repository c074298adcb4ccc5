// Stand-in for DragonBones.DragonBonesData: the armatures of one DragonBones file, by name.
using System.Collections.Generic;

namespace DragonBones
{
	public class DragonBonesData : BaseObject
	{
		public bool autoSearch;
		public uint frameRate;
		public string version;
		public string name;
		public ArmatureData stage;
		public readonly List<uint> frameIndices = new List<uint>();
		public readonly List<float> cachedFrames = new List<float>();
		public readonly List<string> armatureNames = new List<string>();
		public readonly Dictionary<string, ArmatureData> armatures = new Dictionary<string, ArmatureData>();

		// The first armature added is the stage.
		public void AddArmature(ArmatureData value)
		{
			// A repeated name replaces the held armature here; DragonBones keeps the first and
			// reports the duplicate.
			armatures[value.name] = value;
			if (!armatureNames.Contains(value.name)) armatureNames.Add(value.name);
			value.parent = this;
			if (stage == null) stage = value;
		}

		public ArmatureData GetArmature(string armatureName)
		{
			ArmatureData a;
			return armatureName != null && armatures.TryGetValue(armatureName, out a) ? a : null;
		}
	}
}
