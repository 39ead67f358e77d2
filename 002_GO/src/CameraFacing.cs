using UnityEngine;

// Turns its object to face the reference camera each frame (away from it when reverseFace is set),
// keeping the chosen axis of the camera as the object's up.
public class CameraFacing : MonoBehaviour
{
    public enum Axis { up, down, left, right, forward, back }

    public Camera referenceCamera;
    public bool reverseFace = false;
    public Axis axis = Axis.up;

    public Vector3 GetAxis(Axis refAxis)
    {
        switch (refAxis)
        {
            case Axis.down: return Vector3.down;
            case Axis.forward: return Vector3.forward;
            case Axis.back: return Vector3.back;
            case Axis.left: return Vector3.left;
            case Axis.right: return Vector3.right;
        }
        return Vector3.up;
    }

    public void Awake()
    {
        if (referenceCamera == null) referenceCamera = Camera.main;
    }

    public void Update()
    {
        if (referenceCamera == null) return;
        Quaternion camRotation = referenceCamera.transform.rotation;
        Vector3 targetPos = transform.position + camRotation * (reverseFace ? Vector3.forward : Vector3.back);
        transform.LookAt(targetPos, camRotation * GetAxis(axis));
    }
}
