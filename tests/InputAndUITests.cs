/*
 * Tests sprite dragging, clicks, masks, paged centre views and rounded images by driving the mouse
 * through Input and advancing frames of 1/60 s with PlayerLoop.Tick. Helpers build a tagged main
 * camera and 2D box colliders at world points, aim the pointer through Camera.main, and press or
 * release with one tick each so that every input change is seen by an update. Lua tests write a
 * script through LuaWorld.Write, load it with DoFile, and call its functions with C# objects. Each
 * test starts and ends with PlayerLoop.Reset.
 */
using System;
using System.Collections.Generic;
using LuaFramework;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

// Drags, touches, masks and UI widgets on the stand-in's input state, plain collider shapes and
// frame driver. The main camera is orthographic at z = -10 over a 1920x1080 screen, 108 pixels a unit.
public class InputAndUITests : IDisposable
{
    public InputAndUITests() { PlayerLoop.Reset(); }

    public void Dispose() { PlayerLoop.Reset(); }

    /// <summary>
    /// One frame is 1/60 s, so Tick(15) is 0.25 s, Tick(30) is 0.5 s and Tick(120) is 2 s.
    /// </summary>
    static void Tick(int frames = 1) { for (int i = 0; i < frames; i++) PlayerLoop.Tick(1f / 60f); }

    static Camera MainCamera()
    {
        GameObject go = new GameObject("camera");
        // The tag is what lets Camera.main, and so PointAt, find this camera.
        go.tag = "MainCamera";
        go.transform.position = new Vector3(0f, 0f, -10f);
        Camera cam = go.AddComponent<Camera>();
        cam.orthographic = true;
        return cam;
    }

    /// <summary>
    /// The camera sits at z = -10, so a smaller z is nearer to it: a box at z -1 lies on top of one
    /// at z 0 or z 1.
    /// </summary>
    static GameObject Box(string name, float x, float y = 0f, float z = 0f)
    {
        GameObject go = new GameObject(name);
        go.transform.position = new Vector3(x, y, z);
        go.AddComponent<BoxCollider2D>();
        return go;
    }

    // Puts the pointer over a world point.
    static void PointAt(float x, float y) { Input.mousePosition = Camera.main.WorldToScreenPoint(new Vector3(x, y, 0f)); }

    /// <summary>
    /// Ticks right after the change, so press and release fall on separate frames.
    /// </summary>
    static void Press(bool down) { Input.SetMouseButton(0, down); Tick(); }

    // Presses at from, moves to to, lets go; returns the colliders the drop reported (null: no drop event).
    static Collider2D[] DragAndDrop(SpriteDrag drag, Vector2 from, Vector2 to)
    {
        Collider2D[] dropped = null;
        drag.OnDropColliderAction += (d, c) => dropped = c;
        PointAt(from.x, from.y);
        Press(true);
        PointAt(to.x, to.y);
        // One frame at the target before release, so the drag moves there and the drop is tested
        // at the new point.
        Tick();
        Press(false);
        return dropped;
    }

    // Jobs, from Lua through the wraps; the stand-in's input and frame driver play the user.

    [Fact]
    public void Lua_drags_a_sprite_onto_a_box_which_gets_the_drop_and_the_sprite_tweens_back()
    {
        using (LuaWorld w = new LuaWorld())
        {
            // backDuring 0.25 s is shorter than the 20 frames (about 0.33 s) ticked later.
            // Handlers are added with the delegate's + operator, and cols is indexed from 0.
            w.Write("Drag.lua", @"
                function Setup(drag)
                    drag.backEffect = SpriteDrag.DragBackEffect.TweenPosition
                    drag.backDuring = 0.25
                    drag.OnDropColliderAction = drag.OnDropColliderAction + function(d, cols) dropped, drops = cols[0], cols.Length end
                    drag.OnTweenBackAction = drag.OnTweenBackAction + function(d) back = d.isDragging == false end
                end");
            LuaManager m = w.Start();
            m.DoFile("Drag");
            MainCamera();
            SpriteDrag drag = Box("sprite", -3f).AddComponent<SpriteDrag>();
            Collider2D box = Box("box", 3f).GetComponent<Collider2D>();
            m.CallFunction("Setup", drag);
            Tick();

            PointAt(-3f, 0f);
            Press(true);
            PointAt(3f, 0f);
            Tick();
            Press(false);
            // The box at x = 3 is the only collider reported; the dragged sprite's own collider is
            // left out.
            Assert.Same(box, w.Eval("dropped"));
            Assert.Equal(1.0, w.Eval("drops"));
            // Right after release the tween back has not finished, so back is still nil.
            Assert.Null(w.Eval("back"));
            Tick(20);
            Assert.Equal(true, w.Eval("back"));
            Assert.Equal(new Vector3(-3f, 0f, 0f), drag.transform.position);
        }
    }

    static RectTransform UI(string name, Transform parent, float x)
    {
        RectTransform r = new GameObject(name).AddComponent<RectTransform>();
        if (parent != null) r.SetParent(parent, false);
        r.anchoredPosition = new Vector2(x, 0f);
        return r;
    }

    [Fact]
    public void Lua_drags_a_UI_element_which_goes_back_to_its_parent_and_index()
    {
        using (LuaWorld w = new LuaWorld())
        {
            // During the drag the element is moved under top. When the tween ends, it goes back to
            // its old parent and sibling index.
            w.Write("UIDrag.lua", @"
                function Setup(drag, top)
                    drag.dragingParentNode = top
                    drag.backDuring = 0.1
                    drag.OnTweenOverAction = drag.OnTweenOverAction + function(d) over = true end
                end
                function Gesture(drag, from, to)
                    drag:OnPointerDown(from)
                    drag:OnBeginDrag(from)
                    drag:OnDrag(to)
                    drag:OnPointerUp(to)
                    drag:OnEndDrag(to)
                end");
            LuaManager m = w.Start();
            m.DoFile("UIDrag");
            RectTransform canvas = UI("canvas", null, 0f), list = UI("list", canvas, 0f), top = UI("top", canvas, 0f);
            // b is the middle of three children, so its index in list is 1.
            UI("a", list, -100f);
            RectTransform b = UI("b", list, 0f);
            UI("c", list, 100f);
            UGUIDrag drag = b.gameObject.AddComponent<UGUIDrag>();
            string whileDragged = null;
            drag.OnDragAction += (d, e) => whileDragged = b.parent.name + " " + b.GetSiblingIndex();
            m.CallFunction("Setup", drag, top);
            Tick();

            // The press and release are 400 pixels apart. The PointerEventData objects are built
            // without an EventSystem.
            m.CallFunction("Gesture", drag, new PointerEventData(null) { position = new Vector2(5f, 5f) }, new PointerEventData(null) { position = new Vector2(405f, 5f) });
            Assert.Equal("top 0", whileDragged);
            // 10 frames, about 0.17 s, outlast backDuring 0.1.
            Tick(10);
            Assert.Equal(true, w.Eval("over"));
            Assert.Equal("list 1", b.parent.name + " " + b.GetSiblingIndex());
            // b is back at its original anchored position of zero.
            Assert.Equal(Vector2.zero, b.anchoredPosition);
        }
    }

    [Fact]
    public void Lua_hears_a_quick_press_as_a_click_and_UI_pointer_events()
    {
        using (LuaWorld w = new LuaWorld())
        {
            // A click needs release within 0.3 s and no more than 0.2 of movement; the second
            // press moves a whole unit, so clicks stays at 1.
            w.Write("Touch.lua", @"
                clicks = 0
                function Setup(input, go)
                    input.clickDelta = 0.3
                    input.clickMoveValid = 0.2
                    input.OnClick = input.OnClick + function(e) clicks = clicks + 1; clicked = e.pressObject end
                    local listener = EventTriggerListener.Get(go)
                    listener.OnDown = listener.OnDown + function(o, e) down = o end
                end");
            LuaManager m = w.Start();
            m.DoFile("Touch");
            MainCamera();
            GameObject thing = Box("thing", 0f);
            m.CallFunction("Setup", new GameObject("input").AddComponent<SpriteLayerInputManager>(), thing);

            PointAt(0f, 0f);
            Press(true);
            Press(false);
            Assert.Same(thing, w.Eval("clicked"));
            Press(true);
            PointAt(1f, 0f);
            Tick();
            Press(false);
            Assert.Equal(1.0, w.Eval("clicks"));

            // Get has put an EventTriggerListener on thing, so calling OnPointerDown on it
            // directly raises OnDown with that object.
            thing.GetComponent<EventTriggerListener>().OnPointerDown(new PointerEventData(null));
            Assert.Same(thing, w.Eval("down"));
        }
    }

    [Fact]
    public void Lua_sets_a_mask_which_writes_its_world_rectangle_into_the_materials()
    {
        using (LuaWorld w = new LuaWorld())
        {
            // maskSize is a local rectangle. With the object at (1, 2) and scaled by 2, it becomes
            // the world box from (-1, 1) to (3, 3), and _ClipRect holds those min and max corners.
            w.Write("Mask.lua", @"
                function Setup(mask, material)
                    mask.maskSize = {x = -1, y = -0.5, width = 2, height = 1}
                    mask.maskMaterials = {material}
                    mask:UpdateClip()
                end");
            LuaManager m = w.Start();
            m.DoFile("Mask");
            GameObject go = new GameObject("mask");
            go.transform.position = new Vector3(1f, 2f, 0f);
            go.transform.localScale = new Vector3(2f, 2f, 1f);
            Material material = new Material((Shader)null);
            m.CallFunction("Setup", go.AddComponent<SpriteMask>(), material);
            Assert.Equal(new Vector4(-1f, 1f, 3f, 3f), material.GetVector("_ClipRect"));
        }
    }

    [Fact]
    public void Lua_sends_a_centre_view_of_five_pages_to_page_three()
    {
        using (LuaWorld w = new LuaWorld())
        {
            // Pages are numbered from 0, so page 3 of five is the fourth and HasNextPage is still
            // true.
            w.Write("Pages.lua", @"
                function Goto(view)
                    view:GotoPage(3)
                    return view.totalPage, view.currentPage
                end
                function Report(view)
                    return view.currentPage, view.CenterItem == view:FindItemByIndex(3), view:HasNextPage()
                end");
            LuaManager m = w.Start();
            m.DoFile("Pages");
            CenterView view = CenterViewOf(5);
            view.minScale = 0.5f;
            Tick();
            // currentPage is 3 straight after GotoPage, before any frame passes.
            Assert.Equal(new object[] { 5.0, 3.0 }, m.CallFunction("Goto", view));
            Tick(120);
            Assert.Equal(new object[] { 3.0, true, true }, m.CallFunction("Report", view));
            // After 2 s the content is shifted by 3 × 200 = 600. The centred page has scale 1 and
            // its neighbour minScale 0.5.
            Assert.Equal(-600f, view.content.anchoredPosition.x);
            Assert.Equal(1f, view.FindItemByIndex(3).localScale.x);
            Assert.Equal(0.5f, view.FindItemByIndex(4).localScale.x);
        }
    }

    // Rules the jobs rest on.

    [Fact]
    public void TriggerTypesDecideWhichCollidersTheDropReports()
    {
        MainCamera();
        // near covers x 3.3 to 4.3. top and under overlap at x = 3: top lies above the sprite's
        // plane and under below it.
        GameObject near = Box("near", 3.8f), top = Box("top", 3f, 0f, -1f), under = Box("under", 3f, 0f, 1f);
        SpriteDrag drag = Box("sprite", -3f).AddComponent<SpriteDrag>();
        // The sprite stays where it was dropped, which is why the next drag starts at (3, 0).
        drag.releaseAutoBack = false;
        // Needed from the second drag on, where top lies above the sprite's starting point.
        drag.dragIgnoreTop = true;
        Tick();

        // Point: the colliders under the trigger, topmost first, the sprite's own left out.
        Collider2D[] got = DragAndDrop(drag, new Vector2(-3f, 0f), new Vector2(3f, 0f));
        Assert.Equal(new[] { "top", "under" }, Array.ConvertAll(got, c => c.name));

        // Leaves out the collider below the sprite, so only top is reported.
        drag.dropIgnoreBottom = true;
        got = DragAndDrop(drag, new Vector2(3f, 0f), new Vector2(3f, 0f));
        Assert.Equal(new[] { "top" }, Array.ConvertAll(got, c => c.name));
        drag.dropIgnoreBottom = false;

        // Nothing under the point: no drop event. A circle reaching 0.5 further finds "near".
        drag.gameObject.GetComponent<BoxCollider2D>().size = new Vector2(0.1f, 0.1f);
        Assert.Null(DragAndDrop(drag, new Vector2(3f, 0f), new Vector2(4.7f, 0f)));
        drag.triggerType = SpriteDrag.TriggerType.Circle;
        drag.triggerRadius = 0.4f;
        Assert.Equal(new[] { "near" }, Array.ConvertAll(DragAndDrop(drag, new Vector2(4.7f, 0f), new Vector2(4.7f, 0f)), c => c.name));

        // Range: a box of triggerRange around the trigger.
        drag.triggerType = SpriteDrag.TriggerType.Range;
        drag.triggerRange = new Vector2(0.2f, 0.2f);
        Assert.Null(DragAndDrop(drag, new Vector2(4.7f, 0f), new Vector2(4.7f, 0f)));
        // A range 3 wide along x reaches back from 4.7 past x = 3.5, taking in near and both boxes
        // at x = 3.
        drag.triggerRange = new Vector2(3f, 0.2f);
        Assert.Equal(3, DragAndDrop(drag, new Vector2(4.7f, 0f), new Vector2(4.7f, 0f)).Length);
    }

    [Fact]
    public void DragBeginsOnlyOnTheSpriteWhenAllowed()
    {
        MainCamera();
        SpriteDrag drag = Box("sprite", 0f).AddComponent<SpriteDrag>();
        // A second collider on top of the sprite, nearer to the camera.
        GameObject cover = Box("cover", 0f, 0f, -1f);
        Tick();
        List<string> log = new List<string>();
        drag.OnPrevBeginDragAction += d => log.Add("prevBegin");
        drag.OnBeginDragAction += d => log.Add("begin");
        drag.OnPrevEndDragAction += d => log.Add("prevEnd");
        drag.OnEndDragAction += d => log.Add("end");

        // Another collider lies on top.
        PointAt(0f, 0f);
        Press(true);
        Assert.False(drag.isDragging);
        Press(false);
        drag.dragIgnoreTop = true;
        Press(true);
        Assert.True(drag.isDragging);
        Press(false);
        Assert.Equal(new[] { "prevBegin", "begin", "prevEnd", "end" }, log);

        drag.canDrag = false;
        Press(true);
        Assert.False(drag.isDragging);
        Press(false);
        drag.canDrag = true;
        bool allow = false;
        // The check is asked each time a drag would start; while it returns false no drag begins.
        drag.DragValidCheckEvent += () => allow;
        Press(true);
        Assert.False(drag.isDragging);
        Press(false);
        allow = true;
        Press(true);
        Assert.True(drag.isDragging);

        // The sprite follows the pointer, keeping where it was grabbed, shifted by dragOffset.
        Press(false);
        // Grabbed 0.2 right of the sprite's centre and moved to 2.2, the sprite goes to x 2;
        // dragOffset adds 1 on y.
        drag.dragOffset = new Vector2(0f, 1f);
        PointAt(0.2f, 0f);
        Press(true);
        PointAt(2.2f, 0f);
        Tick();
        Assert.True(Vector3.Distance(new Vector3(2f, 1f, 0f), drag.transform.position) < 1e-4f);
    }

    [Fact]
    public void BackEffectsPutTheSpriteBackOrRemoveIt()
    {
        Dictionary<SpriteDrag.DragBackEffect, string> seen = new Dictionary<SpriteDrag.DragBackEffect, string>();
        // Each effect gets a fresh object. Its start at the origin is taken on the first tick,
        // then it is moved to (2, 2) before BackPosition runs.
        foreach (SpriteDrag.DragBackEffect effect in Enum.GetValues(typeof(SpriteDrag.DragBackEffect)))
        {
            PlayerLoop.Reset();
            GameObject go = new GameObject("sprite");
            go.AddComponent<SpriteRenderer>();
            SpriteDrag drag = go.AddComponent<SpriteDrag>();
            drag.backDuring = 0.5f;
            Tick();
            go.transform.position = new Vector3(2f, 2f, 0f);
            string events = "";
            drag.OnTweenStartAction += d => events += "start ";
            drag.OnTweenBackAction += d => events += "back ";
            drag.BackPosition(effect);
            // 15 frames are half of backDuring 0.5; the half snapshot records position, x scale
            // and alpha.
            Tick(15);
            // Unity's == makes a destroyed object compare equal to null, shown as "gone". Vector3
            // prints with one decimal.
            string half = go == null ? "gone" : go.transform.position + " " + go.transform.localScale.x + " " + go.GetComponent<SpriteRenderer>().color.a;
            Tick(30);
            string end = go == null ? "gone" : go.transform.position + " " + go.transform.localScale.x;
            seen[effect] = half + " | " + end + " | " + events.Trim();
        }
        Assert.Equal("(2.0, 2.0, 0.0) 1 1 | (2.0, 2.0, 0.0) 1 | ", seen[SpriteDrag.DragBackEffect.None]);
        Assert.Equal("(0.0, 0.0, 0.0) 1 1 | (0.0, 0.0, 0.0) 1 | ", seen[SpriteDrag.DragBackEffect.Immediately]);
        // TweenPosition is halfway at (1, 1) after 0.25 s. TweenScale puts the sprite straight
        // back and scales it from 0.5 up to 1; the destroy effects shrink or fade it at (2, 2),
        // then remove it.
        Assert.Equal("(1.0, 1.0, 0.0) 1 1 | (0.0, 0.0, 0.0) 1 | start back", seen[SpriteDrag.DragBackEffect.TweenPosition]);
        Assert.Equal("(0.0, 0.0, 0.0) 0.5 1 | (0.0, 0.0, 0.0) 1 | start back", seen[SpriteDrag.DragBackEffect.TweenScale]);
        Assert.Equal("(2.0, 2.0, 0.0) 0.5 1 | gone | start back", seen[SpriteDrag.DragBackEffect.ScaleDestroy]);
        Assert.Equal("(2.0, 2.0, 0.0) 1 0.5 | gone | start back", seen[SpriteDrag.DragBackEffect.FadeOutDestroy]);
        Assert.Equal("gone | gone | ", seen[SpriteDrag.DragBackEffect.Destroy]);
        Assert.Equal("(2.0, 2.0, 0.0) 1 1 | (2.0, 2.0, 0.0) 1 | ", seen[SpriteDrag.DragBackEffect.Keep]);
    }

    [Fact]
    public void AClickIsAQuickShortPress()
    {
        MainCamera();
        Box("thing", 0f);
        SpriteLayerInputManager input = new GameObject("input").AddComponent<SpriteLayerInputManager>();
        // 0.5 s is 30 frames, so the 40-frame hold below is too long to count as a click.
        input.clickDelta = 0.5f;
        input.clickMoveValid = 0.2f;
        input.clickNoneMoveValid = 0.2f;
        List<string> log = new List<string>();
        input.OnClick += e => log.Add("click " + e.pressObject.name);
        input.OnClickNone += e => log.Add("none");

        PointAt(0f, 0f);
        Press(true);
        Press(false);
        Assert.Equal(new[] { "click thing" }, log);

        // Moved further than clickMoveValid, or held longer than clickDelta: no click.
        Press(true);
        // Moves 0.3, more than clickMoveValid 0.2.
        PointAt(0.3f, 0f);
        Tick();
        Press(false);
        PointAt(0f, 0f);
        Press(true);
        Tick(40);
        Press(false);
        Assert.Single(log);

        // A quick press on nothing is a click on nothing.
        PointAt(3f, 0f);
        Press(true);
        // Moves 0.1 over empty space, within clickNoneMoveValid 0.2, so OnClickNone fires.
        PointAt(3.1f, 0f);
        Tick();
        Press(false);
        Assert.Equal("none", log[1]);
    }

    [Fact]
    public void CenterViewPagesStopAtTheEndsWhenNotLooping()
    {
        CenterView view = CenterViewOf(3);
        Tick();
        Assert.False(view.HasPrevPage());
        // Only pages 0 to 2 exist, so a request for page 7 stops at 2.
        view.GotoPage(7, false);
        Assert.Equal(2, view.currentPage);
        Assert.False(view.HasNextPage());
    }

    // A horizontal view 300 wide whose content holds count pages 200 apart.
    static CenterView CenterViewOf(int count)
    {
        RectTransform view = new GameObject("view").AddComponent<RectTransform>();
        view.sizeDelta = new Vector2(300f, 200f);
        RectTransform content = new GameObject("content").AddComponent<RectTransform>();
        content.SetParent(view, false);
        for (int i = 0; i < count; i++)
        {
            RectTransform page = new GameObject("page" + i).AddComponent<RectTransform>();
            page.SetParent(content, false);
            page.anchoredPosition = new Vector2(i * 200f, 0f);
        }
        CenterView cv = view.gameObject.AddComponent<CenterView>();
        cv.content = content;
        // false makes the view page along x.
        cv.vertical = false;
        return cv;
    }

    [Fact]
    public void RoundedImageHandsItsRendererACornerFan()
    {
        RoundedImage image = new GameObject("image").AddComponent<RectTransform>().gameObject.AddComponent<RoundedImage>();
        // A 100 × 60 rectangle centred on the origin, with corners of radius 10 and three vertices
        // on each arc.
        image.Size = new Vector2(100f, 60f);
        image.RoundEdges = 10f;
        image.CornerVertexCount = 3;
        image.UpdateMesh();
        Mesh mesh = image.canvasRenderer.GetMesh();
        // centre + 4 corners x 3; the top-left arc runs from the left side to the top side
        Assert.Equal(13, mesh.vertices.Length);
        Assert.Equal(12 * 3, mesh.triangles.Length);
        // The arc starts on the left side at y = 30 - 10 = 20 and ends on the top side at x = -50
        // + 10 = -40.
        Assert.Equal(new Vector3(-50f, 20f, 0f), mesh.vertices[1]);
        Assert.Equal(new Vector3(-40f, 30f, 0f), mesh.vertices[3]);
        // The UVs map the rectangle to 0..1: y = 20 gives (20 + 30) / 60 = 50/60.
        Assert.Equal(new Vector2(0f, 50f / 60f), mesh.uv[1]);

        // a square corner is one vertex; no UVs when CreateUV is off; the radius keeps within half the short side
        image.enableLeftTop = false;
        image.CreateUV = false;
        image.RoundEdges = 100f;
        image.UpdateMesh();
        // The square top-left corner has one vertex: 1 + 1 + 3 × 3 = 11.
        Assert.Equal(11, mesh.vertices.Length);
        Assert.Equal(new Vector3(-50f, 30f, 0f), mesh.vertices[1]);
        // The radius of 100 is held to 30, half of the 60 height, so the next arc ends on the
        // right side at (50, 30 - 30).
        Assert.Equal(new Vector3(50f, 0f, 0f), mesh.vertices[4]);
        Assert.Empty(mesh.uv);
    }
}
