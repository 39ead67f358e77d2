// Stand-in for UnityEngine.Camera (and its CameraClearFlags): nothing is drawn; a perspective camera that
// keeps its settings and maps points between the world and the fixed screen.
namespace UnityEngine
{
    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }
    public sealed class Camera : Behaviour
    {
        /// <summary>
        /// The near plane is a constant here; Unity's nearClipPlane also defaults to 0.3 but can be
        /// changed.
        /// </summary>
        const float Near = 0.3f;
        public delegate void CameraCallback(Camera cam);
        public static Camera main
        {
            get
            {
                foreach (var go in GameObject.FindGameObjectsWithTag("MainCamera"))
                {
                    var c = go.GetComponent<Camera>();
                    if (c != null && c.enabled) return c;
                }
                return null;
            }
        }
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public float fieldOfView { get; set; } = 60f;
        public Rect pixelRect => new Rect(0, 0, Screen.width, Screen.height);
        float Aspect => (float)Screen.width / Screen.height;
        float HalfHeight(float z) => z * System.MathF.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 v = transform.InverseTransformPoint(position);
            float h = HalfHeight(Mathf.Abs(v.z));
            if (h == 0f) h = 1f;
            return new Vector3((v.x / (h * Aspect) + 1f) * 0.5f * Screen.width, (v.y / h + 1f) * 0.5f * Screen.height, v.z);
        }
        public Ray ViewportPointToRay(Vector3 p)
        {
            Vector3 d = new Vector3((2f * p.x - 1f) * HalfHeight(1f) * Aspect, (2f * p.y - 1f) * HalfHeight(1f), 1f);
            Vector3 o = transform.TransformPoint(d * Near);
            return new Ray(o, transform.TransformPoint(d) - transform.TransformPoint(Vector3.zero));
        }
    }
}
