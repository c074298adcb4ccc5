// Stand-in for UnityEngine.SpriteAlignment: where a sprite's pivot sits.
namespace UnityEngine
{
    public enum SpriteAlignment
    {
        Center,
        TopLeft,
        TopCenter,
        TopRight,
        LeftCenter,
        RightCenter,
        BottomLeft,
        BottomCenter,
        BottomRight,
        Custom
    }
}
