// Stand-in for DragonBones.Transform: a position, skew, rotation and scale.
namespace DragonBones
{
	public class Transform
	{
		public float x, y, skew, rotation, scaleX = 1f, scaleY = 1f;
	}
}
