// Stand-in for DragonBones.BaseFactory: keeps DragonBones and atlas data by name, parses them from JSON, builds armatures from them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;

namespace DragonBones
{
	public abstract class BaseFactory
	{
		public bool autoSearch;
		public DragonBones _dragonBones = new DragonBones();

		readonly Dictionary<string, DragonBonesData> dragonBonesDataMap = new Dictionary<string, DragonBonesData>();
		readonly Dictionary<string, List<TextureAtlasData>> textureAtlasDataMap = new Dictionary<string, List<TextureAtlasData>>();

		public WorldClock clock
		{
			get { return _dragonBones.clock; }
		}

		protected abstract Slot BuildSlot();

		// rawData is DragonBones JSON text or its parsed Dictionary; the data is added under name (else its own name).
		public DragonBonesData ParseDragonBonesData(object rawData, string name = null, float scale = 1f)
		{
			// Only JSON text or an already parsed Dictionary is accepted in this stub, which
			// throws ArgumentException on anything else; DragonBones also parses its binary format
			// given as a byte array.
			Dictionary<string, object> root = rawData as Dictionary<string, object> ?? Json(rawData as string) as Dictionary<string, object>;
			if (root == null) throw new ArgumentException("DragonBones data must be JSON text or a Dictionary", "rawData");

			DragonBonesData data = new DragonBonesData { name = Str(root, "name"), version = Str(root, "version"), frameRate = (uint)Num(root, "frameRate", 24f) };
			foreach (Dictionary<string, object> a in Items(root, "armature"))
			{
				ArmatureData ad = new ArmatureData { name = Str(a, "name"), frameRate = (uint)Num(a, "frameRate", data.frameRate), scale = scale };
				ArmatureType type;
				if (Enum.TryParse(Str(a, "type"), out type)) ad.type = type;
				Dictionary<string, object> aabb = Obj(a, "aabb");
				ad.aabb.x = Num(aabb, "x", 0f) * scale;
				ad.aabb.y = Num(aabb, "y", 0f) * scale;
				ad.aabb.width = Num(aabb, "width", 0f) * scale;
				ad.aabb.height = Num(aabb, "height", 0f) * scale;

				foreach (Dictionary<string, object> b in Items(a, "bone"))
				{
					BoneData bd = new BoneData { name = Str(b, "name") };
					Dictionary<string, object> t = Obj(b, "transform");
					bd.transform.x = Num(t, "x", 0f) * scale;
					bd.transform.y = Num(t, "y", 0f) * scale;
					bd.transform.skew = Num(t, "skX", 0f);
					bd.transform.rotation = Num(t, "skY", 0f);
					bd.transform.scaleX = Num(t, "scX", 1f);
					bd.transform.scaleY = Num(t, "scY", 1f);
					ad.AddBone(bd);
				}
				// parents may come after their children
				foreach (Dictionary<string, object> b in Items(a, "bone")) ad.GetBone(Str(b, "name")).parent = ad.GetBone(Str(b, "parent"));
				ad.SortBones();

				foreach (Dictionary<string, object> s in Items(a, "slot"))
				{
					ad.AddSlot(new SlotData { name = Str(s, "name"), parent = ad.GetBone(Str(s, "parent")), displayIndex = (int)Num(s, "displayIndex", 0f), zOrder = ad.sortedSlots.Count });
				}

				foreach (Dictionary<string, object> k in Items(a, "skin"))
				{
					SkinData skin = new SkinData { name = string.IsNullOrEmpty(Str(k, "name")) ? "default" : Str(k, "name") };
					foreach (Dictionary<string, object> s in Items(k, "slot"))
					{
						foreach (Dictionary<string, object> d in Items(s, "display"))
						{
							string dtype = Str(d, "type") ?? "image";
							DisplayData dd = dtype == "mesh" ? new MeshDisplayData() : new DisplayData();
							dd.name = Str(d, "name");
							dd.type = dtype;
							dd.path = Str(d, "path") ?? dd.name;
							if (dtype == "boundingBox")
							{
								dd.boundingBox = new BoundingBoxData { type = Str(d, "subType") ?? "rectangle", width = Num(d, "width", 0f) * scale, height = Num(d, "height", 0f) * scale };
								foreach (object v in Arr(d, "vertices")) dd.boundingBox.vertices.Add(Convert.ToSingle(v, CultureInfo.InvariantCulture) * scale);
							}
							skin.AddDisplay(Str(s, "name"), dd);
						}
					}
					ad.AddSkin(skin);
				}

				// duration is given in frames
				foreach (Dictionary<string, object> n in Items(a, "animation"))
				{
					// Each animation keeps only its name, frame count, play count, fade-in time
					// and scale in this stub, while DragonBones also parses the timelines and
					// frames, so nothing here can play an animation.
					AnimationData an = new AnimationData { name = Str(n, "name"), frameCount = (uint)Num(n, "duration", 0f), playTimes = (uint)Num(n, "playTimes", 1f), fadeInTime = Num(n, "fadeInTime", 0f), scale = Num(n, "scale", 1f) };
					an.duration = ad.frameRate > 0 ? an.frameCount / (float)ad.frameRate : 0f;
					ad.AddAnimation(an);
				}

				foreach (Dictionary<string, object> act in Items(a, "defaultActions"))
				{
					string play = Str(act, "gotoAndPlay");
					if (play == null) continue;
					ad.defaultActions.Add(new ActionData { type = "play", name = play });
					if (ad.GetAnimation(play) != null) ad.defaultAnimation = ad.GetAnimation(play);
				}
				data.AddArmature(ad);
			}

			AddDragonBonesData(data, name);
			return data;
		}

		// rawData: name, imagePath, width, height and SubTexture (name, x, y, width, height); textureAtlas is the texture object.
		public TextureAtlasData ParseTextureAtlasData(Dictionary<string, object> rawData, object textureAtlas, string name = null, float scale = 1f)
		{
			TextureAtlasData data = new UnityTextureAtlasData { name = Str(rawData, "name"), imagePath = Str(rawData, "imagePath"), width = Num(rawData, "width", 0f), height = Num(rawData, "height", 0f), scale = scale, texture = textureAtlas };
			foreach (Dictionary<string, object> t in Items(rawData, "SubTexture"))
			{
				data.textures[Str(t, "name")] = new Rectangle { x = Num(t, "x", 0f), y = Num(t, "y", 0f), width = Num(t, "width", 0f), height = Num(t, "height", 0f) };
			}
			AddTextureAtlasData(data, name);
			return data;
		}

		// Gives the atlases kept under name their texture objects, in order.
		public void UpdateTextureAtlasData(string name, List<object> textureAtlases)
		{
			List<TextureAtlasData> list = GetTextureAtlasData(name);
			if (list == null) return;
			for (int i = 0; i < list.Count && i < textureAtlases.Count; i++) list[i].texture = textureAtlases[i];
		}

		public DragonBonesData GetDragonBonesData(string name)
		{
			DragonBonesData d;
			return name != null && dragonBonesDataMap.TryGetValue(name, out d) ? d : null;
		}

		public void AddDragonBonesData(DragonBonesData data, string name = null)
		{
			dragonBonesDataMap[name ?? data.name] = data;
		}

		public void RemoveDragonBonesData(string name, bool disposeData = true)
		{
			// disposeData is ignored in this stub and the data is only dropped from the map,
			// whereas DragonBones also disposes of the removed data when disposeData is true.
			dragonBonesDataMap.Remove(name);
		}

		public List<TextureAtlasData> GetTextureAtlasData(string name)
		{
			List<TextureAtlasData> l;
			return name != null && textureAtlasDataMap.TryGetValue(name, out l) ? l : null;
		}

		public void AddTextureAtlasData(TextureAtlasData data, string name = null)
		{
			name = name ?? data.name;
			if (!textureAtlasDataMap.ContainsKey(name)) textureAtlasDataMap[name] = new List<TextureAtlasData>();
			if (!textureAtlasDataMap[name].Contains(data)) textureAtlasDataMap[name].Add(data);
		}

		public void RemoveTextureAtlasData(string name, bool disposeData = true)
		{
			// As in RemoveDragonBonesData, disposeData is ignored in this stub; DragonBones
			// disposes of the removed atlases when it is true.
			textureAtlasDataMap.Remove(name);
		}

		// Looks in the named data; with no name, or with autoSearch when it is not there, in all data.
		public ArmatureData GetArmatureData(string name, string dragonBonesName = "")
		{
			DragonBonesData named = string.IsNullOrEmpty(dragonBonesName) ? null : GetDragonBonesData(dragonBonesName);
			ArmatureData found = named == null ? null : named.GetArmature(name);
			if (found != null || (named != null && !autoSearch && !named.autoSearch)) return found;
			foreach (DragonBonesData d in dragonBonesDataMap.Values)
			{
				found = d.GetArmature(name);
				if (found != null) return found;
			}
			return null;
		}

		public void Clear(bool disposeData = true)
		{
			// disposeData is ignored here too: both maps are only emptied, while DragonBones
			// disposes of the cleared data when it is true.
			dragonBonesDataMap.Clear();
			textureAtlasDataMap.Clear();
		}

		// Builds the bones, the slots with the chosen skin's displays (default skin when not named) and the animations.
		public Armature BuildArmature(string armatureName, string dragonBonesName = "", string skinName = null, string textureAtlasName = null)
		{
			ArmatureData ad = GetArmatureData(armatureName, dragonBonesName);
			if (ad == null) return null;

			Armature armature = new Armature { name = ad.name, armatureData = ad };
			foreach (BoneData bd in ad.sortedBones)
			{
				armature.bones.Add(new Bone { name = bd.name, boneData = bd, parent = bd.parent == null ? null : armature.GetBone(bd.parent.name), armature = armature });
			}

			SkinData skin = (skinName == null ? null : ad.GetSkin(skinName)) ?? ad.defaultSkin;
			foreach (SlotData sd in ad.sortedSlots)
			{
				Slot slot = BuildSlot();
				slot.Init(sd, armature, sd.parent == null ? null : armature.GetBone(sd.parent.name));
				List<DisplayData> displays = skin == null ? null : skin.GetDisplays(sd.name);
				if (displays != null)
				{
					for (int i = 0; i < displays.Count; i++) ReplaceDisplay(slot, displays[i], i);
				}
				slot.displayIndex = sd.displayIndex;
				armature.slots.Add(slot);
			}

			foreach (KeyValuePair<string, AnimationData> a in ad.animations) armature.animation.animations[a.Key] = a.Value;
			// This stub returns the armature without any update, while DragonBones also builds
			// constraints and advances the new armature by zero time so that its pose is set
			// before it is returned.
			return armature;
		}

		// An armature display is built as a child armature from the same data.
		public void ReplaceDisplay(Slot slot, DisplayData displayData, int displayIndex = -1)
		{
			if (displayIndex < 0) displayIndex = Math.Max(slot.displayIndex, 0);
			while (slot.rawDisplayDatas.Count <= displayIndex) slot.rawDisplayDatas.Add(null);
			slot.rawDisplayDatas[displayIndex] = displayData;

			List<object> list = slot.displayList;
			while (list.Count <= displayIndex) list.Add(null);
			object shown = displayData;
			if (displayData != null && displayData.type == "armature")
			{
				ArmatureData owner = displayData.parent == null ? null : displayData.parent.parent;
				shown = BuildArmature(displayData.path, owner == null || owner.parent == null ? "" : owner.parent.name);
			}
			list[displayIndex] = shown;
			slot.displayList = list;
			slot.InvalidUpdate();
		}

		public bool ReplaceSlotDisplay(string dragonBonesName, string armatureName, string slotName, string displayName, Slot slot, int displayIndex = -1)
		{
			ArmatureData ad = GetArmatureData(armatureName, dragonBonesName ?? "");
			DisplayData dd = ad == null || ad.defaultSkin == null ? null : ad.defaultSkin.GetDisplay(slotName, displayName);
			if (dd == null) return false;
			ReplaceDisplay(slot, dd, displayIndex);
			return true;
		}

		public bool ReplaceSlotDisplayList(string dragonBonesName, string armatureName, string slotName, Slot slot)
		{
			ArmatureData ad = GetArmatureData(armatureName, dragonBonesName ?? "");
			List<DisplayData> displays = ad == null || ad.defaultSkin == null ? null : ad.defaultSkin.GetDisplays(slotName);
			if (displays == null) return false;
			for (int i = 0; i < displays.Count; i++) ReplaceDisplay(slot, displays[i], i);
			return true;
		}

		// Gives each slot (but those in exclude) the skin's displays; isOverride empties slots the skin has none for.
		public bool ReplaceSkin(Armature armature, SkinData skin, bool isOverride = false, List<string> exclude = null)
		{
			bool replaced = false;
			foreach (Slot slot in armature.slots)
			{
				if (exclude != null && exclude.Contains(slot.name)) continue;
				List<DisplayData> displays = skin.GetDisplays(slot.name);
				if (displays == null && !isOverride) continue;
				slot.rawDisplayDatas.Clear();
				slot.displayList = null;
				if (displays != null)
				{
					for (int i = 0; i < displays.Count; i++) ReplaceDisplay(slot, displays[i], i);
				}
				replaced = true;
			}
			return replaced;
		}

		// Gives the armature the data's animations; isOverride drops the ones it had.
		public bool ReplaceAnimation(Armature armature, ArmatureData armatureData, bool isOverride = true)
		{
			if (armatureData.animations.Count == 0) return false;
			if (isOverride) armature.animation.animations.Clear();
			foreach (KeyValuePair<string, AnimationData> a in armatureData.animations)
			{
				if (isOverride || !armature.animation.animations.ContainsKey(a.Key)) armature.animation.animations[a.Key] = a.Value;
			}
			return true;
		}

		public Dictionary<string, DragonBonesData> GetAllDragonBonesData()
		{
			return dragonBonesDataMap;
		}

		public Dictionary<string, List<TextureAtlasData>> GetAllTextureAtlasData()
		{
			return textureAtlasDataMap;
		}

		static object Json(string text)
		{
			return text == null ? null : FromJson(JsonDocument.Parse(text).RootElement);
		}

		static object FromJson(JsonElement e)
		{
			switch (e.ValueKind)
			{
				case JsonValueKind.Object:
					Dictionary<string, object> d = new Dictionary<string, object>();
					foreach (JsonProperty p in e.EnumerateObject()) d[p.Name] = FromJson(p.Value);
					return d;
				case JsonValueKind.Array:
					List<object> l = new List<object>();
					foreach (JsonElement i in e.EnumerateArray()) l.Add(FromJson(i));
					return l;
				case JsonValueKind.Number: return e.GetDouble();
				case JsonValueKind.String: return e.GetString();
				case JsonValueKind.True: return true;
				case JsonValueKind.False: return false;
				default: return null;
			}
		}

		static Dictionary<string, object> Obj(Dictionary<string, object> d, string key)
		{
			object v;
			return d != null && d.TryGetValue(key, out v) ? v as Dictionary<string, object> : null;
		}

		static List<object> Arr(Dictionary<string, object> d, string key)
		{
			object v;
			return (d != null && d.TryGetValue(key, out v) ? v as List<object> : null) ?? new List<object>();
		}

		static IEnumerable<Dictionary<string, object>> Items(Dictionary<string, object> d, string key)
		{
			foreach (object o in Arr(d, key))
			{
				if (o is Dictionary<string, object>) yield return (Dictionary<string, object>)o;
			}
		}

		static string Str(Dictionary<string, object> d, string key)
		{
			object v;
			return d != null && d.TryGetValue(key, out v) && v != null ? Convert.ToString(v, CultureInfo.InvariantCulture) : null;
		}

		static float Num(Dictionary<string, object> d, string key, float fallback)
		{
			object v;
			return d != null && d.TryGetValue(key, out v) && v != null ? Convert.ToSingle(v, CultureInfo.InvariantCulture) : fallback;
		}
	}
}
