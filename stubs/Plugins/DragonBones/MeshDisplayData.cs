// Stand-in for DragonBones.MeshDisplayData: a mesh display of a skin.
namespace DragonBones
{
	public class MeshDisplayData : DisplayData
	{
	}
}
