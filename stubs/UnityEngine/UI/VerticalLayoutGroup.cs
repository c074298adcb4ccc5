// Stand-in for UnityEngine.UI.VerticalLayoutGroup: registered for Lua; nothing is laid out.
namespace UnityEngine.UI
{
    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
    }
}
