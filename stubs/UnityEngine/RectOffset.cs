// Stand-in for UnityEngine.RectOffset: four plain edge values.
namespace UnityEngine
{
    public class RectOffset
    {
        public int left, right, top, bottom;
    }
}
