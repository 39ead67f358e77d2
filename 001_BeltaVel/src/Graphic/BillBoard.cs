/*
 * Turns the object every frame to face the camera, finding the camera object by name when none is
 * assigned.
 */
using UnityEngine;

namespace BeltaVel.Graphic
{
    public class BillBoard : MonoBehaviour
    {
        public Transform cameraTransform = null;
        public string autoFindObjectName = "Main Camera";

        // Use this for initialization
        void Start()
        {
            if (cameraTransform == null)
            {
                // If no object has that name, Find returns null and this line throws.
                cameraTransform = GameObject.Find(autoFindObjectName).transform;
            }
        }

        // Update is called once per frame
        void Update()
        {
            transform.LookAt(cameraTransform.position);
            // Taking up from the camera's rotation after LookAt keeps the object's roll matched to
            // the camera.
            transform.up = cameraTransform.rotation * Vector3.up;
        }
    }
}
