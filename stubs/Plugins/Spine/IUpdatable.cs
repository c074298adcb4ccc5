// Stand-in for Spine.IUpdatable: a part the skeleton updates in its update-cache order.
namespace Spine
{
	public interface IUpdatable
	{
		void Update();
	}
}
