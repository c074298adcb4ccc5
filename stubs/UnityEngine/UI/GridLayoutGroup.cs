// Stand-in for UnityEngine.UI.GridLayoutGroup: registered for Lua; nothing is laid out.
namespace UnityEngine.UI
{
    public class GridLayoutGroup : LayoutGroup
    {
    }
}
