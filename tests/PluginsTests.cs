using LuaFramework;
using UnityEngine;
using Xunit;

// The plugin types (Spine, DragonBones, DOTween, Bones2D) reached from Lua through their wraps, and
// the game's own Spine helper.
public class PluginsTests
{
    const string Lua = @"
        function Reach(skeleton, dragonBones, armature)
            value = 0
            DG.Tweening.DOTween.To(function() return value end, function(v) value = v end, 10, 1):OnComplete(function() done = true end)
            return skeleton:FindSlot('hand'), dragonBones:GetArmature('hero'), armature:GetAttachmentByName('face')
        end";

    [Fact]
    public void Lua_reaches_each_plugin_through_its_wraps_and_tween_callbacks_through_DelegateFactory()
    {
        using (LuaWorld w = new LuaWorld())
        {
            w.Write("Plugins.lua", Lua);
            LuaManager m = w.Start();
            m.DoFile("Plugins");

            Spine.BoneData root = new Spine.BoneData(0, "root", null);
            Spine.SkeletonData data = new Spine.SkeletonData();
            data.Bones.Add(root);
            data.Slots.Add(new Spine.SlotData(0, "hand", root));
            Spine.Skeleton skeleton = new Spine.Skeleton(data);
            DragonBones.DragonBonesData dragonBones = new DragonBones.DragonBonesData();
            DragonBones.ArmatureData hero = new DragonBones.ArmatureData { name = "hero" };
            dragonBones.AddArmature(hero);
            Bones2D.Armature armature = new GameObject("armature").AddComponent<Bones2D.Armature>();
            MeshRenderer face = new GameObject("face").AddComponent<MeshRenderer>();
            armature.attachments = new Renderer[] { face };

            object[] r = m.CallFunction("Reach", skeleton, dragonBones, armature);
            Assert.Same(skeleton.Slots[0], r[0]);
            Assert.Same(hero, r[1]);
            Assert.Same(face, r[2]);

            // The tween's getter, setter and completion are Lua functions.
            PlayerLoop.Tick(0.5f);
            Assert.Null(w.Eval("done"));
            PlayerLoop.Tick(0.6f);
            Assert.Equal(10.0, (double)w.Eval("value"), 3);
            Assert.Equal(true, w.Eval("done"));
        }
    }

    [Fact]
    public void SpineAttachmentsAreBuiltFromATexture()
    {
        Spine.BoneData bone = new Spine.BoneData(0, "root", null);
        Spine.SkeletonData data = new Spine.SkeletonData();
        data.Bones.Add(bone);
        data.Slots.Add(new Spine.SlotData(0, "hat", bone));
        Spine.Slot slot = new Spine.Skeleton(data).FindSlot("hat");
        Texture2D tex = new Texture2D(4, 2) { name = "cap" };
        Material mat = new Material((Shader)null);

        // A quad of the texture's size centred on the bone.
        Spine.MeshAttachment mesh = Spine.SpineUtil.CreateMeshAttachmentByTexture(slot, tex, mat);
        Assert.Same(mesh, slot.Attachment);
        Assert.Equal(new float[] { -2, -1, 2, -1, 2, 1, -2, 1 }, mesh.Vertices);
        Assert.Equal(new float[] { 0, 1, 1, 1, 1, 0, 0, 0 }, mesh.UVs);
        Spine.AtlasRegion region = (Spine.AtlasRegion)mesh.RendererObject;
        Assert.Same(tex, ((Material)region.page.rendererObject).mainTexture);

        Spine.RegionAttachment att = Spine.SpineUtil.CreateRegionAttachmentByTexture(slot, tex, mat, false);
        Assert.Same(mesh, slot.Attachment);
        Assert.Equal(4f, att.Width);
        Assert.Equal(2, Spine.SpineUtil.CreateRegion(tex).height);
    }
}
