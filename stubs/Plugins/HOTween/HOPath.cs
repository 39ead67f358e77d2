// Stand-in for HOTween's HOPath (a path component with its points) and PlugVector3Path (a Vector3 tween along
// those points, at even speed over the path's length, optionally turning the object along it).
using System;
using UnityEngine;
using Holoville.HOTween.Plugins;

namespace Holoville.HOTween.Path
{
    public class HOPath : MonoBehaviour
    {
        public Vector3[] Points;

        public PlugVector3Path MakeLocalAbsPlugVector3Path() { return new PlugVector3Path(Points); }
    }
}

namespace Holoville.HOTween.Plugins
{
    public class PlugVector3Path
    {
        readonly Vector3[] points;
        bool orient;

        internal PlugVector3Path(Vector3[] points) { this.points = points ?? new Vector3[0]; }

        public PlugVector3Path Is2D(bool p_isPath2D) { return this; }
        public PlugVector3Path OrientToPath() { orient = true; return this; }

        // The point at fraction t of the path's length, offset by origin; turns the transform along the path.
        internal Vector3 Move(Transform tr, Vector3 origin, float t)
        {
            if (points.Length == 0) return origin;
            float total = 0;
            for (int i = 1; i < points.Length; i++) total += Vector3.Distance(points[i - 1], points[i]);
            float left = Math.Clamp(t, 0, 1) * total;
            for (int i = 1; i < points.Length; i++)
            {
                Vector3 a = points[i - 1], dir = points[i] - a;
                float len = dir.magnitude;
                if (left > len && i < points.Length - 1) { left -= len; continue; }
                if (orient && tr != null && len > 0)
                    tr.localRotation = Quaternion.Euler(-MathF.Asin(dir.y / len) * 180 / MathF.PI, MathF.Atan2(dir.x, dir.z) * 180 / MathF.PI, 0);
                return origin + (len > 0 ? a + dir * (Math.Min(left, len) / len) : a);
            }
            return origin + points[0];
        }
    }
}
