using DG.Tweening;
using UnityEngine;
using Xunit;

public class TweenTests
{
    public TweenTests() { Engine.Reset(); }

    // The four tween components start at Start, follow loops/delay/ease each frame, pause while
    // the object is off and go on from there when it is back on.
    [Fact]
    public void TweenComponentsPlayPauseAndLoopOverFrames()
    {
        var go = new GameObject("tweened");
        var pos = go.AddComponent<TweenPosition>();
        pos.end = new Vector3(100, 0, 0); pos.delay = 0.5f; pos.loops = 2; pos.loopType = LoopType.Yoyo;
        var scale = go.AddComponent<TweenScale>();
        scale.end = new Vector3(2, 2, 2); scale.loops = -1; scale.loopType = LoopType.Restart;
        var rot = go.AddComponent<TweenRotate>();
        var alpha = go.AddComponent<TweenAlpha>();   // brings its CanvasGroup (RequireComponent)
        alpha.ease = Ease.InQuad;
        CanvasGroup group = go.GetComponent<CanvasGroup>();

        Engine.Frame(0.25f);                      // Start: every tween begins from its start value
        Engine.RunFrames(2, 0.25f);               // 0.5 s of play, the position still in its delay
        Assert.Equal(1.5f, go.transform.localScale.x, 3);
        Assert.Equal(45f, go.transform.localEulerAngles.z, 3);
        Assert.Equal(0.75f, group.alpha, 3);      // InQuad: 1 - 0.5^2
        Assert.Equal(0f, go.transform.localPosition.x, 3);

        Engine.Frame(0.25f);
        Assert.Equal(25f, go.transform.localPosition.x, 3);
        go.SetActive(false);                      // OnDisable pauses
        Engine.RunFrames(4, 0.25f);
        go.SetActive(true);                       // OnEnable plays on
        Assert.Equal(25f, go.transform.localPosition.x, 3);

        Engine.RunFrames(4, 0.25f);               // the position reaches 100 and comes back (Yoyo)
        Assert.Equal(75f, go.transform.localPosition.x, 3);
        Assert.Equal(90f, go.transform.localEulerAngles.z, 3);   // played once, then killed
        Assert.Equal(1.75f, go.transform.localScale.x, 3);       // loops forever, from 1 again at each loop
        Engine.RunFrames(10, 0.25f);
        Assert.Equal(0f, go.transform.localPosition.x, 3);       // two loops done

        scale.Restart();                          // kills the running tween, jumps back to start
        Assert.Equal(1f, go.transform.localScale.x, 3);
        Object.Destroy(go);                       // at the end of the next frame; OnDestroy kills the tweens
        Engine.RunFrames(3, 0.25f);
        Assert.Equal(1.25f, go.transform.localScale.x, 3);
    }
}
