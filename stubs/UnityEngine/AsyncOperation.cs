// Stands in for UnityEngine.AsyncOperation: a load that a coroutine can wait on. Loads
// here are placeholders or local files, so they are done when made.
namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; } = true;
        public float progress => isDone ? 1f : 0f;
        public int priority { get; set; }
        public bool allowSceneActivation { get; set; } = true;
    }
}
