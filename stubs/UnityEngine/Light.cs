// Stand-in for UnityEngine.Light: registered for Lua; nothing is lit.
namespace UnityEngine
{
    public sealed class Light : Behaviour
    {
    }
}
