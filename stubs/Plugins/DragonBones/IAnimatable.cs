// Stand-in for DragonBones.IAnimatable: something a WorldClock advances.
namespace DragonBones
{
	public interface IAnimatable
	{
		void AdvanceTime(float passedTime);

		WorldClock clock { get; set; }
	}
}
