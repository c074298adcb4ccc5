// Stand-in for DragonBones.DeformVertices: the deformed vertices of a slot's mesh (kept, not read).
namespace DragonBones
{
	public class DeformVertices : BaseObject
	{
	}
}
