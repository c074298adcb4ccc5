// Stand-in for Bones2D.UIFrame: a UI graphic showing one texture frame.
using UnityEngine;
using UnityEngine.UI;

namespace Bones2D
{
	public class UIFrame : MaskableGraphic
	{
		public TextureFrame frame;
		public Texture texture;
	}
}
