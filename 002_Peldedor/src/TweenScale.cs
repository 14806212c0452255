/*
 * Scales the transform's local scale from start to end with a DOTween tween; Start builds it
 * through Restart, and enabling, disabling and destroying the object play, pause and kill it.
 */
using DG.Tweening;
using UnityEngine;

public class TweenScale : MonoBehaviour
{
	public Vector3 start = Vector3.one;
	public Vector3 end = Vector3.one;
	[Header("持续时间（秒）")]
	public float dulation = 1f;
	[Header("延迟时间（秒）")]
	public float delay = 0;
	[Header("循环类型")]
	public LoopType loopType = LoopType.Yoyo;
	[Header("循环次数（-1为无限循环）")]
	public int loops = 0;
	[Header("缓动曲线")]
	public Ease ease = Ease.Linear;

	private Tween tw;

	// Use this for initialization
	private void Start ()
	{
        Restart();
    }

	private void OnDestroy()
	{
		tw.Kill();
	}

	private void OnEnable()
    {
        tw.Play();
	}

    private void OnDisable()
    {
        tw.Pause();
    }

    [ContextMenu("Restart")]
    public void Restart()
    {
        if (tw != null)
        {
            tw.Kill();
        }

        // Both defaults are Vector3.one, so the scale stays unchanged until start or end is set; a
        // loops value of -1 repeats forever.
        transform.localScale = start;
        tw = transform.DOScale(end, dulation).SetLoops(loops, loopType).SetDelay(delay).SetEase(ease);
    }

    [ContextMenu("Play")]
    public void Play()
    {
        tw.Play();
    }

    [ContextMenu("Pause")]
    public void Pause()
    {
        tw.Pause();
    }
}
