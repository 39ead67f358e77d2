// Stand-in for UnityEngine.Bounds: an axis-aligned box (centre and extents).
namespace UnityEngine
{
    /// <summary>
    /// Centre and extents box; SetMinMax is private here, unlike Unity's public one.
    /// </summary>
    public struct Bounds
    {
        Vector3 extents;
        public Vector3 center;
        public Bounds(Vector3 center, Vector3 size) { this.center = center; extents = size * 0.5f; }
        public Vector3 size { get => extents * 2f; set => extents = value * 0.5f; }
        public Vector3 min { get => center - extents; set => SetMinMax(value, max); }
        public Vector3 max { get => center + extents; set => SetMinMax(min, value); }
        void SetMinMax(Vector3 min, Vector3 max) { extents = (max - min) * 0.5f; center = min + extents; }
        public void Encapsulate(Vector3 p) => SetMinMax(Vector3.Min(min, p), Vector3.Max(max, p));
        public override string ToString() => $"Center: {center}, Extents: {extents}";
    }
}
