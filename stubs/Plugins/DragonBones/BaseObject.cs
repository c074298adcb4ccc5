// Stand-in for DragonBones.BaseObject: the base of the DragonBones data and runtime objects.
namespace DragonBones
{
	public abstract class BaseObject
	{
	}
}
