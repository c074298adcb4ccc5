// Stand-in for Spine.Unity.MeshGeneratorDelegate: a hook given the mesh buffers.
namespace Spine.Unity
{
	public delegate void MeshGeneratorDelegate(MeshGeneratorBuffers buffers);
}
