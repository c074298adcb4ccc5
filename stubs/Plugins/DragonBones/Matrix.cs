// Stand-in for DragonBones.Matrix: a 2D affine matrix.
namespace DragonBones
{
	public class Matrix
	{
		public float a = 1f, b, c, d = 1f, tx, ty;
	}
}
