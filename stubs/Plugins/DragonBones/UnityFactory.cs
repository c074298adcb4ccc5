// Stand-in for DragonBones.UnityFactory: the Unity factory; builds armatures from the data added to it.
namespace DragonBones
{
	public class UnityFactory : BaseFactory
	{
		protected override Slot BuildSlot()
		{
			return new UnitySlot();
		}
	}
}
