using UnityEngine;

// Clips UI drawn with maskMaterials to maskSize (in this transform's space), each frame:
// writes the world rectangle into each material's "_ClipRect".
public class UIMask : MonoBehaviour {

	public Rect maskSize = new Rect(-50f, -50f, 100f, 100f);
	public Material[] maskMaterials;

	void LateUpdate() {
		if (maskMaterials == null) return;
		Vector4 clip = SpriteMask.ClipOf(transform, maskSize);
		foreach (Material m in maskMaterials) {
			if (m != null) m.SetVector(SpriteMask.ClipRect, clip);
		}
	}
}
