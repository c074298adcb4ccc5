// Stand-in for DragonBones.TimelineData: a timeline of an animation (kept, not played).
namespace DragonBones
{
	public class TimelineData : BaseObject
	{
	}
}
