using System;
using System.Collections.Generic;
using LuaInterface;
using Peldedor;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class UiTests : IDisposable
{
    readonly LuaState lua = new LuaState();

    public UiTests()
    {
        Engine.Reset();
        // record(...) keeps one "a:b:c" string per call; an object argument is written as its name.
        lua.DoString(@"calls = {}
            function record(...)
                local t = {}
                for i, v in ipairs({...}) do t[i] = type(v) == 'userdata' and v.name or tostring(v) end
                calls[#calls + 1] = table.concat(t, ':')
            end");
    }

    public void Dispose() { lua.Dispose(); }

    string Calls() { lua.DoString("joined = table.concat(calls, ',') calls = {}"); return (string)lua["joined"]; }

    static RectTransform Rect(string name, Transform parent, float w, float h, float x = 0, float y = 0)
    {
        var rt = (RectTransform)new GameObject(name, typeof(RectTransform)).transform;
        rt.SetParent(parent, false);
        rt.sizeDelta = new Vector2(w, h);
        rt.localPosition = new Vector3(x, y, 0);
        return rt;
    }

    static PointerEventData Pointer() { return new PointerEventData(EventSystem.current) { button = PointerEventData.InputButton.Left }; }

    static Text AddText(Transform parent, string name, string text, float h, float y = 0)
    {
        Text t = Rect(name, parent, 200, h, 0, y).gameObject.AddComponent<Text>();
        t.fontSize = 20; t.text = text;
        return t;
    }

    // Text heights follow the stand-in rule (a fontSize-wide cell per character, fontSize-high
    // lines): 25 characters of size 20 in 200 wrap to 3 lines = 60. UIWrapCaculateHeight sizes the
    // texts and the panel; UIWrapAutoContent stacks items by their texts' heights and calls Lua.
    [Fact]
    public void AutoContentAndCaculateHeightSizeByText()
    {
        RectTransform panel = Rect("panel", null, 200, 100);
        var calc = panel.gameObject.AddComponent<UIWrapCaculateHeight>();
        Text t1 = AddText(panel, "t1", new string('a', 25), 10, 30);
        AddText(panel, "t2", "hello", 10, -40);
        calc.InitSize();
        Assert.Equal(60f, t1.rectTransform.sizeDelta.y);
        Assert.Equal(80f, panel.sizeDelta.y);                  // 60 + 20
        calc.ResetSize();
        Assert.Equal(65f, t1.rectTransform.sizeDelta.y);       // padded by 5
        Assert.Equal(115f, panel.sizeDelta.y);                 // bounds -52.5 .. 62.5

        RectTransform view = Rect("scroll", null, 200, 300);
        view.gameObject.AddComponent<ScrollRect>();
        RectTransform content = Rect("content", view, 200, 300);
        AddText(Rect("item0", content, 200, 50), "text", new string('a', 25), 30);
        AddText(Rect("item1", content, 200, 50), "text", "hi", 30);
        Rect("item2", content, 200, 50);
        var auto = content.gameObject.AddComponent<UIWrapAutoContent>();
        auto.onInitializeItem = lua.GetFunction("record");
        auto.InitWrapAutoContent();
        // item0: 60 + bottom 10 = 70, measured again for item1's top: 80; item1: 40 < 50, so itemSize 100
        Assert.Equal(-90f, content.GetChild(1).localPosition.y);
        Assert.Equal(-200f, content.GetChild(2).localPosition.y);
        Assert.Equal(300f, content.sizeDelta.y);
        Assert.Equal("item0:0:0:0,item1:1:1:0,item2:2:2:0", Calls());
    }

    // The marker sits beside the target's centre, pulled toward the layer origin (quadrant),
    // shown once placed; with mbIsMove it glides there by DOLocalMove.
    [Fact]
    public void UpdatePosFollowsTargetWithQuadrantOffset()
    {
        RectTransform layer = Rect("layer", null, 1000, 1000);
        RectTransform target = Rect("target", layer, 100, 50, 300, -200);
        RectTransform marker = Rect("marker", layer, 80, 40);
        CanvasGroup group = marker.gameObject.AddComponent<CanvasGroup>();
        var follow = marker.gameObject.AddComponent<UIWrapUpdatePos>();

        follow.SetTarget(layer, target);
        follow.SetbIsUseQuadrant(true);
        Assert.Equal(0f, group.alpha);
        Engine.Frame();
        Assert.Equal(new Vector3(210, -155, 0), marker.localPosition);
        Assert.Equal(1f, group.alpha);

        follow.mbIsMove = true;
        follow.SetCenter(true);                                // top edge: y -175
        Engine.Frame();
        Engine.Frame();
        Assert.True(marker.localPosition.y > -155 && marker.localPosition.y < -130);
        Engine.RunFrames(40);
        Assert.Equal(-130f, marker.localPosition.y, 1);   // each frame starts a new tween toward it
    }

    // Docked beside the target's corner, then offsets in parent units; Update follows changes.
    [Fact]
    public void AutoAligningDocksToTargetCorners()
    {
        RectTransform canvas = Rect("Canvas", null, 1280, 720);
        RectTransform target = Rect("target", canvas, 100, 50, 200, 100);
        RectTransform me = Rect("me", canvas, 40, 20);
        var dock = me.gameObject.AddComponent<UIWrapAutoAligning>();
        dock.TargetTrans = target; dock.offsetX = 5; dock.offsetY = 3;

        Engine.Frame();                                        // Start: Right of the top-right corner
        Vector3[] c = Common.GetWorldCorners(me);
        Assert.Equal(new Vector3(255, 108, 0), c[0]);
        Assert.Equal(new Vector3(295, 128, 0), c[2]);

        dock.Direction = UIWrapAutoAligning.eDirection.Left;
        target.localPosition = new Vector3(0, 0, 0);
        Engine.Frame();                                        // Update: left of the top-left corner
        c = Common.GetWorldCorners(me);
        Assert.Equal(new Vector3(-95, 8, 0), c[0]);
        Assert.Equal(new Vector3(-55, 28, 0), c[2]);
    }

    static RectTransform Group(RectTransform menu, int index, int items)
    {
        RectTransform header = Rect(index.ToString(), menu, 200, 50);
        header.gameObject.AddComponent<Button>();
        RectTransform content = Rect("content", Rect("root", header, 200, 0), 200, 0);
        for (int i = 0; i < items; i++) Rect("item" + i, content, 200, 40);
        return content;
    }

    // Group 0 starts open; a click on header 2 closes 0, opens 2, lays the headers out again
    // and glides the content so that group 2 comes into view. Editing a closed group keeps the open
    // one as the group the next click closes; deleChild closes the item's gap at once; deleMenuChild
    // moves the later groups up; content smaller than the view stays at its top. delChild removes
    // an item.
    [Fact]
    public void GroupMenuOpensOnClickAndGlidesIntoView()
    {
        new GameObject("EventSystem").AddComponent<EventSystem>();
        RectTransform menu = Rect("menu", null, 200, 0);
        var ui = menu.gameObject.AddComponent<UIGroupMenu>();
        ui.cellSize = new Vector2(200, 50); ui.spacing = new Vector2(0, 10); ui.viewSize = new Vector2(200, 150);
        ui.slipping = true; ui.tweenTime = 0.2f; ui.SetStartOpenMenu(0);
        RectTransform c0 = Group(menu, 0, 3), c1 = Group(menu, 1, 1), c2 = Group(menu, 2, 3);

        Engine.Frame();                                        // Start
        Assert.Equal(-180f, menu.GetChild(1).localPosition.y); // 60 + 3 open items of 40
        Assert.Equal(290f, menu.sizeDelta.y);

        menu.GetChild(2).GetComponent<Button>().OnPointerClick(Pointer());
        Assert.Equal(-60f, menu.GetChild(1).localPosition.y);
        Assert.Equal(-120f, menu.GetChild(2).localPosition.y);
        Assert.Equal(120f, c0.localPosition.y);                // closed: hidden above by its height
        Assert.Equal(0f, c2.localPosition.y);                  // open
        Engine.Frame();
        Assert.Equal(12f, menu.localPosition.y, 3);            // 120 in 0.2 s: 12 per 0.02 s frame
        menu.GetChild(1).GetComponent<Button>().OnPointerClick(Pointer());   // ignored while gliding
        Assert.Equal(0f, c2.localPosition.y);
        Engine.RunFrames(12);
        Assert.Equal(120f, menu.localPosition.y, 3);
        Assert.False(ui.enabled);

        ui.addChildWithRect(c1, Rect("item1", null, 200, 40), (RectTransform)menu.GetChild(1));
        menu.GetChild(0).GetComponent<Button>().OnPointerClick(Pointer());   // closes 2, the open one
        Assert.Equal(120f, c2.localPosition.y);
        Engine.RunFrames(11);                                  // glides back to the top
        Assert.Equal(0f, menu.localPosition.y, 3);

        ui.deleChild((RectTransform)menu.GetChild(0), (RectTransform)c0.GetChild(0));
        Assert.Equal(80f, c0.sizeDelta.y);                     // two items left
        Engine.Frame();
        Assert.Equal(-40f, c0.GetChild(1).localPosition.y);   // no gap, nothing below the group's end
        ui.deleChild((RectTransform)menu.GetChild(1), (RectTransform)c1.GetChild(1));
        menu.GetChild(2).GetComponent<Button>().OnPointerClick(Pointer());   // closes 0, the open one
        Assert.Equal(80f, c0.localPosition.y);
        Engine.RunFrames(11);
        Assert.Equal(120f, menu.localPosition.y, 3);

        RectTransform header2 = (RectTransform)menu.GetChild(2);
        ui.deleMenuChild((RectTransform)menu.GetChild(1));
        Assert.Equal("1", header2.name);
        Assert.Equal(-60f, header2.localPosition.y);
        Assert.Equal(230f, menu.sizeDelta.y);                  // 2 headers and 3 open items
        ui.muchClose = true;
        header2.GetComponent<Button>().OnPointerClick(Pointer());            // closes it: 110 in a view of 150
        Assert.Equal(0f, menu.localPosition.y);

        ui.delChild(c2, (RectTransform)c2.GetChild(0));       // destroys the item's GameObject
        Engine.Frame();
        Assert.Equal(2, c2.childCount);
    }

    // Outline8 spaces the characters and adds eight shadow copies under the text; TextSpacing
    // spaces characters in place and starts each line afresh.
    [Fact]
    public void Outline8AndTextSpacingRewriteTheTextMesh()
    {
        Text text = Rect("outlined", null, 100, 20).gameObject.AddComponent<Text>();
        text.fontSize = 10; text.text = "ab";
        var outline = text.gameObject.AddComponent<Outline8>();
        outline._textSpacing = 3; outline.effectDistance = new Vector2(2, 2); outline.effectColor = Color.red;

        Text spaced = Rect("spaced", null, 100, 20).gameObject.AddComponent<Text>();
        spaced.fontSize = 10; spaced.text = "a\nb";
        spaced.gameObject.AddComponent<TextSpacing>()._textSpacing = 4;
        Engine.Frame();                                        // graphics rebuild before rendering

        List<UIVertex> v = text.renderedVertices;
        Assert.Equal(9 * 12, v.Count);                         // 2 quads x 6, eight copies + the text
        Assert.Equal(new Vector3(-50, 10, 0), v[96].position); // 'a' top-left, the text drawn last
        Assert.Equal(new Vector3(-37, 10, 0), v[102].position);// 'b' moved by the spacing 3
        Assert.Equal(new Vector3(-52, 8, 0), v[0].position);   // first copy: (-1, -1) x distance
        Assert.Equal(new Vector3(-48, 12, 0), v[84].position); // last copy: (1, 1) x distance
        Assert.Equal(Color.red, v[0].color);

        v = spaced.renderedVertices;
        Assert.Equal(18, v.Count);
        Assert.Equal(new Vector3(-36, 10, 0), v[6].position);  // second quad (the line break) +4
        Assert.Equal(new Vector3(-50, 0, 0), v[12].position);  // 'b' starts the new line unmoved
    }

    // SetCount places the rows at -i*itemSize and fills them through the Lua callback; a scroll
    // (the ScrollRect's value change) wraps the row that left the top to the bottom with its new
    // index, and it stays visible (the culling line reads the row's new position).
    [Fact]
    public void WrapContentRecyclesRowsOnScroll()
    {
        RectTransform view = Rect("scroll", null, 200, 300);
        view.gameObject.AddComponent<ScrollRect>().horizontal = false;
        RectTransform content = Rect("content", view, 200, 300, 0, 150);
        content.pivot = new Vector2(0.5f, 1f);
        for (int i = 0; i < 5; i++) Rect("row" + i, content, 200, 100);
        var wrap = content.gameObject.AddComponent<UIWrapContent>();
        wrap.onInitializeItem = lua.GetFunction("record");
        lua.DoString("ends = 0 function onEnd() ends = ends + 1 end");
        wrap.onScrollToEnd = lua.GetFunction("onEnd");

        wrap.SetCount(20);
        Assert.Equal("row0:0:0:0,row1:1:1:0,row2:2:2:0,row3:3:3:0,row4:4:4:0", Calls());   // go:wrap:real:flags
        Assert.Equal(-300f, content.GetChild(3).localPosition.y);
        Assert.Equal(2000f, content.sizeDelta.y);
        Engine.Frame();
        Assert.Equal("", Calls());

        content.localPosition = new Vector3(0, 400, 0);         // dragged up by 250
        Engine.Frame();
        Transform row0 = content.GetChild(0);
        Assert.Equal(-500f, row0.localPosition.y);
        Assert.Equal("row0:0:5:0", Calls());
        Assert.True(row0.gameObject.activeSelf);
        Assert.False(content.GetChild(1).gameObject.activeSelf);   // above the view, culled

        content.localPosition = new Vector3(0, 1850, 0);        // the bottom: normalized 0
        Engine.Frame();
        Assert.Equal(1.0, lua["ends"]);

        // A horizontal list begins at its left edge (normalized 0): the first scroll event there
        // calls nothing, the right edge calls onScrollToEnd and the way back onScrollToBegin.
        RectTransform hview = Rect("hscroll", null, 300, 100);
        hview.gameObject.AddComponent<ScrollRect>();
        RectTransform hcontent = Rect("hcontent", hview, 300, 100, -150, 0);
        hcontent.pivot = new Vector2(0f, 0.5f);
        for (int i = 0; i < 5; i++) Rect("col" + i, hcontent, 100, 100);
        var hwrap = hcontent.gameObject.AddComponent<UIWrapContent>();
        lua.DoString("edges = '' function hBegin() edges = edges .. 'b' end function hEnd() edges = edges .. 'e' end");
        hwrap.onScrollToBegin = lua.GetFunction("hBegin");
        hwrap.onScrollToEnd = lua.GetFunction("hEnd");
        hwrap.SetCount(20);
        Engine.Frame();
        Assert.Equal("", lua["edges"]);
        hcontent.localPosition = new Vector3(-1850, 0, 0);      // the right edge: normalized 1
        Engine.Frame();
        Assert.Equal("e", lua["edges"]);
        hcontent.localPosition = new Vector3(-150, 0, 0);
        Engine.Frame();
        Assert.Equal("eb", lua["edges"]);
    }

    // A press grows the button by a DOScale tween and a release shrinks it, each calling Lua;
    // a click on the selected button calls Lua and the smart-guide hook. In guide mode only the
    // target button gets its callbacks. MyGraphicRaycaster: ui camera, 3D blocking on the UI layer.
    [Fact]
    public void MyButtonScalesAndCallsLuaWithGuideGating()
    {
        new GameObject("EventSystem").AddComponent<EventSystem>();
        var btn = Rect("ok", null, 100, 40).gameObject.AddComponent<MyButton>();
        btn.pointDownAction = lua.GetFunction("record");
        btn.pointUpAction = lua.GetFunction("record");
        btn.clickAction = lua.GetFunction("record");
        var guided = new List<string>();
        Common.CheckSmartGuide = t => guided.Add(t.name);
        Engine.Frame();                                        // Start: explicit navigation

        btn.OnPointerDown(Pointer());
        Engine.RunFrames(5);                                   // grow over 0.05 s
        Assert.Equal(1.1f, btn.transform.localScale.x, 3);
        btn.OnPointerUp(Pointer());
        btn.OnPointerClick(Pointer());
        Engine.RunFrames(12);                                  // shrink over 0.2 s
        Assert.Equal(1f, btn.transform.localScale.x, 3);
        Assert.Equal(3, Calls().Split(',').Length);            // down, up, click
        Assert.Equal(new[] { "ok", "ok" }, guided);

        MyButton.SetGuideState(true);
        MyButton.SetTargetButtonName("other");
        btn.OnPointerUp(Pointer());
        btn.OnPointerClick(Pointer());
        MyButton.SetGuideState(false);
        Common.CheckSmartGuide = null;
        Assert.Equal("", Calls());

        // The first guided click on the target calls Lua and the guide hook once, also when the
        // button is flagged bIsGuideClick.
        Common.CheckSmartGuide = t => guided.Add(t.name);
        MyButton.SetGuideState(true);
        MyButton.SetTargetButtonName("ok");
        btn.bIsGuideClick = true;
        btn.OnPointerClick(Pointer());
        MyButton.SetGuideState(false);
        Common.CheckSmartGuide = null;
        Assert.Single(Calls().Split(','));
        Assert.Equal(3, guided.Count);

        // A first press swallowed by the follow check is released with its own event on disable.
        var followed = Rect("follow", null, 100, 40).gameObject.AddComponent<MyButton>();
        lua.DoString("function upSeen(e) upEvent = e ~= nil end");
        followed.pointUpAction = lua.GetFunction("upSeen");
        MyButton.SetFollowingState(true);
        MyButton.FollowDownAction = e => 0;
        followed.OnPointerDown(Pointer());
        MyButton.SetFollowingState(false);
        MyButton.FollowDownAction = null;
        followed.gameObject.SetActive(false);
        Assert.Equal(true, lua["upEvent"]);

        var cam = new GameObject("uiCamera").AddComponent<Camera>();
        var raycaster = new GameObject("Canvas").AddComponent<RaycasterProbe>();
        raycaster.uiCamera = cam;
        Assert.Same(cam, raycaster.eventCamera);
        Assert.Equal(GraphicRaycaster.BlockingObjects.ThreeD, raycaster.blockingObjects);
        Assert.Equal(1 << 5, raycaster.Mask);
    }

    class RaycasterProbe : MyGraphicRaycaster { public int Mask { get { return m_BlockingMask; } } }

    // A left press and release (the mouse state the host sets) reach Lua with the module's
    // pointer data and stamp the last press times; GetTouchList lists that pointer.
    [Fact]
    public void InputModuleReportsPressesToLua()
    {
        var module = new GameObject("EventSystem").AddComponent<MyInputModule>();
        lua.DoString("function onPress(e) calls[#calls + 1] = 'press ' .. e.pointerId end");
        module.OnPressDownEvent = lua.GetFunction("onPress");
        module.OnPressUpEvent = lua.GetFunction("record");
        Engine.Frame();

        Input.SetMouseButton(0, true);
        Engine.Frame();
        Assert.Equal("press -1", Calls());
        Assert.True(MyInputModule.LastPressDownTime > 0);
        Input.SetMouseButton(0, false);
        Engine.Frame();
        Assert.Single(Calls().Split(','));
        Assert.True(MyInputModule.LastPressUpTime >= MyInputModule.LastPressDownTime);
        Assert.Equal(-1, Assert.Single(module.GetTouchList()).pointerId);
    }

    // Every assignment of MyText.text reaches the Lua callback. Set while the text is under an
    // inactive parent, the callback makes Common.CheckActive run Awake, so OnDestroy disposes it.
    // The mesh follows each text set (one quad, 6 stream vertices, per character).
    [Fact]
    public void MyTextReportsChangesAndDisposesItsCallback()
    {
        var shown = Rect("gold", null, 200, 20).gameObject.AddComponent<MyText>();
        shown.text = "Gold";
        Engine.Frame();
        Assert.Equal(24, shown.renderedVertices.Count);
        shown.text = "Gold: 250";
        Engine.Frame();
        Assert.Equal(54, shown.renderedVertices.Count);

        RectTransform hidden = Rect("hidden", null, 100, 100);
        hidden.gameObject.SetActive(false);
        var text = Rect("label", hidden, 100, 20).gameObject.AddComponent<MyText>();
        LuaFunction fn = lua.GetFunction("record");
        text.OnTextChange = fn;
        Assert.False(hidden.gameObject.activeSelf);

        text.text = "hello";
        text.text = "hello";
        Assert.Equal("hello,hello", Calls());
        text.text = null;
        Assert.Equal("", text.text);                           // null is kept as the empty text
        UnityEngine.Object.Destroy(hidden.gameObject);
        Engine.Frame();
        Assert.Throws<LuaException>(() => fn.Call("after"));   // disposed

        shown.OnTextChange = lua.GetFunction("record");
        shown.DisposeLuaFunction();
        shown.text = "Gold: 300";                              // the disposed handler is not called
        Assert.Equal("", Calls());
    }
}
