// Stand-in for UnityEngine.UI.HorizontalOrVerticalLayoutGroup: registered for Lua; nothing is laid out.
namespace UnityEngine.UI
{
    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
    }
}
