// Stand-in for UnityEngine.QualitySettings: registered for Lua.
namespace UnityEngine
{
    public sealed class QualitySettings : Object
    {
    }
}
