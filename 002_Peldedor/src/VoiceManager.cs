using gcloud_voice;

namespace Peldedor
{
    /// <summary>
    /// Hands the voice engine to scripts and delivers its events: GameWorld.Update calls Poll each
    /// frame, which raises the engine's queued completions (join, quit, upload...) on their handlers.
    /// </summary>
    public class VoiceManager
    {
        static IGCloudVoice engine;

        /// <summary>The voice engine; created on first use, polled from then on.</summary>
        public static IGCloudVoice GetEngine()
        {
            return engine ?? (engine = GCloudVoice.GetEngine());
        }

        public static void Poll()
        {
            if (engine != null) engine.Poll();
        }
    }
}
