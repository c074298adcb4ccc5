using System.Collections.Generic;
using UnityEngine;

// Like SpriteMask, for the materials of the given renderers: writes the world rectangle of
// maskSize (in this transform's space) into each renderer material's "_ClipRect".
public class SpriteMask2 : MonoBehaviour {

	public Rect maskSize = new Rect(-0.5f, -0.5f, 1f, 1f);
	public List<Renderer> maskRenderer = new List<Renderer>();
	public bool updateAlways = false;

	void Start() {
		UpdateClip();
	}

	void LateUpdate() {
		if (updateAlways) UpdateClip();
	}

	public void UpdateClip() {
		Vector4 clip = SpriteMask.ClipOf(transform, maskSize);
		if (maskRenderer == null) return;
		foreach (Renderer r in maskRenderer) {
			if (r != null) r.material.SetVector(SpriteMask.ClipRect, clip);
		}
	}
}
