// Stand-in for DragonBones.Rectangle: a rectangle.
namespace DragonBones
{
	public class Rectangle
	{
		public float x, y, width, height;
	}
}
