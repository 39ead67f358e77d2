// Stand-in for UnityEngine.Input and KeyCode: there is no input device, so nothing is ever pressed.
namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0, Tab = 9, Return = 13, Escape = 27, Space = 32,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, RightShift = 303, LeftShift = 304
    }
    public static class Input
    {
        public static bool GetKey(KeyCode key) => false;
        public static bool GetKeyDown(KeyCode key) => false;
        public static bool GetMouseButton(int button) => false;
        public static bool GetMouseButtonDown(int button) => false;
        public static Vector3 mousePosition => Vector3.zero;
    }
}
