// Stand-in for UnityEngine.UI.Image: a Graphic showing a sprite's texture.
namespace UnityEngine.UI
{
    public class Image : MaskableGraphic
    {
        public Sprite sprite { get; set; }

        public override Texture mainTexture { get { return sprite == null ? null : sprite.texture; } }
    }
}
