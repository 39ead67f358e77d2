// Stand-in for UnityEngine.Events.UnityAction: the engine's parameterless callback delegate.
namespace UnityEngine.Events
{
    public delegate void UnityAction();
}
