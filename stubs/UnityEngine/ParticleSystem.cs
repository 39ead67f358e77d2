// Stand-in for UnityEngine.ParticleSystem with its main and emission modules: nothing is simulated or drawn;
// it keeps its settings and the particles it is given, and plays for its delay, duration and lifetime.
namespace UnityEngine
{
    public enum ParticleSystemSimulationSpace { Local = 0, World = 1, Custom = 2 }

    public sealed class ParticleSystem : Component
    {
        [System.Serializable]
        internal sealed class Settings
        {
            internal float duration = 5f, startDelay, startLifetime = 5f, startSize = 1f, rate = 10f;
            internal bool loop = true, emit = true;
            internal int maxParticles = 1000;
            internal ParticleSystemSimulationSpace space;
        }
        readonly Settings s = new Settings();
        Particle[] particles = new Particle[0];
        /// <summary>
        /// Starts unplayed, so nothing plays on awake in this stub, while Unity's playOnAwake, true
        /// by default, starts a system when it wakes.
        /// </summary>
        float started = float.NaN;
        bool stopped;

        public struct Particle
        {
            public Vector3 position { get; set; }
            public Color32 startColor { get; set; }
        }

        public struct MainModule
        {
            readonly Settings s;
            internal MainModule(Settings s) { this.s = s; }
            public float duration { get => s.duration; set => s.duration = value; }
            public bool loop { get => s.loop; set => s.loop = value; }
            public float startDelayMultiplier { get => s.startDelay; set => s.startDelay = value; }
            public float startLifetimeMultiplier { get => s.startLifetime; set => s.startLifetime = value; }
            public float startSizeMultiplier { get => s.startSize; set => s.startSize = value; }
            public int maxParticles { get => s.maxParticles; set => s.maxParticles = value; }
            public ParticleSystemSimulationSpace simulationSpace { get => s.space; set => s.space = value; }
        }

        public struct EmissionModule
        {
            readonly Settings s;
            internal EmissionModule(Settings s) { this.s = s; }
            public bool enabled { get => s.emit; set => s.emit = value; }
            public float rateOverTimeMultiplier { get => s.rate; set => s.rate = value; }
        }

        public MainModule main => new MainModule(s);
        public EmissionModule emission => new EmissionModule(s);
        public bool isPlaying => !float.IsNaN(started) && !stopped && (s.loop || Time.time - started < s.startDelay + s.duration + s.startLifetime);

        // Both act on the child systems too, as the engine's do by default.
        public void Play()
        {
            foreach (var c in GetComponentsInChildren<ParticleSystem>())
                if (!c.isPlaying) { c.started = Time.time; c.stopped = false; }
        }
        public void Stop() { foreach (var c in GetComponentsInChildren<ParticleSystem>()) c.stopped = true; }

        public int GetParticles(Particle[] dest)
        {
            int n = System.Math.Min(dest.Length, particles.Length);
            System.Array.Copy(particles, dest, n);
            return n;
        }
        public void SetParticles(Particle[] src, int size)
        {
            particles = new Particle[System.Math.Min(System.Math.Min(size, src.Length), s.maxParticles)];
            System.Array.Copy(src, particles, particles.Length);
        }
    }
}
