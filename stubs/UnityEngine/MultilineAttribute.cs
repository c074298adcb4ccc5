// Stand-in for UnityEngine.MultilineAttribute: a multi-line inspector field; no effect here.
namespace UnityEngine
{
    public sealed class MultilineAttribute : PropertyAttribute
    {
    }
}
