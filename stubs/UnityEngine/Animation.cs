// Stand-in for the UnityEngine engine API: legacy Animation, AnimationState, AnimationClip (clip time runs with Time.time) and SkinnedMeshRenderer bones.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>A clip: the host sets its name and length (nothing is sampled; nothing renders).</summary>
    public partial class AnimationClip : Object
    {
        public float length { get; set; }
    }

    /// <summary>One clip's playing state. Its time advances by speed with Time.time while playing.</summary>
    public partial class AnimationState
    {
        internal AnimationClip clip;
        float speed_ = 1f;
        internal bool playing;
        internal float time_;
        float last;

        public float length { get { return clip.length; } }

        public float time { get { Advance(); return time_; } }

        public float speed { get { return speed_; } set { Advance(); speed_ = value; } }

        internal void Advance()
        {
            if (playing)
            {
                time_ += (Time.time - last) * speed_;
                // Played once: at its end the clip stops and rewinds.
                if (time_ >= clip.length || time_ < 0)
                {
                    playing = false;
                    time_ = 0;
                }
            }
            last = Time.time;
        }
    }

    /// <summary>Plays its clip; the state of each clip is reached by the clip's name.</summary>
    public partial class Animation : Behaviour
    {
        public AnimationClip clip;
        Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

        public AnimationState this[string name]
        {
            get
            {
                AnimationState s;
                if (!states.TryGetValue(name, out s))
                {
                    if (clip == null || clip.name != name) return null;
                    states[name] = s = new AnimationState { clip = clip };
                }
                return s;
            }
        }

        public bool isPlaying
        {
            get
            {
                foreach (var s in states.Values) { s.Advance(); if (s.playing) return true; }
                return false;
            }
        }

        public bool Play()
        {
            AnimationState s = clip != null ? this[clip.name] : null;
            if (s == null) return false;
            s.Advance();
            s.playing = true;
            return true;
        }

        public void Stop()
        {
            foreach (var s in states.Values) { s.Advance(); s.playing = false; s.time_ = 0; }
        }
    }
}

namespace UnityEngine
{
    /// <summary>A skinned mesh: only its bone transforms (set by the host) are kept.</summary>
    public partial class SkinnedMeshRenderer : Renderer
    {
        public Transform[] bones = new Transform[0];
    }
}
