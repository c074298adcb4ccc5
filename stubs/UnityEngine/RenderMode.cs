// Stand-in for UnityEngine.RenderMode: where a Canvas is drawn, which decides the camera its UI is raycast with.
namespace UnityEngine
{
    public enum RenderMode
    {
        ScreenSpaceOverlay = 0,
        ScreenSpaceCamera = 1,
        WorldSpace = 2
    }
}
