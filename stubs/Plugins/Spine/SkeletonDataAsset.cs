// Stand-in for Spine.Unity's SkeletonDataAsset: the asset that a skeleton is built from; it holds the SkeletonData.
using UnityEngine;

namespace Spine.Unity
{
    public class SkeletonDataAsset : ScriptableObject
    {
        Spine.SkeletonData data;
        internal Spine.SkeletonData Data { get { return data ?? (data = new Spine.SkeletonData()); } }
    }
}
