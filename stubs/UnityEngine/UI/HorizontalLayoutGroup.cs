// Stand-in for UnityEngine.UI.HorizontalLayoutGroup: registered for Lua; nothing is laid out.
namespace UnityEngine.UI
{
    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
    }
}
