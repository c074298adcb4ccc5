// Stand-in for UnityEngine.SpaceAttribute: inspector spacing; no effect here.
namespace UnityEngine
{
    public class SpaceAttribute : PropertyAttribute
    {
    }
}
