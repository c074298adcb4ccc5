// Stand-in for UnityEngine.UI.Text: registered for Lua; nothing is drawn.
namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
    }
}
