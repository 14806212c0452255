/*
 * Caps the frame rate by sleeping the main thread at the end of each frame. Every Update starts a
 * coroutine that waits for the end of the frame and measures the milliseconds since the previous
 * sleep ended. It then sleeps for whatever is left of the 1000/fps budget. When a frame runs over
 * budget it sleeps only if work has added up to intervalT since the last such sleep, and then for
 * sleepTotal ms. In debug mode sleepRatio holds the percentage of a frame spent sleeping,
 * refreshed about once a second.
 */
using UnityEngine;
using System.Collections;
using System.Threading;

/// <summary>
/// 手动降低休眠时间
/// </summary>
public class ManualFps : MonoBehaviour
{
    public int fps = 60;

    [Header("每多少毫秒sleep")]
    public int intervalT = 100;
    [Header("每次Sleep多少毫秒")]
    public int sleepTotal = 10;

    private int curFps;
    private int tick_t;
    private int tick_f;
    private float t1;

    public bool IsDebug;
    public float sleepRatio;

    private int waitTotalMs;

    private bool IsAddSleep;

    private int sleepRatioIntervalT;

    void Start()
    {
        t1 = Time.realtimeSinceStartup;
    }

    public void ReStart()
    {
        t1 = Time.realtimeSinceStartup;
        sleepRatio = 0;
        tick_t = 0;
        tick_f = 0;
    }

    IEnumerator SleepProcess()
    {
        yield return new WaitForEndOfFrame();

        // Work time of this frame, from the end of the last sleep.
        int t = (int)((Time.realtimeSinceStartup - t1) * 1000);

        IsAddSleep = false;

        tick_t += t;

        if (IsDebug)
        {
            tick_f += t;
            sleepRatioIntervalT += t + waitTotalMs;
            if (sleepRatioIntervalT >= 1000)
            {
                sleepRatioIntervalT = 0;
                // Uses the sleep from the previous pass, because waitTotalMs is recalculated
                // below.
                sleepRatio = (int)(((float)waitTotalMs / (float)(t + waitTotalMs)) * 100);
            }
        }
        if (tick_t >= intervalT)
        {
            tick_t = 0;
            IsAddSleep = true;
        }

        if (fps > 0)
        {
            // With fps 60 this is 16; a 10 ms frame sleeps 6 ms, and a 20 ms frame sleeps 0 ms, or
            // 10 ms when tick_t has reached 100.
            int orgin_t = (int)(1000 / (float)fps);
            waitTotalMs = orgin_t - t;
            if (waitTotalMs <= 0)
            {
                waitTotalMs = 0;
                if (IsAddSleep)
                {
                    waitTotalMs = sleepTotal;
                }
            }

            Thread.Sleep(waitTotalMs);
            tick_f += waitTotalMs;
        }

        t1 = Time.realtimeSinceStartup;
    }


    void Update()
    {
        StartCoroutine(SleepProcess());
    }
}
