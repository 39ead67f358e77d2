// Stand-in for UnityEngine.Animator: the Lua layer names the type; the game drives no animator controller.
namespace UnityEngine
{
    public sealed class Animator : Behaviour { }
}
