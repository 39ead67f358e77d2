// Stand-in for UnityEngine.AudioClip, AudioSource and AudioListener: no sound is made; a source keeps its
// settings and plays its clip for the clip's length on the game clock (a blank clip's length is 0).
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
        internal float length;
    }

    public sealed class AudioSource : Behaviour
    {
        float started = float.NaN, end;
        bool m_loop;
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool mute { get; set; }
        float Elapsed => Time.time - started;
        // Turning looping off while playing lets the current pass finish.
        public bool loop
        {
            get => m_loop;
            set { if (m_loop && !value && isPlaying) end = clip.length > 0f ? System.MathF.Ceiling(Elapsed / clip.length) * clip.length : 0f; m_loop = value; }
        }
        public bool isPlaying => !float.IsNaN(started) && clip != null && (m_loop || Elapsed < end);
        public void Play() { started = Time.time; end = clip != null ? clip.length : 0f; }
        public void Stop() => started = float.NaN;
        public void PlayOneShot(AudioClip c, float volumeScale) { }
    }

    public sealed class AudioListener : Behaviour { }
}
