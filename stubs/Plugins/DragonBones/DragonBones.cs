// Stand-in for DragonBones.DragonBones: the runtime a factory belongs to, holding its clock.
namespace DragonBones
{
	public class DragonBones
	{
		public readonly WorldClock clock = new WorldClock();
	}
}
