// Stand-in for UnityEngine.Rendering.SortingGroup: a component type; nothing is sorted.
namespace UnityEngine.Rendering
{
    public sealed class SortingGroup : Behaviour
    {
    }
}
