using System.Collections.Generic;
using LuaFramework;
using UnityEngine;
using Xunit;

// The plugin stand-ins (Spine, DragonBones, DOTween, Bones2D) used from Lua through their wraps.
public class PluginsTests
{
    const string Lua = @"
        function SpineCase(data)
            local sk = Spine.Skeleton.New(data)
            local hand = sk:FindSlot('hand')
            hand.R = 0.5
            sk:SetSkin('red')
            sk.X = 10
            sk:UpdateWorldTransform()
            local x, y, w, h = sk:GetBounds(0, 0, 0, 0, {})
            return hand.R, hand.Attachment.Path, sk:FindSlotIndex('hand'), x, w
        end

        function DragonBonesCase(factory, json)
            local walk = factory:ParseDragonBonesData(json):GetArmature('hero'):GetAnimation('walk')
            local state = DragonBones.AnimationState.New()
            state._animationData = walk
            state.playTimes = 2
            state:Play()
            local clock = DragonBones.WorldClock.New(0)
            clock:Add(state)
            clock:AdvanceTime(0.75)
            return walk.duration, factory:BuildArmature('hero'), state.currentTime, state.currentPlayTimes
        end

        function DOTweenCase(path, body)
            local linear = DG.Tweening.Ease.IntToEnum(1)
            path.duration = 2
            path.easeType = linear
            body:DOMove({x = 4, y = 2}, 1):SetEase(linear)
            return path.duration, path.easeType == linear
        end

        function BodyAt(body) return body.position.x, body.position.y end

        function Bones2DCase(arm)
            arm.skinName = 'red'
            for i = 0, arm.anims.Length - 1 do
                if arm.anims[i] == 'walk' then arm.animIndex = i end
            end
            arm:ChangeSpriteFrame('face', 'smile')
            return arm.skinIndex
        end";

    const string HeroJson = @"{""name"": ""hero"", ""frameRate"": 24, ""armature"": [{""name"": ""hero"", ""frameRate"": 24,
        ""bone"": [{""name"": ""root""}],
        ""slot"": [{""name"": ""body"", ""parent"": ""root""}],
        ""skin"": [{""name"": """", ""slot"": [{""name"": ""body"", ""display"": [{""name"": ""body_a""}]}]}],
        ""animation"": [{""name"": ""walk"", ""duration"": 12, ""playTimes"": 2}]}]}";

    static Spine.SkeletonData Skeleton()
    {
        Spine.SkeletonData data = new Spine.SkeletonData();
        Spine.BoneData root = new Spine.BoneData(0, "root", null) { X = 1f };
        data.Bones.Add(root);
        data.Slots.Add(new Spine.SlotData(0, "hand", root) { AttachmentName = "h" });
        Spine.Skin plain = new Spine.Skin("default"), red = new Spine.Skin("red");
        plain.AddAttachment(0, "h", new Spine.MeshAttachment("h") { Path = "hand", Vertices = new float[] { 0f, 0f, 2f, 1f }, WorldVerticesLength = 4 });
        red.AddAttachment(0, "h", new Spine.MeshAttachment("h") { Path = "hand-red", Vertices = new float[] { 0f, 0f, 3f, 1f }, WorldVerticesLength = 4 });
        data.Skins.Add(plain);
        data.Skins.Add(red);
        data.DefaultSkin = plain;
        return data;
    }

    [Fact]
    public void Lua_reads_back_what_each_plugin_set_or_built()
    {
        using (LuaWorld w = new LuaWorld())
        {
            w.Write("Plugins.lua", Lua);
            LuaManager m = w.Start();
            m.DoFile("Plugins");

            // Spine: slots found by name, the skin's attachment shown, bounds from the world vertices.
            object[] r = m.CallFunction("SpineCase", Skeleton());
            Assert.Equal(new object[] { 0.5, "hand-red", 0.0, 11.0, 3.0 }, r);

            // DragonBones: data parsed and found by name, an armature built from it, a clock advancing a state.
            DragonBones.UnityFactory factory = new DragonBones.UnityFactory();
            r = m.CallFunction("DragonBonesCase", factory, HeroJson);
            Assert.Equal(0.5, r[0]);
            Assert.Equal("body_a", ((DragonBones.DisplayData)((DragonBones.Armature)r[1]).GetSlot("body").display).name);
            Assert.Equal(0.25, (double)r[2], 4);
            Assert.Equal(1.0, r[3]);

            // DOTween: the path's settings read back; the frames move the path's object and the body.
            DG.Tweening.DOTweenPath path = new GameObject("path").AddComponent<DG.Tweening.DOTweenPath>();
            path.wps = new List<Vector3> { new Vector3(0f, 10f, 0f), new Vector3(10f, 10f, 0f) };
            Rigidbody2D body = new GameObject("body").AddComponent<Rigidbody2D>();
            Assert.Equal(new object[] { 2.0, true }, m.CallFunction("DOTweenCase", path, body));
            for (int i = 0; i < 10; i++) PlayerLoop.Tick(0.1f);
            Assert.True(Vector3.Distance(new Vector3(0f, 10f, 0f), path.transform.position) < 1e-3f);
            r = m.CallFunction("BodyAt", body);
            Assert.Equal(4.0, (double)r[0], 3);
            Assert.Equal(2.0, (double)r[1], 3);

            // Bones2D: skin and animation chosen by name, a sprite frame changed by frame name.
            GameObject go = new GameObject("armature");
            Animator animator = go.AddComponent<Animator>();
            Bones2D.Armature arm = go.AddComponent<Bones2D.Armature>();
            arm.skins = new[] { "default", "red" };
            arm.anims = new[] { "idle", "walk" };
            GameObject face = new GameObject("face");
            face.AddComponent<MeshRenderer>();
            Bones2D.SpriteFrame frame = face.AddComponent<Bones2D.SpriteFrame>();
            arm.attachments = new Renderer[] { face.GetComponent<MeshRenderer>() };
            arm.textureFrames = new Bones2D.TextureFrames();
            arm.textureFrames.frames = new[] { new Bones2D.TextureFrame { name = "smile" } };
            Assert.Equal(new object[] { 1.0 }, m.CallFunction("Bones2DCase", arm));
            Assert.True(animator.GetCurrentAnimatorStateInfo(0).IsName("walk"));
            Assert.Equal("smile", frame.frame.name);
        }
    }
}
