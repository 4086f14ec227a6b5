// Stand-in for UnityEngine audio: what would be heard is recorded with Engine.Record ("sound: X" / "music: X").
namespace UnityEngine
{
    public class AudioClip : Object
    {
        internal AudioClip() { }

        public float length { get; internal set; }
    }

    public class AudioSource : Behaviour
    {
        AudioClip playing;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool loop { get; set; }
        public bool playOnAwake { get; set; } = true;

        // a source playing its own clip is the music (an intro or a loop); effects are one-shots
        public void Play()
        {
            Announce(clip, "music: ");
        }

        public void PlayScheduled(double time)
        {
            Announce(clip, "music: ");
        }

        public void PlayOneShot(AudioClip clip)
        {
            Announce(clip, "sound: ");
        }

        public void Stop()
        {
            playing = null;
        }

        void Announce(AudioClip sound, string kind)
        {
            if (sound == null)
            {
                return;
            }
            playing = sound;
            Engine.Record(kind + sound.name + (volume <= 0f || AudioListener.volume <= 0f ? " (muted)" : ""));
        }

        public override string Describe()
        {
            return playing != null ? "playing: " + playing.name : null;
        }
    }

    public class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
    }

    public static class AudioSettings
    {
        public static double dspTime { get { return Time.realtimeSinceStartup; } }
    }
}
