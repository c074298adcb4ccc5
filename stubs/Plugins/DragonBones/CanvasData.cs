// Stand-in for DragonBones.CanvasData: the canvas of a stage armature (kept, not read).
namespace DragonBones
{
	public class CanvasData : BaseObject
	{
	}
}
