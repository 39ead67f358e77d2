// Stand-in for the engine's small enums: UnityEngine.Space (transform space) and BlendWeights (skinning bones).
namespace UnityEngine
{
    public enum Space { World = 0, Self = 1 }
    public enum BlendWeights { OneBone = 1, TwoBones = 2, FourBones = 4 }
}
