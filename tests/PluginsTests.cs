/*
 * Checks that a Lua script run by LuaManager can use Spine, DragonBones, Bones2D and DOTween
 * objects handed in from C#, including a tween whose getter, setter and completion are Lua
 * functions. The script is written into the world as Plugins.lua and loaded with DoFile, and
 * CallFunction then runs Reach and returns its results as an object array. A second test checks
 * SpineUtil, which builds mesh and region attachments from a texture.
 */
using LuaFramework;
using UnityEngine;
using Xunit;

// The plugin types (Spine, DragonBones, DOTween, Bones2D) reached from Lua through their wraps, and
// the game's own Spine helper.
public class PluginsTests
{
    /// <summary>
    /// Reach tweens the global value linearly from 0 to 10 over one second, twice, with the second
    /// loop adding on from 10, and sets done when finished. It mixes idle to walk in 0.25 seconds,
    /// puts fist on hand, switches to the red skin, and returns the hand slot, the hero armature,
    /// the face renderer, the mix time and the body's attachment.
    /// </summary>
    const string Lua = @"
        function Reach(skeleton, dragonBones, armature, idle, walk)
            value = 0
            local T = DG.Tweening
            T.DOTween.To(function() return value end, function(v) value = v end, 10, 1):SetEase(T.Ease.Linear)
                :SetLoops(2, T.LoopType.Incremental):OnComplete(function() done = true end)
            local mix = Spine.AnimationStateData.New(skeleton.Data)
            mix:SetMix('idle', 'walk', 0.25)
            skeleton:SetAttachment('hand', 'fist')
            skeleton:SetSkin('red')
            return skeleton:FindSlot('hand'), dragonBones:GetArmature('hero'), armature:GetAttachmentByName('face'),
                mix:GetMix(idle, walk), skeleton:FindSlot('body').Attachment
        end";

    [Fact]
    public void Lua_reaches_each_plugin_through_its_wraps_and_tween_callbacks_through_DelegateFactory()
    {
        using (LuaWorld w = new LuaWorld())
        {
            w.Write("Plugins.lua", Lua);
            LuaManager m = w.Start();
            m.DoFile("Plugins");

            // Two slots in a default and a red skin, two animations to mix.
            Spine.BoneData root = new Spine.BoneData(0, "root", null);
            Spine.SkeletonData data = new Spine.SkeletonData();
            data.Bones.Add(root);
            data.Slots.Add(new Spine.SlotData(0, "hand", root) { AttachmentName = "h" });
            data.Slots.Add(new Spine.SlotData(1, "body", root) { AttachmentName = "b" });
            Spine.Skin plain = new Spine.Skin("default"), red = new Spine.Skin("red");
            Spine.MeshAttachment fist = new Spine.MeshAttachment("fist"), redBody = new Spine.MeshAttachment("b");
            plain.AddAttachment(0, "h", new Spine.MeshAttachment("h"));
            plain.AddAttachment(0, "fist", fist);
            plain.AddAttachment(1, "b", new Spine.MeshAttachment("b"));
            red.AddAttachment(0, "h", new Spine.MeshAttachment("h"));
            red.AddAttachment(1, "b", redBody);
            data.Skins.Add(plain);
            data.Skins.Add(red);
            data.DefaultSkin = plain;
            data.Animations.Add(new Spine.Animation("idle"));
            data.Animations.Add(new Spine.Animation("walk"));
            Spine.Skeleton skeleton = new Spine.Skeleton(data);
            DragonBones.DragonBonesData dragonBones = new DragonBones.DragonBonesData();
            DragonBones.ArmatureData hero = new DragonBones.ArmatureData { name = "hero" };
            dragonBones.AddArmature(hero);
            Bones2D.Armature armature = new GameObject("armature").AddComponent<Bones2D.Armature>();
            MeshRenderer face = new GameObject("face").AddComponent<MeshRenderer>();
            armature.attachments = new Renderer[] { face };

            object[] r = m.CallFunction("Reach", skeleton, dragonBones, armature, data.FindAnimation("idle"), data.FindAnimation("walk"));
            Assert.Same(skeleton.Slots[0], r[0]);
            Assert.Same(hero, r[1]);
            Assert.Same(face, r[2]);
            Assert.Equal(0.25, r[3]);
            // The new skin replaces the setup attachment; the one set by name stays.
            Assert.Same(redBody, r[4]);
            Assert.Same(fist, skeleton.Slots[0].Attachment);

            // The tween's getter, setter and completion are Lua functions; each loop goes on from the last.
            PlayerLoop.Tick(0.5f);
            // At 0.5 s the first loop is halfway, giving 5. At 1.5 s the second loop is halfway
            // from 10, giving 15. At 2.1 s the tween is clamped at 20 and OnComplete has run.
            Assert.Equal(5.0, (double)w.Eval("value"), 3);
            PlayerLoop.Tick(1f);
            Assert.Equal(15.0, (double)w.Eval("value"), 3);
            Assert.Null(w.Eval("done"));
            PlayerLoop.Tick(0.6f);
            Assert.Equal(20.0, (double)w.Eval("value"), 3);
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
        // A 4×2 texture gives half-extents of 2 and 1 around the bone. The UVs flip v, so vertex
        // (-2,-1) maps to texture corner (0,1).
        Assert.Equal(new float[] { -2, -1, 2, -1, 2, 1, -2, 1 }, mesh.Vertices);
        Assert.Equal(new float[] { 0, 1, 1, 1, 1, 0, 0, 0 }, mesh.UVs);
        Spine.AtlasRegion region = (Spine.AtlasRegion)mesh.RendererObject;
        Assert.Same(tex, ((Material)region.page.rendererObject).mainTexture);

        // The region attachment is built with false and does not replace the slot's attachment,
        // which stays the mesh. Its width is the texture's 4 pixels.
        Spine.RegionAttachment att = Spine.SpineUtil.CreateRegionAttachmentByTexture(slot, tex, mat, false);
        Assert.Same(mesh, slot.Attachment);
        Assert.Equal(4f, att.Width);
        Assert.Equal(2, Spine.SpineUtil.CreateRegion(tex).height);
    }
}
