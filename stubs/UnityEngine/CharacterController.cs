// Stand-in for UnityEngine.CharacterController: registered for Lua.
namespace UnityEngine
{
    public class CharacterController : Collider
    {
    }
}
