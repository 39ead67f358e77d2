/*
 * Finds where the corners of a camera's view meet a plane, such as the ground of the world map.
 * Corners run bottom-left, bottom-right, top-right, top-left; a view corner whose ray misses the
 * plane makes the lookup fail. Update keeps the corners of viewCamera on the ground plane y = 0.
 */
using UnityEngine;

public class CameraPlaneView : MonoBehaviour
{
    public Camera viewCamera;

    private Vector3[] corners;

    public void Update()
    {
        if (viewCamera == null || !GetPlaneCorners(Vector3.up, Vector3.zero, viewCamera, out corners))
        {
            corners = null;
        }
    }

    public void ShowCorners()
    {
        if (corners != null)
        {
            Debug.Log(string.Format("CameraPlaneView corners: {0} {1} {2} {3}", corners[0], corners[1], corners[2], corners[3]));
        }
    }

    // Moves each corner away from the corners' centre by margin, widening the area a little.
    public static void RestrainPlaneCorner(ref Vector3[] planeCorners, float margin)
    {
        Vector3 center = Vector3.zero;
        for (int i = 0; i < planeCorners.Length; i++)
        {
            center += planeCorners[i];
        }
        center /= planeCorners.Length;
        for (int i = 0; i < planeCorners.Length; i++)
        {
            planeCorners[i] += (planeCorners[i] - center).normalized * margin;
        }
    }

    public static bool GetPlaneCorners(Vector3 normal, Vector3 point, Camera camera, out Vector3[] planeCorners)
    {
        Plane plane = new Plane(normal, point);
        return GetPlaneCorners(ref plane, camera, out planeCorners);
    }

    public static bool GetPlaneCorners(ref Plane plane, Camera camera, out Vector3[] planeCorners)
    {
        planeCorners = new Vector3[4];
        for (int i = 0; i < 4; i++)
        {
            Ray ray = camera.ViewportPointToRay(new Vector3(i == 1 || i == 2 ? 1f : 0f, i >= 2 ? 1f : 0f, 0f));
            if (!GetRayPlaneIntersection(ref plane, ray, out planeCorners[i]))
            {
                return false;
            }
        }
        return true;
    }

    public static bool GetRayPlaneIntersection(Vector3 normal, Vector3 point, Ray ray, out Vector3 intersection)
    {
        Plane plane = new Plane(normal, point);
        return GetRayPlaneIntersection(ref plane, ray, out intersection);
    }

    public static bool GetRayPlaneIntersection(ref Plane plane, Ray ray, out Vector3 intersection)
    {
        float distance;
        bool hit = plane.Raycast(ray, out distance);
        intersection = ray.GetPoint(distance);
        return hit;
    }
}
