// Stand-in for DragonBones.UnityTextureAtlasData: the Unity texture atlas (registered for Lua; nothing calls it).
namespace DragonBones
{
	public class UnityTextureAtlasData : TextureAtlasData
	{
	}
}
