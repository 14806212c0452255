/*
 * Fades a CanvasGroup's alpha from start to end with a DOTween tween that Start builds; OnEnable
 * and OnDisable play and pause it, and OnDestroy kills it.
 */
using DG.Tweening;
using UnityEngine;

[RequireComponent(typeof(CanvasGroup))]
public class TweenAlpha : MonoBehaviour
{
	public float start = 1f;
	public float end;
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
	private CanvasGroup group;

	private void Start ()
	{
		// The group must be fetched before Restart runs, because Restart writes its alpha.
		group = GetComponent<CanvasGroup>();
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
        // Killing the previous tween keeps a single fade running, and alpha is then reset so each
        // restart begins from start.
        if (tw != null)
        {
            tw.Kill();
        }

        group.alpha = start;
        tw = group.DOFade(end, dulation).SetLoops(loops, loopType).SetDelay(delay).SetEase(ease);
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
