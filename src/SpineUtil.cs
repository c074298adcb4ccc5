/*
 * Builds Spine attachments from a loose texture, so a slot can show an image that is in no atlas.
 * The region covers the whole texture; its page draws with a copy of the given material that
 * shows the texture. With attachToSlot the new attachment is put on the slot at once.
 */
using UnityEngine;

namespace Spine
{
    public class SpineUtil
    {
        public static RegionAttachment CreateRegionAttachmentByTexture(Slot slot, Texture2D texture, Material material, bool attachToSlot = true)
        {
            AtlasRegion region = CreateRegion(texture, material);
            RegionAttachment attachment = new RegionAttachment(texture.name);
            attachment.Width = texture.width;
            attachment.Height = texture.height;
            attachment.RendererObject = region;
            if (attachToSlot) slot.Attachment = attachment;
            return attachment;
        }

        // A quad of two triangles, centred on the slot's bone.
        public static MeshAttachment CreateMeshAttachmentByTexture(Slot slot, Texture2D texture, Material material, bool attachToSlot = true)
        {
            AtlasRegion region = CreateRegion(texture, material);
            float w = texture.width, h = texture.height;
            MeshAttachment mesh = new MeshAttachment(texture.name);
            mesh.Path = texture.name;
            mesh.RendererObject = region;
            mesh.Vertices = new float[] { -w / 2, -h / 2, w / 2, -h / 2, w / 2, h / 2, -w / 2, h / 2 };
            mesh.WorldVerticesLength = 8;
            mesh.HullLength = 8;
            // Spine's v runs down the image: the bottom corners sit at v = 1.
            mesh.RegionUVs = new float[] { 0, 1, 1, 1, 1, 0, 0, 0 };
            mesh.Triangles = new int[] { 0, 1, 2, 2, 3, 0 };
            mesh.RegionU = region.u; mesh.RegionV = region.v; mesh.RegionU2 = region.u2; mesh.RegionV2 = region.v2;
            mesh.RegionWidth = mesh.RegionOriginalWidth = mesh.Width = w;
            mesh.RegionHeight = mesh.RegionOriginalHeight = mesh.Height = h;
            mesh.UpdateUVs();
            if (attachToSlot) slot.Attachment = mesh;
            return mesh;
        }

        public static AtlasRegion CreateRegion(Texture2D texture) { return CreateRegion(texture, null); }

        static AtlasRegion CreateRegion(Texture2D texture, Material material)
        {
            AtlasPage page = new AtlasPage { name = texture.name, width = texture.width, height = texture.height };
            if (material != null) page.rendererObject = new Material(material) { mainTexture = texture };
            return new AtlasRegion
            {
                page = page, name = texture.name,
                width = texture.width, height = texture.height,
                u = 0f, v = 0f, u2 = 1f, v2 = 1f,
            };
        }
    }
}
