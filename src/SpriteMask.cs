using UnityEngine;

// Clips the sprites drawn with maskMaterials to maskSize: writes the mask's world rectangle
// (xMin, yMin, xMax, yMax) into each material's "_ClipRect".
public class SpriteMask : MonoBehaviour {

	// Local: maskSize is in this transform's space; World: maskSize is already in world space.
	public enum MaskType { Local, World }

	public MaskType maskType = MaskType.Local;
	public Rect maskSize = new Rect(-0.5f, -0.5f, 1f, 1f);
	public Material[] maskMaterials;
	public bool updateAlways = false;

	void Start() {
		UpdateClip();
	}

	void LateUpdate() {
		if (updateAlways) UpdateClip();
	}

	public void UpdateClip() {
		Vector4 clip = maskType == MaskType.World ? new Vector4(maskSize.xMin, maskSize.yMin, maskSize.xMax, maskSize.yMax) : ClipOf(transform, maskSize);
		if (maskMaterials == null) return;
		foreach (Material m in maskMaterials) {
			if (m != null) m.SetVector(ClipRect, clip);
		}
	}

	internal const string ClipRect = "_ClipRect";

	// the world bounds of a rectangle given in t's local space
	internal static Vector4 ClipOf(Transform t, Rect r) {
		Vector4 clip = new Vector4(float.MaxValue, float.MaxValue, float.MinValue, float.MinValue);
		for (int i = 0; i < 4; i++) {
			Vector3 p = t.TransformPoint(new Vector3(i < 2 ? r.xMin : r.xMax, i % 2 == 0 ? r.yMin : r.yMax, 0f));
			clip = new Vector4(Mathf.Min(clip.x, p.x), Mathf.Min(clip.y, p.y), Mathf.Max(clip.z, p.x), Mathf.Max(clip.w, p.y));
		}
		return clip;
	}
}
