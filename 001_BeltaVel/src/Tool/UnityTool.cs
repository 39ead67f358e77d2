/*
 * Scene helpers. One instantiates a prefab under a parent at a local position with the prefab's
 * scale and rotation. One destroys every descendant of an object. One maps a screen mouse position
 * to screen-centred coordinates scaled to a design resolution.
 */
using UnityEngine;

namespace BeltaVel.Tool
{
    public class UnityTool
    {
        public static GameObject InstantiatePrefabe(GameObject prefab, GameObject parent, Vector3 newPosition)
        {
            GameObject newObject;
            newObject = (GameObject)Object.Instantiate(prefab, Vector3.zero, Quaternion.identity);
            // Parenting keeps the world transform, so local scale, position and rotation are set
            // afterwards.
            newObject.transform.parent = parent.transform;
            newObject.transform.localScale = prefab.transform.localScale;
            newObject.transform.localPosition = newPosition;
            newObject.transform.localRotation = prefab.transform.localRotation;

            return newObject;
        }

        public static void DestroyChildren(GameObject gameobject, Transform tempParent = null)
        {
            // Includes inactive descendants and the object's own transform, which the loop skips.
            // Reparenting to tempParent detaches children at once, because Destroy takes effect
            // only at frame end.
            Transform[] children = gameobject.GetComponentsInChildren<Transform>(true);
            foreach (Transform child in children)
            {
                if (child != gameobject.transform)
                {
                    if (tempParent != null)
                    {
                        child.parent = tempParent;
                    }

                    Object.Destroy(child.gameObject);
                }
            }
        }

        public static Vector3 ConvertMousePositionToCenterBased(Vector3 mousePosition, int designWidth, int designHeight)
        {
            float changeRateX = designWidth * 1.0f / Screen.width;
            float changeRateY = designHeight * 1.0f / Screen.height;

            // The larger ratio is used. A 1280×720 design on a 1920×1080 screen gives 0.667, and
            // mouse (960, 540) maps to (0, 0). Screen.width / 2 is integer division.
            float changeRate = changeRateX > changeRateY ? changeRateX : changeRateY;

            return new Vector3((mousePosition.x - Screen.width / 2) * changeRate,
                               (mousePosition.y - Screen.height / 2) * changeRate, 0);
        }
    }
}
