// Stand-in for DragonBones.Point: a 2D point.
namespace DragonBones
{
	public class Point
	{
		public float x, y;
	}
}
