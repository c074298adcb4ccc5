// Stand-in for Spine.Unity.SpineAttachment: an inspector attribute naming an attachment; finds attachments by "skin/slot/name" paths.
namespace Spine.Unity
{
	public class SpineAttachment : SpineAttributeBase
	{
		public bool returnAttachmentPath;
		public bool currentSkinOnly;
		public bool placeholdersOnly;
		public string skinField = "";
		public string slotField = "";

		public SpineAttachment(bool currentSkinOnly = true, bool returnAttachmentPath = false, bool placeholdersOnly = false, string slotField = "", string dataField = "", string skinField = "", bool includeNone = true, bool fallbackToTextField = false)
		{
			this.currentSkinOnly = currentSkinOnly;
			this.returnAttachmentPath = returnAttachmentPath;
			this.placeholdersOnly = placeholdersOnly;
			this.slotField = slotField;
			this.dataField = dataField;
			this.skinField = skinField;
			this.includeNone = includeNone;
			this.fallbackToTextField = fallbackToTextField;
		}

		public struct Hierarchy
		{
			public string skin;
			public string slot;
			public string name;
		}

		// "name", "slot/name" or "skin/slot/name" (the name may hold further slashes).
		public static Hierarchy GetHierarchy(string fullPath)
		{
			Hierarchy h = new Hierarchy { skin = "", slot = "", name = fullPath ?? "" };
			string[] parts = h.name.Split(new[] { '/' }, 3);
			if (parts.Length == 2)
			{
				h.slot = parts[0];
				h.name = parts[1];
			}
			else if (parts.Length == 3)
			{
				h.skin = parts[0];
				h.slot = parts[1];
				h.name = parts[2];
			}
			return h;
		}

		/// <summary>
		/// This gives null when the asset's skeletonData field is unset. Spine's version first
		/// loads the SkeletonData through the asset.
		/// </summary>
		public static Attachment GetAttachment(string attachmentPath, SkeletonDataAsset skeletonDataAsset)
		{
			return skeletonDataAsset.skeletonData == null ? null : GetAttachment(attachmentPath, skeletonDataAsset.skeletonData);
		}

		// Looks in the named skin, or the default skin when the path names none.
		public static Attachment GetAttachment(string attachmentPath, SkeletonData skeletonData)
		{
			Hierarchy h = GetHierarchy(attachmentPath);
			Skin skin = h.skin == "" ? skeletonData.DefaultSkin : skeletonData.FindSkin(h.skin);
			int slotIndex = skeletonData.FindSlotIndex(h.slot);
			return skin == null || slotIndex < 0 ? null : skin.GetAttachment(slotIndex, h.name);
		}
	}
}
