// Stand-in for UnityEngine.AudioClip, AudioSource and AudioListener: no sound is made; clips are blank (length 0),
// so a source that plays one is playing only while it loops.
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
    }

    public sealed class AudioSource : Behaviour
    {
        bool playing, m_loop;
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool mute { get; set; }
        public bool loop { get => m_loop; set { m_loop = value; playing &= value; } }
        public bool isPlaying => playing && clip != null;
        public void Play() => playing = m_loop;
        public void Stop() => playing = false;
        public void PlayOneShot(AudioClip c, float volumeScale) { }
    }

    public sealed class AudioListener : Behaviour { }
}
