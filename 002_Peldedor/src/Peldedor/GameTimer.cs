using System;
using System.Collections.Generic;
using UnityEngine;

namespace Peldedor
{
    /// <summary>
    /// Frame timers on one persistent object that the engine ticks each frame. A timer fires when
    /// interval seconds have passed since startTime (or its last firing); repeat 0 fires until it
    /// is removed, repeat n fires n times. Nothing fires inside AddTimer.
    /// </summary>
    public class GameTimer : MonoBehaviour
    {
        private class Timer
        {
            public int id, repeat, fired;
            public float interval, next;
            public Action<int> cb;
        }

        private static GameTimer _instance;
        private static int lastId;
        private List<Timer> timers = new List<Timer>();

        public static GameTimer instance
        {
            get
            {
                if (_instance == null)
                {
                    GameObject go = new GameObject("GameTimer");
                    DontDestroyOnLoad(go);
                    _instance = go.AddComponent<GameTimer>();
                }
                return _instance;
            }
        }

        /// <summary>param is the caller's; the callback gets the timer id.</summary>
        public int AddTimer(float interval, int repeat, float startTime, System.Object param, Action<int> cb)
        {
            Timer t = new Timer { id = ++lastId, repeat = repeat, interval = interval, next = startTime + interval, cb = cb };
            timers.Add(t);
            return t.id;
        }

        public void RemoveTimer(int id)
        {
            timers.RemoveAll(t => t.id == id);
        }

        void Update()
        {
            float now = Time.time;
            foreach (Timer t in timers.ToArray())
            {
                if (now < t.next || !timers.Contains(t)) continue;
                t.next = now + t.interval;
                if (t.repeat > 0 && ++t.fired >= t.repeat) timers.Remove(t);
                t.cb(t.id);
            }
        }
    }
}
