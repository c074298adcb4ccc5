// Stand-in for Bones2D.Armature: a 2D armature's bones, slots, attachments, skins and animations by name (nothing is drawn).
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace Bones2D
{
	public class Armature : MonoBehaviour
	{
		public enum SortType { ZSpace, ZOrder }

		public class BoneWeightClass
		{
		}

		public SortType sortType = SortType.ZSpace;
		public float zSpace = 0.004f;
		public PoseData poseData;
		public string[] skins;
		public string[] anims;
		public Slot[] slots;
		public Transform[] bones;
		public Renderer[] attachments;
		public MaskableGraphic[] uiAttachments;
		public TextureFrames textureFrames;
		public Armature[] sonArmatures;
		public Armature parentArmature;
		public bool preMultiplyAlpha;

		Color m_Color = Color.white;
		float m_AnimIndex = -1f;
		int m_SkinIndex = -1;
		string m_SortingLayerName = "Default";
		int m_SortingOrder;
		bool m_FlipX, m_FlipY;
		readonly List<Slot> m_SortedSlots = new List<Slot>();

		public Animator animator { get { return GetComponent<Animator>(); } }
		public List<Slot> sortedSlots { get { return m_SortedSlots; } }
		public bool isUGUI { get { return uiAttachments != null && uiAttachments.Length > 0; } }
		public SortingGroup sortingGroup { get { return GetComponent<SortingGroup>(); } }

		// Setting the index plays that entry of anims on the Animator.
		public float animIndex
		{
			get { return m_AnimIndex; }
			set
			{
				m_AnimIndex = value;
				int i = (int)value;
				if (anims != null && i >= 0 && i < anims.Length && animator != null) animator.Play(anims[i]);
			}
		}

		public int skinIndex
		{
			get { return m_SkinIndex; }
			set { m_SkinIndex = skins != null && value >= 0 && value < skins.Length ? value : -1; }
		}

		// The name of skins[skinIndex]; setting a name selects that skin.
		public string skinName
		{
			get { return m_SkinIndex < 0 ? null : skins[m_SkinIndex]; }
			set { m_SkinIndex = skins == null ? -1 : Array.IndexOf(skins, value); }
		}

		// Tints every attachment.
		public Color color
		{
			get { return m_Color; }
			set
			{
				m_Color = value;
				foreach (Renderer r in attachments ?? new Renderer[0])
				{
					SpriteFrame sf = r == null ? null : r.GetComponent<SpriteFrame>();
					SpriteRenderer sr = r as SpriteRenderer;
					if (sf != null) sf.color = value;
					if (sr != null) sr.color = value;
				}
				foreach (MaskableGraphic g in uiAttachments ?? new MaskableGraphic[0])
				{
					if (g != null) g.color = value;
				}
			}
		}

		public string sortingLayerName
		{
			get { return m_SortingLayerName; }
			set { m_SortingLayerName = value; ForceSortAll(); }
		}

		public int sortingOrder
		{
			get { return m_SortingOrder; }
			set { m_SortingOrder = value; ForceSortAll(); }
		}

		public bool flipX
		{
			get { return m_FlipX; }
			set { m_FlipX = value; Flip(); }
		}

		public bool flipY
		{
			get { return m_FlipY; }
			set { m_FlipY = value; Flip(); }
		}

		void Flip()
		{
			Vector3 s = transform.localScale;
			transform.localScale = new Vector3(Math.Abs(s.x) * (m_FlipX ? -1f : 1f), Math.Abs(s.y) * (m_FlipY ? -1f : 1f), s.z);
		}

		// Puts bones and slots back to poseData.
		public void SetToPose()
		{
			if (poseData == null) return;
			for (int i = 0; bones != null && poseData.boneDatas != null && i < bones.Length && i < poseData.boneDatas.Length; i++)
			{
				PoseData.TransformData d = poseData.boneDatas[i];
				bones[i].localPosition = new Vector3(d.x, d.y, bones[i].localPosition.z);
				bones[i].localEulerAngles = new Vector3(0f, 0f, d.rotation);
				bones[i].localScale = new Vector3(d.sx, d.sy, 1f);
			}
			for (int i = 0; slots != null && poseData.slotDatas != null && i < slots.Length && i < poseData.slotDatas.Length; i++)
			{
				slots[i].z = poseData.slotDatas[i].zorder;
				slots[i].color = poseData.slotDatas[i].color;
			}
			ResetSlotZOrder();
		}

		// Sorts the slots by z: ZSpace spaces them zSpace apart in depth, ZOrder gives the attachments under them rising sorting orders.
		public void ResetSlotZOrder()
		{
			m_SortedSlots.Clear();
			if (slots != null) m_SortedSlots.AddRange(slots);
			m_SortedSlots.Sort((a, b) => a.z.CompareTo(b.z));
			for (int i = 0; i < m_SortedSlots.Count; i++)
			{
				Transform t = m_SortedSlots[i].transform;
				if (sortType == SortType.ZSpace)
				{
					Vector3 p = t.localPosition;
					t.localPosition = new Vector3(p.x, p.y, -i * zSpace);
				}
				else
				{
					foreach (Renderer r in attachments ?? new Renderer[0])
					{
						if (r != null && r.transform.parent == t) r.sortingOrder = m_SortingOrder + i;
					}
				}
			}
		}

		// Gives every attachment, and the child armatures, this armature's sorting layer and order.
		public void ForceSortAll()
		{
			foreach (Renderer r in attachments ?? new Renderer[0])
			{
				if (r == null) continue;
				r.sortingLayerName = m_SortingLayerName;
				r.sortingOrder = m_SortingOrder;
			}
			ResetSlotZOrder();
			foreach (Armature a in sonArmatures ?? new Armature[0])
			{
				if (a != null) a.sortingOrder = m_SortingOrder;
			}
		}

		public Renderer GetAttachmentByName(string name)
		{
			return attachments == null ? null : Array.Find(attachments, r => r != null && r.name == name);
		}

		public MaskableGraphic GetUIAttachmentByName(string name)
		{
			return uiAttachments == null ? null : Array.Find(uiAttachments, g => g != null && g.name == name);
		}

		T Attachment<T>(string name) where T : Component
		{
			Renderer r = GetAttachmentByName(name);
			return r == null ? null : r.GetComponent<T>();
		}

		T UIAttachment<T>(string name) where T : MaskableGraphic
		{
			return GetUIAttachmentByName(name) as T;
		}

		TextureFrame Frame(string frameName)
		{
			return textureFrames == null ? null : textureFrames.GetTextureFrame(frameName);
		}

		// The Change* methods show another texture or frame; without copyMaterial the given material itself takes the texture.
		static Material WithTexture(Material mat, Texture texture, bool copyMaterial)
		{
			if (mat == null) return null;
			if (copyMaterial) mat = new Material(mat);
			mat.mainTexture = texture;
			return mat;
		}

		public void ChangeSpriteFrame(string spriteFrameName, Texture texture) { ChangeSpriteFrame(Attachment<SpriteFrame>(spriteFrameName), texture); }
		public void ChangeSpriteFrame(SpriteFrame sf, Texture texture) { if (sf != null) ChangeSpriteFrame(sf, texture, sf.material, true); }
		public void ChangeSpriteFrame(string spriteFrameName, string newTextureFrameName) { SpriteFrame sf = Attachment<SpriteFrame>(spriteFrameName); if (sf != null) { sf.textureFrames = sf.textureFrames ?? textureFrames; sf.frameName = newTextureFrameName; } }
		public void ChangeSpriteFrame(SpriteFrame sf, Texture texture, Material mat) { ChangeSpriteFrame(sf, texture, mat, true); }
		public void ChangeSpriteFrame(string spriteFrameName, Texture texture, Material mat) { ChangeSpriteFrame(Attachment<SpriteFrame>(spriteFrameName), texture, mat, true); }
		public void ChangeSpriteFrame(string spriteFrameName, Texture texture, Material mat, bool copyMaterial) { ChangeSpriteFrame(Attachment<SpriteFrame>(spriteFrameName), texture, mat, copyMaterial); }
		public void ChangeSpriteFrame(SpriteFrame sf, Texture texture, Material mat, bool copyMaterial) { if (sf != null) sf.material = WithTexture(mat, texture, copyMaterial); }

		public void ChangeSpriteMesh(string spriteMeshName, Texture texture) { ChangeSpriteMesh(Attachment<SpriteMesh>(spriteMeshName), texture); }
		public void ChangeSpriteMesh(SpriteMesh sm, Texture texture) { if (sm != null) ChangeSpriteMesh(sm, texture, sm.material, true); }
		public void ChangeSpriteMesh(string spriteMeshName, string newTextureFrameName) { SpriteMesh sm = Attachment<SpriteMesh>(spriteMeshName); if (sm != null) sm.frame = Frame(newTextureFrameName); }
		public void ChangeSpriteMesh(SpriteMesh sm, Texture texture, Material mat) { ChangeSpriteMesh(sm, texture, mat, true); }
		public void ChangeSpriteMesh(string spriteMeshName, Texture texture, Material mat) { ChangeSpriteMesh(Attachment<SpriteMesh>(spriteMeshName), texture, mat, true); }
		public void ChangeSpriteMesh(string spriteMeshName, Texture texture, Material mat, bool copyMaterial) { ChangeSpriteMesh(Attachment<SpriteMesh>(spriteMeshName), texture, mat, copyMaterial); }
		public void ChangeSpriteMesh(SpriteMesh sm, Texture texture, Material mat, bool copyMaterial) { if (sm != null) sm.material = WithTexture(mat, texture, copyMaterial); }

		// A texture becomes a sprite of the whole texture.
		public void ChangeSpriteRenderer(string spriteRendererName, Sprite sprite) { ChangeSpriteRenderer(GetAttachmentByName(spriteRendererName) as SpriteRenderer, sprite); }
		public void ChangeSpriteRenderer(string spriteRendererName, Texture2D texture) { ChangeSpriteRenderer(spriteRendererName, WholeSprite(texture)); }
		public void ChangeSpriteRenderer(SpriteRenderer sr, Sprite sprite) { if (sr != null) sr.sprite = sprite; }
		public void ChangeSpriteRenderer(SpriteRenderer sr, Sprite sprite, Material mat) { if (sr == null) return; sr.sprite = sprite; sr.material = mat; }
		public void ChangeSpriteRenderer(string spriteRendererName, Texture2D texture, Material mat) { ChangeSpriteRenderer(GetAttachmentByName(spriteRendererName) as SpriteRenderer, WholeSprite(texture), mat); }
		public void ChangeSpriteRenderer(string spriteRendererName, Sprite sprite, Material mat) { ChangeSpriteRenderer(GetAttachmentByName(spriteRendererName) as SpriteRenderer, sprite, mat); }

		static Sprite WholeSprite(Texture2D texture)
		{
			return texture == null ? null : Sprite.Create(texture, new Rect(0f, 0f, texture.width, texture.height), new Vector2(0.5f, 0.5f));
		}

		public void ChangeUIFrame(UIFrame uf, Texture texture) { if (uf != null) uf.texture = texture; }
		public void ChangeUIFrame(string uiFrameName, Texture texture) { ChangeUIFrame(UIAttachment<UIFrame>(uiFrameName), texture); }
		public void ChangeUIFrame(string uiFrameName, string newTextureFrameName) { UIFrame uf = UIAttachment<UIFrame>(uiFrameName); if (uf != null) { uf.frame = Frame(newTextureFrameName); uf.texture = null; } }
		public void ChangeUIFrame(string uiFrameName, Texture texture, Material mat) { ChangeUIFrame(UIAttachment<UIFrame>(uiFrameName), texture, mat); }
		public void ChangeUIFrame(UIFrame uf, Texture texture, Material mat) { if (uf == null) return; uf.texture = texture; uf.material = mat; }

		public void ChangeUIMesh(UIMesh um, Texture texture) { if (um != null) um.texture = texture; }
		public void ChangeUIMesh(string uiMeshName, Texture texture) { ChangeUIMesh(UIAttachment<UIMesh>(uiMeshName), texture); }
		public void ChangeUIMesh(string uiMeshName, string newTextureFrameName) { UIMesh um = UIAttachment<UIMesh>(uiMeshName); if (um != null) { um.frame = Frame(newTextureFrameName); um.texture = null; } }
		public void ChangeUIMesh(string uiMeshName, Texture texture, Material mat) { ChangeUIMesh(UIAttachment<UIMesh>(uiMeshName), texture, mat); }
		public void ChangeUIMesh(UIMesh um, Texture texture, Material mat) { if (um == null) return; um.texture = texture; um.material = mat; }

		public void ChangeImage(string imageName, Sprite sprite) { ChangeImage(UIAttachment<Image>(imageName), sprite); }
		public void ChangeImage(string imageName, Texture2D texture) { ChangeImage(imageName, WholeSprite(texture)); }
		public void ChangeImage(Image img, Sprite sprite) { if (img != null) img.sprite = sprite; }
		public void ChangeImage(Image img, Sprite sprite, Material mat) { if (img == null) return; img.sprite = sprite; img.material = mat; }
		public void ChangeImage(string imageName, Texture2D texture, Material mat) { ChangeImage(UIAttachment<Image>(imageName), WholeSprite(texture), mat); }
		public void ChangeImage(string imageName, Sprite sprite, Material mat) { ChangeImage(UIAttachment<Image>(imageName), sprite, mat); }
	}
}
