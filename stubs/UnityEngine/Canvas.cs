// Stand-in for UnityEngine.Canvas: the root of a UI hierarchy, with its render mode and camera; nothing is drawn.
namespace UnityEngine
{
    public sealed class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();

        public RenderMode renderMode { get; set; }
        public Camera worldCamera { get; set; }
    }
}
