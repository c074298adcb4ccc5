// Stand-in for DragonBones.ConstraintData: a named constraint of an armature (nothing is solved).
namespace DragonBones
{
	public class ConstraintData : BaseObject
	{
		public string name;
	}
}
