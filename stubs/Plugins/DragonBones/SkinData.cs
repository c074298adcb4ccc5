// Stand-in for DragonBones.SkinData: a skin's displays by slot name.
using System.Collections.Generic;

namespace DragonBones
{
	public class SkinData : BaseObject
	{
		public string name;
		public ArmatureData parent;
		public readonly Dictionary<string, List<DisplayData>> displays = new Dictionary<string, List<DisplayData>>();

		public void AddDisplay(string slotName, DisplayData value)
		{
			if (!displays.ContainsKey(slotName)) displays[slotName] = new List<DisplayData>();
			if (value != null) value.parent = this;
			displays[slotName].Add(value);
		}

		public DisplayData GetDisplay(string slotName, string displayName)
		{
			List<DisplayData> list = GetDisplays(slotName);
			return list == null ? null : list.Find(d => d != null && d.name == displayName);
		}

		public List<DisplayData> GetDisplays(string slotName)
		{
			List<DisplayData> list;
			return displays.TryGetValue(slotName, out list) ? list : null;
		}
	}
}
