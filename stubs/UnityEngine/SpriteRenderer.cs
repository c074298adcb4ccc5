// Stand-in for UnityEngine.SpriteRenderer: a sprite and tint as plain state.
namespace UnityEngine
{
    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }
}
