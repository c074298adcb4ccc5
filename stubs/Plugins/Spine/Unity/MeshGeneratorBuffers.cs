// Stand-in for Spine.Unity.MeshGeneratorBuffers: passed to MeshGeneratorDelegate.
namespace Spine.Unity
{
	public class MeshGeneratorBuffers
	{
	}
}
