// Stand-in for WellFired uSequencer: the USSequencer type and its two playback delegates.
namespace WellFired
{
    public partial class USSequencer : UnityEngine.MonoBehaviour
    {
        public delegate void PlaybackDelegate(USSequencer sequencer);
        public delegate void UpdateDelegate(USSequencer sequencer, float newRunningTime);
    }
}
