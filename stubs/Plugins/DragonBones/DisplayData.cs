// Stand-in for DragonBones.DisplayData: a display a slot can show: its name, type (image, mesh, armature, boundingBox) and path.
namespace DragonBones
{
	public class DisplayData : BaseObject
	{
		public string name;
		public string type;
		public string path;
		public SkinData parent;
		public BoundingBoxData boundingBox;
	}
}
