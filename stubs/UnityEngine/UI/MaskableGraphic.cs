// Stand-in for UnityEngine.UI.MaskableGraphic: a Graphic that a mask may clip.
namespace UnityEngine.UI
{
    public abstract class MaskableGraphic : Graphic
    {
    }
}
