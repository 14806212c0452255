using System.Collections.Generic;
using Peldedor;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class UiTests
{
    public UiTests() { Engine.Reset(); }

    static RectTransform Rect(string name, Transform parent, float w, float h, float x = 0, float y = 0)
    {
        var rt = (RectTransform)new GameObject(name, typeof(RectTransform)).transform;
        rt.SetParent(parent, false);
        rt.sizeDelta = new Vector2(w, h);
        rt.localPosition = new Vector3(x, y, 0);
        return rt;
    }

    static PointerEventData Pointer() { return new PointerEventData(EventSystem.current) { button = PointerEventData.InputButton.Left }; }

    // J12 (UIWrapCaculateHeight): Text heights follow the stand-in rule (one fontSize-wide cell per
    // character, fontSize-high lines): 25 characters of size 20 in 200 wrap to 3 lines = 60.
    [Fact]
    public void CaculateHeightSizesTextsAndPanel()
    {
        RectTransform panel = Rect("panel", null, 200, 100);
        var calc = panel.gameObject.AddComponent<UIWrapCaculateHeight>();
        Text t1 = Rect("t1", panel, 200, 10, 0, 30).gameObject.AddComponent<Text>();
        t1.fontSize = 20; t1.text = new string('a', 25);
        Text t2 = Rect("t2", panel, 200, 10, 0, -40).gameObject.AddComponent<Text>();
        t2.fontSize = 20; t2.text = "hello";

        calc.InitSize();
        Assert.Equal(60f, t1.rectTransform.sizeDelta.y);
        Assert.Equal(80f, panel.sizeDelta.y);                  // 60 + 20
        calc.ResetSize();
        Assert.Equal(65f, t1.rectTransform.sizeDelta.y);       // padded by 5
        Assert.Equal(115f, panel.sizeDelta.y);                 // bounds -52.5 .. 62.5
    }

    // J13: the marker sits beside the target's centre, pulled toward the layer origin (quadrant),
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

    // J14: docked beside the target's corner, then offsets in parent units; Update follows changes.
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

    // J15: group 0 starts open; a click on header 2 closes 0, opens 2, lays the headers out again
    // and glides the content so that group 2 comes into view. delChild removes an item.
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

        ui.delChild(c2, (RectTransform)c2.GetChild(0));       // mended: destroys the item's GameObject
        Engine.Frame();
        Assert.Equal(2, c2.childCount);
    }

    // J20: Outline8 spaces the characters and adds eight shadow copies under the text; TextSpacing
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
}
