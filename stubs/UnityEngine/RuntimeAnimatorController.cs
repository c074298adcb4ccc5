// Stand-in for UnityEngine.RuntimeAnimatorController: registered for Lua.
namespace UnityEngine
{
    public class RuntimeAnimatorController : Object
    {
    }
}
