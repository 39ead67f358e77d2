/*
 * Converts between fractions of the main camera's pixel rectangle and pixel values, both ways, for
 * whole rectangles or single widths and heights. The camera rectangle is read once into static
 * state, and every conversion calls Initialize on first use. Later changes to the camera's size
 * are not seen unless Initialize is called again. Fractions run from 0 to 1, so 0.5 means half.
 */
using UnityEngine;

namespace BeltaVel.Graphic
{
    public class GUIScale
    {
        static bool initialized = false;
        /// <summary>
        /// Copy of Camera.main.pixelRect, refreshed only by Initialize.
        /// </summary>
        static Rect cameraPixelRect;

        public static void Initialize()
        {
            cameraPixelRect = Camera.main.pixelRect;
            initialized = true;
        }

        public static Rect ConvertRectFromPercent(Rect percentRect)
        {
            if (!initialized)
            {
                Initialize();
            }

            // Each field is scaled by the camera width or height. With a 1920×1080 camera, (0.1,
            // 0.2, 0.5, 0.25) becomes (192, 216, 960, 270).
            Rect temp = new Rect(
                cameraPixelRect.width * percentRect.x,
                cameraPixelRect.height * percentRect.y,
                cameraPixelRect.width * percentRect.width,
                cameraPixelRect.height * percentRect.height);

            return temp;
        }

        public static float ConvertWidthFromPercent(float percentWidth)
        {
            if (!initialized)
            {
                Initialize();
            }

            return cameraPixelRect.width * percentWidth;
        }

        public static float ConvertHeightFromPercent(float percentHeight)
        {
            if (!initialized)
            {
                Initialize();
            }

            return cameraPixelRect.height * percentHeight;
        }

        public static Rect ConvertRectToPercent(Rect pixelRect)
        {
            if (!initialized)
            {
                Initialize();
            }

            // This is the inverse of ConvertRectFromPercent. A zero-sized camera rectangle makes
            // these float divisions yield infinity or NaN.
            Rect temp = new Rect(
                pixelRect.x / cameraPixelRect.width,
                pixelRect.y / cameraPixelRect.height,
                pixelRect.width / cameraPixelRect.width,
                pixelRect.height / cameraPixelRect.height);

            return temp;
        }

        public static float ConvertWidthToPercent(float pixelWidth)
        {
            if (!initialized)
            {
                Initialize();
            }

            return pixelWidth / cameraPixelRect.width;
        }

        public static float ConvertHeightToPercent(float pixelHeight)
        {
            if (!initialized)
            {
                Initialize();
            }

            return pixelHeight / cameraPixelRect.height;
        }

    }
}
