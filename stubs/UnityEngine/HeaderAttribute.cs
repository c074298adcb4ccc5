// Stand-in for UnityEngine.HeaderAttribute: an inspector heading; no effect here.
namespace UnityEngine
{
    public class HeaderAttribute : PropertyAttribute
    {
        public HeaderAttribute(string header) { }
    }
}
