// Stand-in for UnityEngine.UI.RawImage: registered for Lua; nothing is drawn.
namespace UnityEngine.UI
{
    public class RawImage : MaskableGraphic
    {
    }
}
