/*
 * Rotates the transform's local Euler angles from start to end, by default a 90-degree turn about
 * z, with a DOTween tween built in Start and played, paused and killed along with the object's
 * enable state and lifetime.
 */
using DG.Tweening;
using UnityEngine;

public class TweenRotate : MonoBehaviour
{
	public Vector3 start = new Vector3(0, 0, 0);
	public Vector3 end = new Vector3(0, 0, 90);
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

        // The angles are reset to start before each new tween, so a restart replays the same
        // rotation.
        transform.localEulerAngles = start;
        tw = transform.DOLocalRotate(end, dulation).SetLoops(loops, loopType).SetDelay(delay).SetEase(ease);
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
