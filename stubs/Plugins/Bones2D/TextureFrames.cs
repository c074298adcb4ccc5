// Stand-in for Bones2D.TextureFrames: an asset of texture frames found by name.
using System;
using UnityEngine;

namespace Bones2D
{
	public class TextureFrames : ScriptableObject
	{
		public TextureFrame[] frames = new TextureFrame[0];

		public TextureFrame GetTextureFrame(string name)
		{
			return Array.Find(frames, f => f.name == name);
		}
	}
}
