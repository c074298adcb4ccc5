// Stand-in for Bones2D.SpriteMesh: a mesh attachment showing one texture frame with its material.
using UnityEngine;

namespace Bones2D
{
	public class SpriteMesh : MonoBehaviour
	{
		public Material material;
		public TextureFrame frame;
	}
}
